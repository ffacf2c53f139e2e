/*
 * Bundles a parsed host, one of its layers and one of its bricks into a single argument, so that
 * IBrickAsPartProvider can turn all three into a BTLx part with one Provide call.
 */
using PelviTia.Common.ValueProviders.Interfaces;
using PelviTia.CncWood.Service.Frame.LayeredFrame.Parsed;
using PelviTia.GeometryAnalyzer.GeometryParsers.BrickParsers;
using BTLxXml;

namespace PelviTia.CncWood.Service.CncDataFormat.Implementations.Btlx
{
    /// <summary>
    /// Carries the host, its layer and one brick together as a single argument.
    /// </summary>
    public class BrickAsPartProviderArgs
    {
        public IParsedHost Frame { get; set; }
        public IParsedLayer Layer { get; set; }
        public IParsedBrick Brick { get; set; }

        /// <summary>
        /// Stores the three arguments as given; none of them is checked for null.
        /// </summary>
        public BrickAsPartProviderArgs(IParsedHost frame, IParsedLayer layer, IParsedBrick brick)
        {
            Frame = frame;
            Layer = layer;
            Brick = brick;
        }
    }

    public interface IBrickAsPartProvider : IValueProvider<BrickAsPartProviderArgs, PartType>
    {
    }

    public class BtlxCutsManager
    {
    }
}
