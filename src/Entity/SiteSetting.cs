using System;
using SleepingTiger.Model;
using BizPortal.Lang;

namespace BizPortal.Entity {
    /// <summary>
    /// 站点设置（SiteSetting）
    /// </summary>
    [Serializable]
    public class SiteSetting : Setting {
        /// <summary>
        /// Every setting here but SmtpPassword carries both XJSON and XData, so each one is written
        /// to JSON and to the stored setting data; dropping either attribute drops the field from
        /// that side only.
        /// </summary>
        private string _site_name;
        /// <summary>
        /// SiteName starts null, as does every string field in this class; unlike
        /// CommunicationSetting, none of these strings gets an empty-string default, so readers
        /// should expect null for unset text.
        /// </summary>
        [XJSON, XData]
        public string SiteName {
            get { return this._site_name; }
            set { this._site_name = value; }
        }

        private string _site_head_signature;
        [XJSON, XData]
        public string SiteHeadSignature {
            get { return _site_head_signature; }
            set { _site_head_signature = value; }
        }

        private string _site_title;
        [XData, XJSON]
        public string SiteTitle {
            get { return this._site_title; }
            set { this._site_title = value; }
        }

        private string _site_keywords;
        [XData, XJSON]
        public string SiteKeywords {
            get { return this._site_keywords; }
            set { this._site_keywords = value; }
        }

        private string _site_description;
        [XData, XJSON]
        public string SiteDescription {
            get { return this._site_description; }
            set { this._site_description = value; }
        }

        private string _master_name;
        [XJSON, XData]
        public string MasterName {
            get { return this._master_name; }
            set { this._master_name = value; }
        }

        private string _master_email;
        [XJSON, XData]
        public string MasterEmail {
            get { return this._master_email; }
            set { this._master_email = value; }
        }

        private string _gov_record;
        [XData, XJSON]
        public string GovRecord {
            get { return this._gov_record; }
            set { this._gov_record = value; }
        }

        private string _copyright;
        [XJSON, XData]
        public string Copyright {
            get { return this._copyright; }
            set { this._copyright = value; }
        }

        private string _site_countcode;
        [XData, XJSON]
        public string SiteCountCode {
            get { return this._site_countcode; }
            set { this._site_countcode = value; }
        }

        /// <summary>
        /// The only bool here and the only field with an explicit initializer; false matches the
        /// bool default anyway, so email contact stays off until a setting turns it on.
        /// </summary>
        private bool _open_email_contact = false;
        [XJSON, XData]
        public bool OpenEmailContact {
            get { return this._open_email_contact; }
            set { this._open_email_contact = value; }
        }

        private string _smtpHost;
        [XJSON,XData]
        public string SmtpHost {
            get { return this._smtpHost; }
            set { this._smtpHost = value; }
        }

        /// <summary>
        /// Plain int with no range check: it is 0 until assigned, and any value, including
        /// negatives or numbers above the valid TCP port range, is stored as given.
        /// </summary>
        private int _smtpHostPort;
        [XJSON, XData]
        public int SmtpHostPort {
            get { return this._smtpHostPort; }
            set { this._smtpHostPort = value; }
        }

        private string _smtpAccount;
        [XJSON, XData]
        public string SmtpAccount {
            get { return this._smtpAccount; }
            set { this._smtpAccount = value; }
        }

        /// <summary>
        /// Stored like the other settings, but not tagged XJSON, so the password stays out of JSON.
        /// </summary>
        private string _smtpPassword;
        [XData]
        public string SmtpPassword {
            get { return this._smtpPassword; }
            set { this._smtpPassword = value; }
        }

        
    }
}
