/*
 * Holds data for frames in two plain containers. One is fixed in its constructor: a frame, its
 * host configuration and its layer list. The other pairs a CNC frame with per-part configurations
 * and a list of elements that have none.
 */
#region Imports

#region System

using System.Collections.Generic;

#endregion

#region Revit API

using Autodesk.Revit.DB;

#endregion

#region Project

using PelviTia.CncWood.ExporterConfiguration;

using PelviTia.CompoundStructureExtensions.Classes;

using PelviTia.Revit.FramingExtensions4D.Classes.Selection;

using Ac.Revit.Framing4D.UI.ViewModels.FrameHostTypes;

#endregion

#endregion

namespace PelviTia.CncWood.Service.Frame.LayeredFrame
{
    public class WallAndFramesInitialData
    {
        public WallAndFrames Frame { get; private set; }

        public HostObjectAttrbutesAndLayerInfo FrameHostConfig { get; private set; }

        /// <summary>
        /// The caller's list reference is stored as given, so later changes to that list show
        /// through this property.
        /// </summary>
        public List<CompoundStructureLayerInfo> Layers { get; private set; }

        public WallAndFramesInitialData(
            WallAndFrames frame,
            HostObjectAttrbutesAndLayerInfo frameHostConfig,
            List<CompoundStructureLayerInfo> layers
        )
        {
            Frame = frame;

            FrameHostConfig = frameHostConfig;

            Layers = layers;
        }

    }

    public class CncFrameWithPartsConfig
    {

        public ICncFrame Frame { get; private set; }

        /// <summary>
        /// Starts empty and has a public setter, so callers may replace it. String keys are
        /// compared case-sensitively by the default comparer.
        /// </summary>
        public Dictionary<string, FrameAnalyzerConfiguration> PartsWithConfigs { get; set; }
            = new Dictionary<string, FrameAnalyzerConfiguration>();

        /// <summary>
        /// This is a public field rather than a property, and it starts as an empty list.
        /// </summary>
        public List<Element> PartsWithoutConfig = new List<Element>();

        /// <summary>
        /// Only the frame is set here, and both part collections start empty.
        /// </summary>
        public CncFrameWithPartsConfig(ICncFrame frame)
        {
            Frame = frame;
        }

    }
}
