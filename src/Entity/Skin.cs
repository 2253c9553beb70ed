/*
 * Describes one skin as a plain object: its directory, display name, the app version and build it
 * targets, and size strings for the home logo, slider, product focus image and product thumbnails.
 * Unlike the Setting subclasses it has no base class, and every property is tagged XJSON only,
 * with no XData. The properties only store and return values; nothing in this class parses the
 * size strings or compares versions.
 */
using System;
using BizPortal.Lang;
using BizPortal.Common;
using SleepingTiger.Common;
using System.ComponentModel.DataAnnotations;
using SleepingTiger.Model;

namespace BizPortal.Entity {
    /// <summary>
    /// 皮肤(Skin)
    /// </summary>
    [Serializable]
    public class Skin {
        /// <summary>
        /// Both the directory and the skin name start as Vars.DEFAULT_SKIN_DIR, so an instance
        /// whose SkinName is never set reports the directory constant as its name.
        /// </summary>
        private string _directoryName = Vars.DEFAULT_SKIN_DIR;
        /// <summary>
        /// 目录名称
        /// </summary>
        [XJSON]
        public string DirectoryName {
            get { return this._directoryName; }
            set { this._directoryName = value; }
        }

        private string _skinName = Vars.DEFAULT_SKIN_DIR;
        /// <summary>
        /// 皮肤名称
        /// </summary>
        [XJSON]
        public string SkinName {
            get { return this._skinName; }
            set { this._skinName = value; }
        }

        /// <summary>
        /// Starts as an empty string rather than null, as do the build and all four size fields
        /// below.
        /// </summary>
        private string _appVersion = string.Empty;
        /// <summary>
        /// 网站兼容版本
        /// </summary>
        [XJSON]
        public string AppVersion {
            get { return this._appVersion; }
            set { this._appVersion = value; }
        }

        private string _appBuild = string.Empty;
        /// <summary>
        /// 网站兼容编译号
        /// </summary>
        [XJSON]
        public string AppBuild {
            get { return this._appBuild; }
            set { this._appBuild = value; }
        }

        /// <summary>
        /// Kept as raw text in the documented form, for example "320px*100px"; this class never
        /// splits it into width and height or checks that it follows the form.
        /// </summary>
        private string _logoSize = string.Empty;
        /// <summary>
        /// 首页LOGO的尺寸，格式320px*100px
        /// </summary>
        [XJSON]
        public string LogoSize {
            get { return this._logoSize; }
            set { this._logoSize = value; }
        }

        private string _sliderSize = string.Empty;
        /// <summary>
        /// 首页幻灯片的尺寸
        /// </summary>
        [XJSON]
        public string SliderSize {
            get { return this._sliderSize; }
            set { this._sliderSize = value; }
        }

        private string _productLogoSize = string.Empty;
        /// <summary>
        /// 产品详细页面焦点图的尺寸，格式200px*200px
        /// </summary>
        [XJSON]
        public string ProductLogoSize {
            get { return this._productLogoSize; }
            set { this._productLogoSize = value; }
        }

        private string _productThumbSize = string.Empty;
        /// <summary>
        /// 产品缩略图或清单中产品列表图的尺寸，格式120px*120px
        /// </summary>
        [XJSON]
        public string ProductThumbSize {
            get { return this._productThumbSize; }
            set { this._productThumbSize = value; }
        }
    }
}
