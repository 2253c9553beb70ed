namespace BizPortal.Entity
{
    /// <summary>导航菜单位置</summary>
    public enum NavMenuPosition : byte
    {
        /// <summary>主菜单</summary>
        Main = 1,
        /// <summary>子菜单</summary>
        SubMain = 2,
        /// <summary>右上工具栏</summary>
        TopTool = 3,
        /// <summary>页脚工具栏</summary>
        FootTool = 4
    }
}
