/*
 * Collection of AttachFile entities, declared with Int32 keys like AttachFile.GetKey.
 */
using System;
using SleepingTiger.Model;
using SleepingTiger.Common;

namespace BizPortal.Entity
{
    [Serializable]
    public class AttachFileList: EntityCollectionBase<Int32, AttachFile>
    {
    }
}
