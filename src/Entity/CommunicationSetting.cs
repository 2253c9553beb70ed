/*
 * Keeps three social link settings on top of the shared Setting base, each tagged XJSON and XData.
 * The backing fields start as empty strings, so a fresh instance returns "" rather than null for
 * any link never assigned.
 */
using System;
using SleepingTiger.Model;
using BizPortal.Lang;

namespace BizPortal.Entity {
    /// <summary>
    /// 沟通设置（CommunicationSetting）
    /// </summary>
    [Serializable]
    public class CommunicationSetting : Setting {
        private string _facebookLink = "";
        [XJSON, XData]
        public string FacebookLink {
            get { return _facebookLink; }
            set { _facebookLink = value; }
        }

        private string _twitterLink = "";
        [XData, XJSON]
        public string TwitterLink {
            get { return _twitterLink; }
            set { _twitterLink = value; }
        }

        private string _linkedInLink = "";
        [XJSON, XData]
        public string LinkedInLink {
            get { return _linkedInLink; }
            set { _linkedInLink = value; }
        }
    }
}
