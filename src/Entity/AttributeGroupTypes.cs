using System;
namespace BizPortal.Entity
{
    /// <summary>属性组附加表类型</summary>
    public enum AttributeGroupTypes : byte
    {
        /// <summary>VarChar型</summary>
        VarChar = 0,
        /// <summary>Text型</summary>
        Text = 1,
        /// <summary>Int型</summary>
        Integer = 2,
        /// <summary>Decimal型</summary>
        Number = 3,
        /// <summary>Boolean型</summary>
        Boolean = 4,
        /// <summary>DateTime型</summary>
        DateTime = 5
    }
}
