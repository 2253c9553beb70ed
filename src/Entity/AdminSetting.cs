using System;
using SleepingTiger.Model;
using SleepingTiger.Common;
using BizPortal.Common;

namespace BizPortal.Entity
{
    /// <summary>
    /// 站设置(对应一行记录)
    /// </summary>
    [Serializable]
    public class AdminSetting: Setting
    {
        /// <summary>
        /// This type has no reader constructor, so a row is loaded through the Setting base.
        /// </summary>
        public AdminSetting() { }

        #region 属性
        
        /// <summary>
        /// Starts as an empty string rather than null, so it is never null until something assigns
        /// null.
        /// </summary>
        private string _account = "";
        ///<summary>
        /// 帐号
        /// </summary>
        [XDataColumn]
        [XJSONColumn]
        public string Account
        {
            get { return _account; }
            set { _account = value; }
        }

		
        /// <summary>
        /// Also starts as an empty string. It is stored like Account, but kept out of JSON output.
        /// </summary>
        private string _password = "";
        ///<summary>
        /// 密码
        /// </summary>
		[XDataColumn]
        public string Password
        {
            get { return _password; }
            set { _password = value; }
        }

        /// <summary>
        /// This property has no column or JSON attribute, so it is neither stored nor written to
        /// JSON by the attribute mapping.
        /// </summary>
        private string _originalPassword;
        public string OriginalPassword
        {
            get { return _originalPassword; }
            set { _originalPassword = value; }
        }
        #endregion
    }
}
