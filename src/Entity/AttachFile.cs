/*
 * Maps one AttachFile row onto an entity keyed by AttachId: checksum, size, extension, name,
 * stored path, BelongType, TargetId, account and creation time. SetProperty copies those ten
 * columns by name. WebPath and FullName are derived from the loaded values, while FileStream and
 * SourceFileName are unmapped extras grouped for upload handling and are never touched by
 * SetProperty.
 */
using System;
using SleepingTiger.Model;
using SleepingTiger.Common;
using System.IO;
using BizPortal.Common;

namespace BizPortal.Entity
{
    [Serializable]
    [XDataTable(TableName = "AttachFile")]
	public class AttachFile: EntityBase<AttachFile>, IPrimaryKey<Int32>
	{
        public AttachFile() { }

        /// <summary>
        /// Fills the entity from the current reader row through SetProperty; there is no field-set
        /// overload here, so every mapped column is read.
        /// </summary>
        public AttachFile(DataReaderWrap xReader)
        {
            this.SetProperty(xReader);
        }

        /// <summary>
        /// AttachId
        /// </summary>
        private Int32 _attachId;
        [XDataColumn(Column="AttachId")]
        [XJSONColumn]
        public Int32 AttachId
        {
            get { return _attachId; }
            set { _attachId = value; }
        }

        /// <summary>
        /// MD5
        /// </summary>
        private string _md5;
        [XDataColumn(Column = "MD5")]
        [XJSONColumn]
        public string MD5
        {
            get { return _md5; }
            set { _md5 = value; }
        }
        /// <summary>
        /// Size
        /// </summary>
        private int _size;
        [XDataColumn(Column = "Size")]
        [XJSONColumn]
        public int Size
        {
            get { return _size; }
            set { _size = value; }
        }
        /// <summary>
        /// FileExt
        /// </summary>
        private string _fileExt;
        [XDataColumn(Column = "FileExt")]
        [XJSONColumn]
        public string FileExt
        {
            get { return _fileExt; }
            set { _fileExt = value; }
        }

        /// <summary>
        /// Name
        /// </summary>
        private string _name;
        [XDataColumn(Column = "Name")]
        [XJSONColumn]
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        private string _path;
        [XDataColumn(Column = "Path")]
        [XJSONColumn]
        public string Path
        {
            get { return _path; }
            set { _path = value; }
        }

        /// <summary>
        /// The getter rebuilds the value on every read as Globals.RelativeWebRoot followed directly
        /// by Path, with no separator added, so a value given to the setter is replaced on the next
        /// read. For example, a root of "/site/" and a Path of "upload/a.png" give
        /// "/site/upload/a.png".
        /// </summary>
        private string _webPath = String.Empty;
        public string WebPath
        {
            get { 
                _webPath = Globals.RelativeWebRoot + Path; 
                return _webPath; 
            }
            set { _webPath = value; }
        }

        private AttachBelongTypes _belongType;
        [XDataColumn(Column = "BelongType")]
        [XJSONColumn]
        public AttachBelongTypes BelongType
        {
            get { return _belongType; }
            set { _belongType = value; }
        }

        /// <summary>
        /// TargetId
        /// </summary>
        private Int32 _targetId;
        [XDataColumn(Column = "TargetId")]
        [XJSONColumn]
        public Int32 TargetId
        {
            get { return _targetId; }
            set { _targetId = value; }
        }

        private string _account;
        [XDataColumn(Column = "Account")]
        [XJSONColumn]
        public string Account
        {
            get { return _account; }
            set { _account = value; }
        }

        private DateTime _createTime;
        [XDataColumn(Column = "CreateTime")]
        [XJSONColumn]
        public DateTime CreateTime
        {
            get { return _createTime; }
            set { _createTime = value; }
        }

        /// <summary>
        /// Built on first read and cached in _fullName: Name "report" with FileExt "pdf" gives
        /// "report.pdf", and an empty FileExt gives just "report". Once a non-empty result is
        /// cached, later changes to Name or FileExt are not reflected; a null or empty result is
        /// not cached and is rebuilt on each read.
        /// </summary>
        private string _fullName;
        public string FullName
        {
            get
            {
                if (!String.IsNullOrEmpty(_fullName))
                {
                    return _fullName;
                }
                if (!String.IsNullOrEmpty(FileExt))
                {
                    _fullName = Name + "." + FileExt;
                }
                else
                {
                    _fullName = Name;
                }

                return _fullName;
            }
        }

        /// <summary>
        /// Returns AttachId as the IPrimaryKey&lt;Int32&gt; key.
        /// </summary>
        public Int32 GetKey()
        {
            return AttachId;
        }

        /// <summary>
        /// BelongType is read as a byte and cast to AttachBelongTypes; the enum cast accepts any
        /// byte, including one with no named member.
        /// </summary>
        public override void SetProperty(DataReaderWrap xReader)
        {
            AttachId = xReader.Get<Int32>("AttachId");
            MD5 = xReader.Get<string>("MD5");
            Size = xReader.Get<Int32>("Size");
            FileExt = xReader.Get<string>("FileExt");
            Name = xReader.Get<string>("Name");
            Path = xReader.Get<string>("Path");
            BelongType = (AttachBelongTypes)xReader.Get<byte>("BelongType");
            TargetId = xReader.Get<Int32>("TargetId");
            Account = xReader.Get<String>("Account");
            CreateTime = xReader.Get<DateTime>("CreateTime");
        }

        #region 附加字段(用于上传处理)

        /// <summary>
        /// Has no XDataColumn and is not set by SetProperty, so it is null on entities built from a
        /// reader.
        /// </summary>
        private Stream _fileStream;
        public Stream FileStream
        {
            get { return _fileStream; }
            set { _fileStream = value; }
        }

        /// <summary>
        /// Unmapped like FileStream; SetProperty does not read it.
        /// </summary>
        private string _sourceFileName;
        public string SourceFileName
        {
            get { return _sourceFileName; }
            set { _sourceFileName = value; }
        }

        #endregion
	}
}
