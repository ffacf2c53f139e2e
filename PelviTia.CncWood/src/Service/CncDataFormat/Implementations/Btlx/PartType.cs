/*
 * Describes one BTLx part by its three sizes and links it to the parsed brick, host and layer.
 */
using PelviTia.CncWood.Service.Frame.LayeredFrame.Parsed;
using PelviTia.GeometryAnalyzer.GeometryParsers.BrickParsers;

namespace BTLxXml
{
    /// <summary>
    /// A BTLx part; sizes in millimetres.
    /// </summary>
    public class PartType
    {
        /// <summary>
        /// The sizes are in millimetres, while IParsedBeam sizes are in feet, so copying one to the
        /// other needs 304.8 mm per foot.
        /// </summary>
        public double Length { get; set; }
        public double Width { get; set; }
        public double Height { get; set; }

        public IParsedBrick ParsedBrick { get; set; }
        public IParsedHost ParsedHost { get; set; }
        public IParsedLayer ParsedLayer { get; set; }
    }
}
