/*
 * Tests two parts of CNC export. The file-name providers add a format's extension to a name from
 * an INameProvider. The brick part provider turns a parsed brick, layer and host into a part sized
 * from the brick's beam. The nested classes give fixed inputs: names come straight from
 * Element.Name, and the beam is 10 by 0.5 by 0.25.
 */
using Autodesk.Revit.DB;
using PelviTia.CncUtils.Model.FileNamimg.Providers;
using PelviTia.CncWood.Service.CncDataFormat;
using PelviTia.CncWood.Service.CncDataFormat.Implementations.Btlx;
using PelviTia.CncWood.Service.Frame.LayeredFrame.Parsed;
using PelviTia.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using PelviTia.GeometryAnalyzer.GeometryParsers.BrickParsers;
using Xunit;

namespace PelviTia.Tests
{
    public class CncExportTests
    {
        class NameProvider : INameProvider<Element>
        {
            public string Provide(Element item) => item.Name;
        }

        class Layer : IParsedLayer { }

        class Beam : IParsedBeam
        {
            /// <summary>
            /// The sizes are fixed so that the expected part sizes can be worked out exactly.
            /// </summary>
            public double Length => 10;
            public double Width => 0.5;
            public double Height => 0.25;
        }

        class Brick : IParsedBrick
        {
            public IParsedBeam ParsedBeam { get; } = new Beam();
        }

        [Fact]
        public void FileNamesAreTheElementNameWithTheFormatsExtension()
        {
            var element = new Element(new Document()) { Name = "W-12" };
            Assert.Equal("W-12.btl", FileNameProviderBtl.Create(new NameProvider()).Provide(element));
            Assert.Equal("W-12.CDT", FileNameProviderCdt4.Create(new NameProvider()).Provide(element));
        }

        [Fact]
        public void BrickPartHasTheBeamSizesInMillimetres()
        {
            var provider = new BrickAsPartProvider(null, new BtlxCutsManager(), new PartProviderHelper());
            var args = new BrickAsPartProviderArgs(new LayeredHostM(), new Layer(), new Brick());

            // Each expected size is the beam's size times 304.8, the millimetres in a foot: 10
            // gives 3048, 0.5 gives 152.4 and 0.25 gives 76.2. The third argument compares to nine
            // decimal places.
            var part = provider.Provide(args);
            Assert.Equal(3048, part.Length, 9);
            Assert.Equal(152.4, part.Width, 9);
            Assert.Equal(76.2, part.Height, 9);
            Assert.Same(args.Brick, part.ParsedBrick);
            Assert.Same(args.Frame, part.ParsedHost);
            Assert.Same(args.Layer, part.ParsedLayer);

            // With no brick, the provider must not throw a bare NullReferenceException. The test
            // expects it wrapped as the inner exception of an InvalidOperationException.
            args.Brick = null;
            var error = Assert.Throws<System.InvalidOperationException>(() => provider.Provide(args));
            Assert.IsType<System.NullReferenceException>(error.InnerException);
        }
    }
}
