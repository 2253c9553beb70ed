/*
 * Stores which editor script to load and the JavaScript snippets used to drive it, as a Setting
 * subclass whose defaults come from field initializers. Each property is marked XDataColumn and
 * XJSONColumn.
 */
using System;
using SleepingTiger.Model;

namespace BizPortal.Entity
{
    [Serializable]
    public class EditorSetting : Setting
    {
        #region Private
        private string _directoryName = "st-editor";
        private string _fileName = "st-editor-min.js";
        /// <summary>
        /// The snippet templates use ${text_id} as a placeholder. The code here never substitutes
        /// it; it is stored as literal text.
        /// </summary>
        private string _initCode = "STEditor.create(${text_id}, {\"Skin\": \"default\", \"Lang\": \"zh-cn\", \"SaveMode\": 1});";
        private string _insertHtmlCode = "var editor = STEditor.get(${text_id});editor.insertHTML(${html});";
        /// <summary>
        /// Ends with a return statement, so in JavaScript this text is only valid as a function
        /// body. InsertHtmlCode additionally uses ${html}.
        /// </summary>
        private string _getHtmlCode = "var content = STEditor.Instances[${text_id}].getHTML();return content;";
        #endregion

        #region Public
        /// <summary>
        /// 目录名称
        /// </summary>
        [XDataColumn, XJSONColumn]
        public string DirectoryName { get { return _directoryName; } set { _directoryName = value; } }

        /// <summary>
        /// 文件名称
        /// </summary>
        [XDataColumn, XJSONColumn]
        public string FileName { get { return _fileName; } set { _fileName = value; } }

        /// <summary>
        /// 控件初始化代码
        /// </summary>
        [XDataColumn, XJSONColumn]
        public string InitCode { get { return _initCode; } set { _initCode = value; } }

        /// <summary>
        /// 插入代码
        /// </summary>
        [XDataColumn, XJSONColumn]
        public string InsertHtmlCode { get { return _insertHtmlCode; } set { _insertHtmlCode = value; } }

        /// <summary>
        /// 提交表单前调用代码
        /// </summary>
        [XDataColumn, XJSONColumn]
        public string GetHtmlCode { get { return _getHtmlCode; } set { _getHtmlCode = value; } }
        #endregion

    }
}
