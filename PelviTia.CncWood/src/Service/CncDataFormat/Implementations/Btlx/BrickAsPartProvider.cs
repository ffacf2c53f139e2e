/*
 * Turns a parsed brick into a BTLx PartType by building it as the brick's underlying parsed beam
 * through the shared part helper. It then links the part back to the brick, its host frame and its
 * layer. Provide unpacks the argument record and passes its three values on; failures while
 * building come back wrapped in one exception type.
 */
using PelviTia.Common.ValueProviders.Interfaces;
using PelviTia.CncWood.Service.Frame.LayeredFrame.Parsed;
using PelviTia.ElementExtentions;
using PelviTia.GeometryAnalyzer.GeometryParsers.BeamParsers;
using PelviTia.GeometryAnalyzer.GeometryParsers.BrickParsers;
using BTLxXml;

namespace PelviTia.CncWood.Service.CncDataFormat.Implementations.Btlx
{
    public class BrickAsPartProvider : IBrickAsPartProvider, IValueProvider<BrickAsPartProviderArgs, PartType>
    {
        DocumentContainer _docH;
        BtlxCutsManager _btlxCutsManager;
        private readonly PartProviderHelper _partProcessingHelper;

        public BrickAsPartProvider(
            DocumentContainer docH,
            BtlxCutsManager btlxCutsManager,
            PartProviderHelper partProcessingHelper)
        {
            _docH = docH;
            _btlxCutsManager = btlxCutsManager;
            _partProcessingHelper = partProcessingHelper;
        }

        /// <summary>
        /// A null item fails here, outside the try block, so that error is not wrapped.
        /// </summary>
        public PartType Provide(BrickAsPartProviderArgs item)
        {
            return CreateBrickPart(item.Frame, item.Layer, item.Brick);
        }

        private PartType CreateBrickPart(IParsedHost parsedHost, IParsedLayer layer, IParsedBrick parsedBrick)
        {
            // Any exception from building or attaching reaches the caller with the brick's context,
            // so no brick goes missing from the export unseen.
            try
            {

                // Geometry and processings come from the helper's beam logic applied to the
                // brick's ParsedBeam.
                var part = _partProcessingHelper.CreateBeamPart(parsedHost, layer, parsedBrick.ParsedBeam);

                // These links are set only after the helper returns, so the returned part carries
                // the brick, frame and layer it came from.
                part.ParsedBrick = parsedBrick;
                part.ParsedHost = parsedHost;
                part.ParsedLayer = layer;

                return part;
            }
            catch (System.Exception ex)
            {
                // The original exception is kept as InnerException, so its details and stack trace
                // stay available.
                throw new System.InvalidOperationException("The part for the brick could not be built.", ex);
            }
        }
    }
}
