/*
 * Represents one slide record with its link, image and thumbnail paths and a sort order. The
 * reader constructor hands the current row to SetProperty, which copies each column named after
 * its property, and GetKey returns SlideId. Unlike Comment, there is no XDataTable attribute, and
 * the XDataColumn attributes carry no explicit column names. The upload members (the stream and
 * the source file name) and the computed web paths are not read from the reader.
 */
using System;
using SleepingTiger.Common;
using SleepingTiger.Model;
using System.IO;

namespace BizPortal.Entity
{
    [Serializable]
    public class LanternSlide : EntityBase<LanternSlide>, IPrimaryKey<int>
    {
        #region Private
        private int _slideId;
        private string _name;
        private string _title;
        private string _link;
        private string _url;
        private string _thumb;
        private int _sortOrder;
        #endregion

        public LanternSlide() { }
        public LanternSlide(DataReaderWrap xReader) { SetProperty(xReader); }

        #region Public

        [XDataColumn, XJSONColumn]
        public int SlideId { get { return _slideId; } set { _slideId = value; } }

        [XDataColumn, XJSONColumn]
        public string Name { get { return _name; } set { _name = value; } }

        [XDataColumn, XJSONColumn]
        public string Title { get { return _title; } set { _title = value; } }

        [XDataColumn, XJSONColumn]
        public string Link { get { return _link; } set { _link = value; } }

        [XDataColumn, XJSONColumn]
        public string Url { get { return _url; } set { _url = value; } }

        [XDataColumn, XJSONColumn]
        public string Thumb { get { return _thumb; } set { _thumb = value; } }

        [XDataColumn, XJSONColumn]
        public int SortOrder { get { return _sortOrder; } set { _sortOrder = value; } }

        /// <summary>
        /// Reads columns by names equal to the property names. Renaming a property without changing
        /// the column string here leaves the two out of step.
        /// </summary>
        public override void SetProperty(DataReaderWrap xReader)
        {
            SlideId = xReader.Get<int>("SlideId");
            Name = xReader.Get<string>("Name");
            Title = xReader.Get<string>("Title");
            Link = xReader.Get<string>("Link");
            Url = xReader.Get<string>("Url");
            Thumb = xReader.Get<string>("Thumb");
            SortOrder = xReader.Get<int>("SortOrder");
        }

        public int GetKey()
        {
            return SlideId;
        }

        #endregion

        private string _imageWebPath = string.Empty;
        /// <summary>
        /// 图像Web路径
        /// </summary>
        public string ImageWebPath
        {
            get
            {
                // Rebuilt on every read from Globals.RelativeWebRoot plus Url, so a value set
                // through the setter lasts only until the next get.
                _imageWebPath = Globals.RelativeWebRoot + Url;
                return _imageWebPath;
            }
            set
            {
                _imageWebPath = value;
            }
        }

        /// <summary>
        /// Only holds the reference. Nothing in this class opens, reads or disposes the stream, so
        /// whoever assigns it stays responsible for closing it.
        /// </summary>
        private Stream _imageFileStream;
        /// <summary>
        /// 用于上传的图像文件流
        /// </summary>
        public Stream ImageFileStream { get { return _imageFileStream; } set { _imageFileStream = value; } }

        private string _imageSourceFileName;
        /// <summary>
        /// 用于上传的图像文件名
        /// </summary>
        public string ImageSourceFileName { get { return _imageSourceFileName; } set { _imageSourceFileName = value; } }

        private string _thumbWebPath = string.Empty;
        /// <summary>
        /// 缩略图Web路径
        /// </summary>
        public string ThumbWebPath
        {
            get
            {
                // Same concatenation as ImageWebPath, but from Thumb. A null Thumb yields just the
                // root.
                _thumbWebPath = Globals.RelativeWebRoot + Thumb;
                return _thumbWebPath;
            }
            set
            {
                _thumbWebPath = value;
            }
        }
    }
    [Serializable]
    public class LanternSlideList : EntityCollectionBase<int, LanternSlide>
    {
    }
}
