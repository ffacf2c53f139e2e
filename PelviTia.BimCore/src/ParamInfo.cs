using Autodesk.Revit.DB;
using PelviTia.BimCore.Enums;

namespace PelviTia.BimCore.Models.Parameters
{
    public class ParamInfo
    {
        public ParamInfo() { }

        public ParamInfo(string uid, string name)
        {
            Uid = uid;
            Name = name;
        }

        public string Uid { get; set; }
        public string Name { get; set; }
        public ParameterSource Source { get; set; }
        public StorageType ParamStorageType { get; set; }
        public bool IsReadOnly { get; set; }
    }
}

namespace PelviTia.BimCore.Enums
{
    /// <summary>
    /// None comes first, so an unset source does not read as calculated.
    /// </summary>
    public enum ParameterSource
    {
        None,
        _Calculated
    }
}
