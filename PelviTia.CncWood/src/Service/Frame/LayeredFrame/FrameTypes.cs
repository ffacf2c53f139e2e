// Types that the layered frame data names and does not use yet.
namespace PelviTia.CncWood.Service.Frame
{
    public interface ICncFrame
    {
    }
}

namespace PelviTia.CncWood.ExporterConfiguration
{
    public class FrameAnalyzerConfiguration
    {
    }
}

namespace PelviTia.Revit.FramingExtensions4D.Classes.Selection
{
    public class WallAndFrames
    {
    }
}

namespace Ac.Revit.Framing4D.UI.ViewModels.FrameHostTypes
{
    public class HostObjectAttrbutesAndLayerInfo
    {
    }
}

namespace PelviTia.CompoundStructureExtensions.Classes
{
    public class CompoundStructureLayerInfo
    {
    }
}
