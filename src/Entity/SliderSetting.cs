/*
 * Holds the slider options on top of the Setting base, each tagged XData and XJSON. Its defaults
 * switch everything on: autoplay, slide mode, captions, number buttons and arrow buttons all start
 * true.
 */
using System;
using SleepingTiger.Model;
using BizPortal.Lang;

namespace BizPortal.Entity {
    /// <summary>
    /// 轮播广告设置（SliderSetting）
    /// </summary>
    [Serializable]
    public class SliderSetting : Setting {
        /// <summary>
        /// 播放模式
        /// </summary>
        private bool _autoPlay = true;
        [XData, XJSON]
        public bool AutoPlay {
            get { return this._autoPlay; }
            set { this._autoPlay = value; }
        }

        /// <summary>
        /// Starts at 5000 and is a plain int with no bounds check, so zero or negative speeds are
        /// stored as given.
        /// </summary>
        private int _playSpeed = 5000;
        /// <summary>
        /// 播放速度
        /// </summary>
        [XJSON, XData]
        public int PlaySpeed {
            get { return this._playSpeed; }
            set { this._playSpeed = value; }
        }

        /// <summary>
        /// 轮播模式为NivoSlider
        /// </summary>
        private bool _slideMode = true;
        [XJSON, XData]
        public bool SlideMode {
            get { return this._slideMode; }
            set { this._slideMode = value; }
        }

        /// <summary>
        /// A plain int defaulting to 1; this class defines no named values or allowed range for it,
        /// so any other number is kept unchanged.
        /// </summary>
        private int _slideDirection = 1;
        /// <summary>
        /// 轮播方向
        /// </summary>
        [XData, XJSON]
        public int SlideDirection {
            get { return this._slideDirection; }
            set { this._slideDirection = value; }
        }

        private bool _showCaption = true;
        [XJSON, XData]
        public bool ShowCaption {
            get { return this._showCaption; }
            set { this._showCaption = value; }
        }

        private bool _showNumberButtons = true;
        [XJSON, XData]
        public bool ShowNumberButtons {
            get { return this._showNumberButtons; }
            set { this._showNumberButtons = value; }
        }

        private bool _showArrowButtons = true;
        [XData, XJSON]
        public bool ShowArrowButtons {
            get { return this._showArrowButtons; }
            set { this._showArrowButtons = value; }
        }
    }
}
