using System;
using LanraBex.Model;
using LanraBex.Common;

namespace BizPortal.Entity
{
    /// <summary>
    /// Attachments keyed by AttachId.
    /// </summary>
    [Serializable]
    public class AttachFileList: EntityCollectionBase<Int32, AttachFile>
    {
    }
}
