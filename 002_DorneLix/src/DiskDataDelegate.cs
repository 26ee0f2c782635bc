using System;
using ProtoBuf;

namespace DorneLix
{
    /// <summary>
    /// Turns what was read from a save file (null when there is none) into a module's data.
    /// </summary>
    public delegate void DiskDataParseDelegate(IExtensible data);

    /// <summary>
    /// Builds the object a module saves; null saves nothing.
    /// </summary>
    public delegate IExtensible DiskDataGenerateDelegate();

    public enum DiskDataRetCode
    {
        Success = 0,
        Error = 1,
    }

    /// <summary>
    /// What DiskDataManager keeps for one DiskDataType.
    /// </summary>
    public class DiskDataDelegate
    {
        public DiskDataParseDelegate parser_;
        public DiskDataGenerateDelegate generator_;
        public Type disk_data_class_type_;
        public IExtensible disk_data_obj_;
    }
}
