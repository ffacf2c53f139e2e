/*
 * Carries a parsed host, layer and sheet together as one argument object; each value is set by the
 * constructor and can be replaced later through its public setter.
 */
using PelviTia.CncWood.Service.Frame.LayeredFrame;
using PelviTia.CncWood.Service.Frame.LayeredFrame.Parsed;
using PelviTia.GeometryAnalyzer.GeometryParsers.PartParsers;
using Autodesk.Revit.DB;

namespace PelviTia.CncWood.Service.CncDataFormat.Implementations.Btlx
{
    public class SheatingAsPartProviderArgs
    {
        public IParsedHost Frame { get; set; }
        public IParsedLayer Layer { get; set; }
        public IParsedSheat Sheat { get; set; }
        /// <summary>
        /// Stores each argument as given, with no null checks.
        /// </summary>
        public SheatingAsPartProviderArgs(IParsedHost frame, IParsedLayer layer, IParsedSheat sheat)
        {
            Frame = frame;
            Layer = layer;
            Sheat = sheat;
        }
    }
}
