using System;
using SleepingTiger.Model;
using SleepingTiger.Common;

namespace BizPortal.Entity
{
    /// <summary>
    /// Administrator login. Not a table entity: there is no column mapping, key or reader
    /// constructor.
    /// </summary>
    [Serializable]
    public class Manager
    {
        #region Private
        private string _account;
        private string _password;
        #endregion

        public Manager() { }

        #region Public
        /// <summary>
        /// 账号
        /// </summary>
        [XJSONColumn]
        public string Account { get { return _account; } set { _account = value; } }

        /// <summary>
        /// 密码
        /// </summary>
        public string Password { get { return _password; } set { _password = value; } }
        
        /// <summary>
        /// Not marked XJSONColumn, so it is left out of JSON output like Password.
        /// </summary>
        private string _authString;
        
        /// <summary>
        /// 认证令牌
        /// </summary>
        public string AuthString { get { return _authString; } set { _authString = value; } }
        #endregion
    }
}
