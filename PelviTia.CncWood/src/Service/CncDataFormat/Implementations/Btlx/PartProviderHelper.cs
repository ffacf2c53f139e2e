/*
 * Builds a BTLx part for one parsed beam, converting its sizes from Revit's feet into millimetres.
 */
using PelviTia.CncWood.Service.Frame.LayeredFrame.Parsed;
using PelviTia.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using BTLxXml;

namespace PelviTia.CncWood.Service.CncDataFormat.Implementations.Btlx
{
    public class PartProviderHelper
    {
        /// <summary>
        /// A foot is exactly 304.8 mm, so a 2 ft beam length becomes 609.6.
        /// </summary>
        private const double MillimetresPerFoot = 304.8;

        /// <summary>
        /// A new part with the beam's sizes, given in Revit's feet, in millimetres.
        /// </summary>
        public PartType CreateBeamPart(IParsedHost parsedHost, IParsedLayer layer, IParsedBeam parsedBeam)
        {
            // Only the three sizes are set here.
            return new PartType
            {
                Length = parsedBeam.Length * MillimetresPerFoot,
                Width = parsedBeam.Width * MillimetresPerFoot,
                Height = parsedBeam.Height * MillimetresPerFoot
            };
        }
    }
}
