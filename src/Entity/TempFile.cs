/*
 * Represents a row of the TempFile table: the reader constructor passes the row to SetProperty,
 * which fills Type, Account and Path. WebPath is recomputed from Path on every read, while
 * FileStream and SourceFileName carry no column attributes and are never read from the row.
 */
using System;
using System.Data.Common;
using SleepingTiger.Model;
using System.IO;
using BizPortal.Common;
using System.ComponentModel.DataAnnotations;

namespace BizPortal.Entity {
    /// <summary>
    /// 临时文件类(TempFile)
    /// </summary>
    [Serializable]
    [XDataTable(TableName = "TempFile")]
    public class TempFile : EntityBase<TempFile> {
        /// <summary>
        /// 构造函数
        /// </summary>
        public TempFile() {

        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="xReader">DataReader,传入读取的数据库行记录</param>
        public TempFile(DataReaderWrap xReader) {
            this.SetProperty(xReader);
        }

        private TempFileTypes _type;
        /// <summary>
        /// 类型
        /// </summary>
        [XJSON, XData(Column = "Type")]
        public TempFileTypes Type {
            get { return this._type; }
            set { this._type = value; }
        }

        private string _account;
        /// <summary>
        /// 账号
        /// </summary>
        [XJSON, XData(Column = "Account")]
        public string Account {
            get { return this._account; }
            set { this._account = value; }
        }

        private string _path;
        /// <summary>
        /// 路径
        /// </summary>
        [XData(Column = "Path"), XJSON]
        public string Path {
            get { return this._path; }
            set { this._path = value; }
        }

        public override void SetProperty(DataReaderWrap xReader) {
            // The column is read as a byte and cast to TempFileTypes; a C# enum cast does not
            // check that the value names a defined member, so an unknown byte still yields an enum
            // holding that number.
            this.Type = (TempFileTypes)xReader.Get<byte>("Type");
            this.Account = xReader.Get<string>("Account");
            this.Path = xReader.Get<string>("Path");
        }

        private string _webPath = string.Empty;
        /// <summary>
        /// Web访问路径
        /// </summary>
        public string WebPath {
            // Each read rebuilds the value as RelativeWebRoot plus Path and overwrites _webPath,
            // so a value given to the setter is replaced on the next read; when Path is null the
            // result is the web root alone, because string concatenation treats null as empty.
            get {
                _webPath = SleepingTiger.Common.Globals.RelativeWebRoot + Path;
                return _webPath;
            }
            set { _webPath = value; }
        }

        /// <summary>
        /// 文件流
        /// </summary>
        public Stream FileStream { get; set; }

        /// <summary>
        /// 原文件名
        /// </summary>
        public string SourceFileName { get; set; }
    }
}
