/*
 * Tests for the curtain wall components, wired as a definition would wire them. The cell kinds,
 * frames, mullions, supports, styles and options are each made by a create component and read back
 * through the matching decompose component. Outputs are picked by index through the Solve helpers.
 * Default values, refused inputs and warnings are checked along the way. Curtain walls made along
 * a path are checked by bounding box for thickness, alignment and height, and the extend component
 * is checked for moving the top or the base to given geometry. The small helpers chain together:
 * Profile feeds Frame, Frame feeds Style, and Style and NoneCell feed the cell and wall tests.
 */
using System.Collections.Generic;
using System.Linq;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Types;
using Rhino.Geometry;
using VisualARQ.Grasshopper.Components;
using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;
using Xunit;

namespace Tests
{
    /// <summary>The curtain wall components, wired as in a definition.</summary>
    public class CurtainWallTests
    {
        /// <summary>A profile as the kernel keeps one: its outline centred on the origin of the
        /// world XY plane, width along X, depth along Y.</summary>
        static VA_Profile Profile(double width, double depth)
        {
            // Makes the profile in the kernel directly, with no component. Profile(0.05, 0.2), for
            // example, gets an outline spanning x ±0.025 and y ±0.1.
            Tibo.DbObject profile = Tibo.Database.Active.Add("VaDbProfileRectangular", null, "Profile");
            profile.Set("Outline", new Rectangle3d(Plane.WorldXY, new Interval(-width / 2, width / 2), new Interval(-depth / 2, depth / 2)).ToNurbsCurve());
            return new VA_Profile(profile.Id);
        }

        static GhVaCurtainWallCell NoneCell(string name, double width)
        {
            return Solve.Single<GhVaCurtainWallCell>(Solve.Component(new GhVaCurtainWallCellNoneCreate(), name, width), 0);
        }

        static GhVaCurtainWallFrame Frame(double depth)
        {
            // Uses one 0.05-wide profile for both frame directions, with zero offsets.
            // CurtainWallIsMadeAlongItsPathAndReadBack shows that the depth sets the wall's
            // thickness.
            return Solve.Single<GhVaCurtainWallFrame>(Solve.Component(new GhVaCurtainWallFrameCreate(), "Frame", Profile(0.05, depth), 0.0, Profile(0.05, depth), 0.0), 0);
        }

        static GhVaCurtainWallCellParam Cells(params GhVaCurtainWallCell[] cells)
        {
            var param = new GhVaCurtainWallCellParam();
            param.SetPersistentData(cells);
            return param;
        }

        static GhVaCurtainWallStyle Style(string name, params GhVaComponent[] components)
        {
            // Solve.Components packs the components into one input. The values 0 and 2 come back
            // at style outputs 2 and 3.
            return Solve.Single<GhVaCurtainWallStyle>(Solve.Component(new GhVaCurtainWallStyleCreate(), name, Solve.Components(components), 0, 2), 0);
        }

        static GhVaCurtainWall CurtainWall(Curve path, GhVaCurtainWallOption options)
        {
            return Solve.Single<GhVaCurtainWall>(Solve.Component(new GhVaCurtainWallCreate(), path, options), 0);
        }

        [Fact]
        public void NoneCellIsReadBackAsMade()
        {
            GhVaCurtainWallStyle infill = Style("Infill", Frame(0.1));
            // The inputs are name, width 0.4, code 2, thickness 0.03 and an infill style.
            var cell = Solve.Component(new GhVaCurtainWallCellNoneCreate(), "Glass", 0.4, 2, 0.03, infill);
            var parts = Solve.Component(new GhVaCurtainWallCellNoneDecompose(), cell.Params.Output[0]);

            Assert.Equal(("Glass", 0.4), (Solve.Single<string>(parts, 0), Solve.Single<double>(parts, 1)));
            Assert.Equal((2, 0.03), (Solve.Single<int>(parts, 2), Solve.Single<double>(parts, 3)));
            Assert.Equal(infill.Id, Solve.Single<GhVaCurtainWallStyle>(parts, 4).Id);
        }

        [Fact]
        public void CellDefaultsAndAStyleOnlyForACurtainWallInfill()
        {
            // With no inputs, the cell reads back as "Cell", width 1.0, code 0, the default panel
            // thickness and a null style.
            var parts = Solve.Component(new GhVaCurtainWallCellNoneDecompose(), Solve.Component(new GhVaCurtainWallCellNoneCreate()).Params.Output[0]);
            Assert.Equal(("Cell", 1.0, 0), (Solve.Single<string>(parts, 0), Solve.Single<double>(parts, 1), Solve.Single<int>(parts, 2)));
            Assert.Equal(Tibo.CurtainWalls.DefaultPanelThickness, Solve.Single<double>(parts, 3));
            Assert.True(Solve.Single<GhVaCurtainWallStyle>(parts, 4).Id.IsNull);

            GhVaCurtainWallStyle unused = Style("Unused infill", Frame(0.1));
            // Code 0 in place of 2: the given style is dropped and reads back with a null id,
            // unlike in NoneCellIsReadBackAsMade.
            var panel = Solve.Component(new GhVaCurtainWallCellNoneCreate(), "Panel", 1.0, 0, 0.02, unused);
            Assert.True(Solve.Single<GhVaCurtainWallStyle>(Solve.Component(new GhVaCurtainWallCellNoneDecompose(), panel.Params.Output[0]), 4).Id.IsNull);
        }

        [Fact]
        public void CellWidthMustBePositive()
        {
            // A width of 0 is refused: the cell output is empty and an error is raised.
            var cell = Solve.Component(new GhVaCurtainWallCellNoneCreate(), "Cell", 0.0);
            Assert.Empty(Solve.Output(cell, 0));
            Assert.Contains("Solution error: Invalid input", cell.RuntimeMessages(GH_RuntimeMessageLevel.Error));
        }

        [Fact]
        public void VerticalCellIsReadBackWithItsSubcells()
        {
            // Inputs 0.5 and 1 come back at outputs 1 and 2. The two subcells are passed as one
            // list.
            var cell = Solve.Component(new GhVaCurtainWallCellVerticalCreate(), "Columns", 0.5, 1, Cells(NoneCell("A", 0.3), NoneCell("B", 0.7)));
            var parts = Solve.Component(new GhVaCurtainWallCellVerticalDecompose(), cell.Params.Output[0]);

            Assert.Equal(("Columns", 0.5, 1), (Solve.Single<string>(parts, 0), Solve.Single<double>(parts, 1), Solve.Single<int>(parts, 2)));
            // The subcells come back in the order given.
            Assert.Equal(new[] { "A", "B" }, Solve.Output(parts, 3).Cast<GhVaCurtainWallCell>().Select(c => c.Name));
            // The fallback given to Value is the opposite orientation, so a missing stored value
            // fails the check instead of passing on the default.
            Assert.Equal(VaDbGridAssembly.Orientation.VERTICAL, Solve.Single<GhVaCurtainWallCell>(cell, 0).Value("Orientation", VaDbGridAssembly.Orientation.HORIZONTAL));
        }

        [Fact]
        public void HorizontalCellIsReadBackWithItsSubcells()
        {
            var cell = Solve.Component(new GhVaCurtainWallCellHorizontalCreate(), "Rows", 1.0, 0, Cells(NoneCell("Low", 0.25), NoneCell("High", 0.75)));
            var parts = Solve.Component(new GhVaCurtainWallCellHorizontalDecompose(), cell.Params.Output[0]);

            Assert.Equal(("Rows", 1.0, 0), (Solve.Single<string>(parts, 0), Solve.Single<double>(parts, 1), Solve.Single<int>(parts, 2)));
            // Subcell widths read back in order from each cell's Width value.
            Assert.Equal(new[] { 0.25, 0.75 }, Solve.Output(parts, 3).Cast<GhVaCurtainWallCell>().Select(c => c.Value("Width", 0.0)));
            Assert.Equal(VaDbGridAssembly.Orientation.HORIZONTAL, Solve.Single<GhVaCurtainWallCell>(cell, 0).Value("Orientation", VaDbGridAssembly.Orientation.VERTICAL));
        }

        [Fact]
        public void FixedNumberCellIsReadBackAsMade()
        {
            // The two counts 4 and 2 come back at outputs 2 and 3, and 1 and 0.01 at outputs 4 and
            // 5.
            var cell = Solve.Component(new GhVaCurtainWallCellFixedNumberCreate(), "Grid", 0.8, 4, 2, 1, 0.01);
            var parts = Solve.Component(new GhVaCurtainWallCellFixedNumberDecompose(), cell.Params.Output[0]);

            Assert.Equal(("Grid", 0.8), (Solve.Single<string>(parts, 0), Solve.Single<double>(parts, 1)));
            Assert.Equal((4, 2), (Solve.Single<int>(parts, 2), Solve.Single<int>(parts, 3)));
            Assert.Equal((1, 0.01), (Solve.Single<int>(parts, 4), Solve.Single<double>(parts, 5)));
            // No style was given, so output 6 has a null id.
            Assert.True(Solve.Single<GhVaCurtainWallStyle>(parts, 6).Id.IsNull);
        }

        [Fact]
        public void FixedNumberCellNeedsDivisions()
        {
            // A first count of 0 is refused, even though the second is 3.
            var cell = Solve.Component(new GhVaCurtainWallCellFixedNumberCreate(), "Grid", 1.0, 0, 3);
            Assert.Empty(Solve.Output(cell, 0));
            Assert.Contains("Solution error: Invalid input", cell.RuntimeMessages(GH_RuntimeMessageLevel.Error));
        }

        [Fact]
        public void FixedDimensionCellIsReadBackAsMade()
        {
            GhVaCurtainWallStyle infill = Style("Fixed infill", Frame(0.1));
            // Each of the twelve inputs comes back at the output with the same index, 0 to 11.
            var cell = Solve.Component(new GhVaCurtainWallCellFixedDimensionCreate(), "Fixed", 0.9, 1.5, false, 0.8, true, 1, 0, 7, 2, 0.04, infill);
            var parts = Solve.Component(new GhVaCurtainWallCellFixedDimensionDecompose(), cell.Params.Output[0]);

            Assert.Equal(("Fixed", 0.9), (Solve.Single<string>(parts, 0), Solve.Single<double>(parts, 1)));
            Assert.Equal((1.5, false, 0.8, true), (Solve.Single<double>(parts, 2), Solve.Single<bool>(parts, 3), Solve.Single<double>(parts, 4), Solve.Single<bool>(parts, 5)));
            Assert.Equal((1, 0, 7), (Solve.Single<int>(parts, 6), Solve.Single<int>(parts, 7), Solve.Single<int>(parts, 8)));
            Assert.Equal((2, 0.04), (Solve.Single<int>(parts, 9), Solve.Single<double>(parts, 10)));
            Assert.Equal(infill.Id, Solve.Single<GhVaCurtainWallStyle>(parts, 11).Id);
        }

        [Fact]
        public void ObsoleteFixedDimensionCellIsReadBackAsMade()
        {
            var cell = Solve.Component(new GhVaCurtainWallCellFixedDimensionCreate_OBSOLETE(), "Old", 1.0, 2.0, 1.2, 0, 1, 3, 1, 0.05);
            var parts = Solve.Component(new GhVaCurtainWallCellFixedDimensionDecompose_OBSOLETE(), cell.Params.Output[0]);

            Assert.Equal(("Old", 1.0, 2.0, 1.2), (Solve.Single<string>(parts, 0), Solve.Single<double>(parts, 1), Solve.Single<double>(parts, 2), Solve.Single<double>(parts, 3)));
            Assert.Equal((0, 1, 3), (Solve.Single<int>(parts, 4), Solve.Single<int>(parts, 5), Solve.Single<int>(parts, 6)));
            Assert.Equal((1, 0.05), (Solve.Single<int>(parts, 7), Solve.Single<double>(parts, 8)));
            // Inputs 4 to 6 of the older component carry the nicknames Rf, Cf and A.
            Assert.Equal(new[] { "Rf", "Cf", "A" }, new[] { 4, 5, 6 }.Select(i => cell.Params.Input[i].NickName));
        }

        [Fact]
        public void EveryAlignmentCodeIsReadBack()
        {
            // Each code from 0 to 8 must read back unchanged at output 8.
            for (int align = 0; align < 9; align++)
            {
                var cell = Solve.Component(new GhVaCurtainWallCellFixedDimensionCreate(), "Aligned", 1.0, 1.0, true, 1.0, true, 0, 0, align);
                Assert.Equal(align, Solve.Single<int>(Solve.Component(new GhVaCurtainWallCellFixedDimensionDecompose(), cell.Params.Output[0]), 8));
            }
        }

        [Fact]
        public void FixedDimensionCellNeedsItsCellSizes()
        {
            // No inputs: the component warns that input Hc is missing and makes no cell.
            var cell = Solve.Component(new GhVaCurtainWallCellFixedDimensionCreate());
            Assert.Contains("Input parameter Hc failed to collect data", Solve.Warnings(cell));
            Assert.Empty(Solve.Output(cell, 0));
        }

        [Fact]
        public void FrameIsReadBackAsMade()
        {
            VA_Profile vertical = Profile(0.05, 0.15), horizontal = Profile(0.06, 0.12);
            // The offsets 0.5 and -0.25 must read back with their signs kept.
            var frame = Solve.Component(new GhVaCurtainWallFrameCreate(), "Aluminium", vertical, 0.5, horizontal, -0.25);
            var parts = Solve.Component(new GhVaCurtainWallFrameDecompose(), frame.Params.Output[0]);

            Assert.Equal("Aluminium", Solve.Single<string>(parts, 0));
            Assert.Equal((vertical.Id, 0.5), (Solve.Single<VA_Profile>(parts, 1).Id, Solve.Single<double>(parts, 2)));
            Assert.Equal((horizontal.Id, -0.25), (Solve.Single<VA_Profile>(parts, 3).Id, Solve.Single<double>(parts, 4)));
        }

        [Fact]
        public void FrameProfilesDefaultToTheStylesOwn()
        {
            var frame = Solve.Component(new GhVaCurtainWallFrameCreate());
            var parts = Solve.Component(new GhVaCurtainWallFrameDecompose(), frame.Params.Output[0]);
            // Without inputs, both profile outputs carry the kernel's default block id.
            Assert.Equal((Tibo.Kernel.DefaultBlock(Tibo.Database.Active), Tibo.Kernel.DefaultBlock(Tibo.Database.Active)), (Solve.Single<VA_Profile>(parts, 1).Id, Solve.Single<VA_Profile>(parts, 3).Id));

            // The older decompose reports that same frame's default depth and then its default
            // width.
            var sizes = Solve.Component(new GhVaCurtainWallFrameDecompose_OBSOLETE(), frame.Params.Output[0]);
            Assert.Equal((Tibo.CurtainWalls.DefaultProfileDepth, Tibo.CurtainWalls.DefaultProfileWidth), (Solve.Single<double>(sizes, 1), Solve.Single<double>(sizes, 2)));
        }

        [Fact]
        public void ObsoleteFrameIsReadBackAsMade()
        {
            var frame = Solve.Component(new GhVaCurtainWallFrameCreate_OBSOLETE(), "Old frame", 0.12, 0.06, 0.2, 0.04);
            var parts = Solve.Component(new GhVaCurtainWallFrameDecompose_OBSOLETE(), frame.Params.Output[0]);

            Assert.Equal("Old frame", Solve.Single<string>(parts, 0));
            // Values are rounded to nine decimals so floating-point noise in the read-back cannot
            // fail the exact comparison.
            Assert.Equal(new[] { 0.12, 0.06, 0.2, 0.04 }, Enumerable.Range(1, 4).Select(i => System.Math.Round(Solve.Single<double>(parts, i), 9)));
        }

        [Fact]
        public void ObsoleteFrameNeedsPositiveSizes()
        {
            var frame = Solve.Component(new GhVaCurtainWallFrameCreate_OBSOLETE(), "Flat", 0.0);
            Assert.Empty(Solve.Output(frame, 0));
            Assert.Contains("Solution error: Invalid input", frame.RuntimeMessages(GH_RuntimeMessageLevel.Error));
        }

        [Fact]
        public void MullionIsReadBackAsMade()
        {
            VA_Profile vertical = Profile(0.04, 0.2);
            // Only a vertical profile and its value of 1.0 are given.
            var mullion = Solve.Component(new GhVaCurtainWallMullionCreate(), "Mullion 20", vertical, 1.0);
            var parts = Solve.Component(new GhVaCurtainWallMullionDecompose(), mullion.Params.Output[0]);

            Assert.Equal("Mullion 20", Solve.Single<string>(parts, 0));
            Assert.Equal((vertical.Id, 1.0), (Solve.Single<VA_Profile>(parts, 1).Id, Solve.Single<double>(parts, 2)));
            // The horizontal outputs that were not given read back as the default block id and 0.
            Assert.Equal((Tibo.Kernel.DefaultBlock(Tibo.Database.Active), 0.0), (Solve.Single<VA_Profile>(parts, 3).Id, Solve.Single<double>(parts, 4)));
        }

        [Fact]
        public void ObsoleteMullionIsReadBackAsMade()
        {
            var mullion = Solve.Component(new GhVaCurtainWallMullionCreate_OBSOLETE(), "Old mullion", 0.3, 0.05, 0.25, 0.07);
            var parts = Solve.Component(new GhVaCurtainWallMullionDecompose_OBSOLETE(), mullion.Params.Output[0]);

            Assert.Equal("Old mullion", Solve.Single<string>(parts, 0));
            Assert.Equal(new[] { 0.3, 0.05, 0.25, 0.07 }, Enumerable.Range(1, 4).Select(i => System.Math.Round(Solve.Single<double>(parts, i), 9)));
        }

        [Fact]
        public void SupportIsReadBackAsMade()
        {
            VA_Profile profile = Profile(0.1, 0.1);
            // The inputs are name, code 1, profile, a flag and three numbers. They come back at
            // outputs 0 to 6.
            var support = Solve.Component(new GhVaCurtainWallSupportCreate(), "Bracket", 1, profile, true, 0.3, -0.1, 0.5);
            var parts = Solve.Component(new GhVaCurtainWallSupportDecompose(), support.Params.Output[0]);

            Assert.Equal(("Bracket", 1, profile.Id), (Solve.Single<string>(parts, 0), Solve.Single<int>(parts, 1), Solve.Single<VA_Profile>(parts, 2).Id));
            Assert.Equal((true, 0.3, -0.1, 0.5), (Solve.Single<bool>(parts, 3), Solve.Single<double>(parts, 4), Solve.Single<double>(parts, 5), Solve.Single<double>(parts, 6)));
        }

        [Fact]
        public void SupportNeedsAProfile()
        {
            var support = Solve.Component(new GhVaCurtainWallSupportCreate());
            // The support component warns that its input P is missing.
            Assert.Contains("Input parameter P failed to collect data", Solve.Warnings(support));
        }

        [Fact]
        public void StyleIsReadBackAsMadeAndReplacesOneOfTheSameName()
        {
            // Made first under the same name, so that the later style's id can be compared with
            // it.
            GhVaCurtainWallStyle first = Style("Glazing", Frame(0.1));
            GhVaCurtainWallCell grid = Solve.Single<GhVaCurtainWallCell>(Solve.Component(new GhVaCurtainWallCellFixedNumberCreate(), "Grid", 1.0, 5, 2), 0);
            GhVaCurtainWallMullion mullion = Solve.Single<GhVaCurtainWallMullion>(Solve.Component(new GhVaCurtainWallMullionCreate(), "Mullion"), 0);
            GhVaCurtainWallSupport support = Solve.Single<GhVaCurtainWallSupport>(Solve.Component(new GhVaCurtainWallSupportCreate(), "Support", 0, Profile(0.1, 0.1)), 0);
            GhVaWallComponent layer = Solve.Single<GhVaWallComponent>(Solve.Component(new GhVaWallComponentCreate(), "Layer", 0.1), 0);
            // Five components are given: frame, mullion, cell, support and a wall layer.
            var style = Solve.Component(new GhVaCurtainWallStyleCreate(), "Glazing", Solve.Components(Frame(0.2), mullion, grid, support, layer), 0, 2);
            var parts = Solve.Component(new GhVaCurtainWallStyleDecompose(), style.Params.Output[0]);

            // The new style takes the id of the earlier style named Glazing.
            Assert.Equal(first.Id, Solve.Single<GhVaCurtainWallStyle>(style, 0).Id);
            Assert.Equal("Glazing", Solve.Single<string>(parts, 0));
            List<IGH_Goo> components = Solve.Output(parts, 1);
            // Four components come back: the wall layer is not among them, and the rest keep their
            // given order.
            Assert.Equal(new[] { typeof(GhVaCurtainWallFrame), typeof(GhVaCurtainWallMullion), typeof(GhVaCurtainWallCell), typeof(GhVaCurtainWallSupport) }, components.Select(c => c.GetType()));
            Assert.Equal((0, 2), (Solve.Single<int>(parts, 2), Solve.Single<int>(parts, 3)));

            // The cell stored in the style still decomposes to its 5 and 2 counts.
            var copy = Solve.Component(new GhVaCurtainWallCellFixedNumberDecompose(), components[2]);
            Assert.Equal((5, 2), (Solve.Single<int>(copy, 2), Solve.Single<int>(copy, 3)));
        }

        [Fact]
        public void OptionsAreReadBackAsMade()
        {
            GhVaCurtainWallStyle style = Style("Options test", Frame(0.1));
            // The inputs are style, alignment 2, offset 0.05 and height 4.0. They come back at
            // outputs 0 to 3.
            var options = Solve.Component(new GhVaCurtainWallOptionCreate(), style, 2, 0.05, 4.0);
            var parts = Solve.Component(new GhVaCurtainWallOptionComponents(), options.Params.Output[0]);

            Assert.Equal(style.Id, Solve.Single<GhVaCurtainWallStyle>(parts, 0).Id);
            Assert.Equal((2, 0.05, 4.0), (Solve.Single<int>(parts, 1), Solve.Single<double>(parts, 2), Solve.Single<double>(parts, 3)));
        }

        [Fact]
        public void CurtainWallIsMadeAlongItsPathAndReadBack()
        {
            GhVaCurtainWallStyle style = Style("Deep frame", Frame(0.2));
            // Alignment 1 reads back as kCenter.
            var options = Solve.Component(new GhVaCurtainWallOptionCreate(), style, 1, 0.0, 2.5);
            var wall = Solve.Component(new GhVaCurtainWallCreate(), new LineCurve(new Point3d(0, 0, 1), new Point3d(6, 0, 1)), options.Params.Output[0]);
            var parts = Solve.Component(new GhVaCurtainWallComponents(), wall.Params.Output[0]);

            Curve path = Solve.Single<Curve>(parts, 0);
            Assert.Equal((new Point3d(0, 0, 1), new Point3d(6, 0, 1)), (path.PointAtStart, path.PointAtEnd));
            GhVaCurtainWallOption option = Solve.Single<GhVaCurtainWallOption>(parts, 1);
            Assert.Equal((VaDbCurtainWall.Alignment.kCenter, 0.0, 2.5), (option.alignment(), option.alignmentOffset(), option.height()));
            TbDbObjectId styleId;
            // styleId writes through a pointer, so it needs an unsafe block and a local variable
            // whose address can be taken.
            unsafe { option.styleId(&styleId); }
            Assert.Equal(style.Id, styleId);

            GhVaCurtainWall made = Solve.Single<GhVaCurtainWall>(wall, 0);
            // The 0.2-deep frame is centred on the path, so y spans ±0.1. The base sits at the
            // path's z of 1 and rises 2.5 to 3.5.
            Solve.AssertBox(new BoundingBox(0, -0.1, 1, 6, 0.1, 3.5), made.ClippingBox);
        }

        [Fact]
        public void AlignmentPutsTheCurtainWallOnOneSideOfItsPath()
        {
            var path = new LineCurve(new Point3d(0, 0, 0), new Point3d(4, 0, 0));
            // Code 0 with offset 0 and height 2.
            GhVaCurtainWall left = CurtainWall(path, new GhVaCurtainWallOption(TbDbObjectId.Null, (VaDbCurtainWall.Alignment)0, 0.0, 2.0));
            // Code 2 with offset 0.5. Its height of 0 falls back to the default height.
            GhVaCurtainWall right = CurtainWall(path, new GhVaCurtainWallOption(TbDbObjectId.Null, (VaDbCurtainWall.Alignment)2, 0.5, 0.0));

            // Code 0 places the wall's default thickness on the negative y side of the path.
            Solve.AssertBox(new BoundingBox(0, -Tibo.CurtainWalls.DefaultThickness, 0, 4, 0, 2), left.ClippingBox);
            // Code 2 places it on the positive side, starting at the 0.5 offset.
            Solve.AssertBox(new BoundingBox(0, 0.5, 0, 4, 0.5 + Tibo.CurtainWalls.DefaultThickness, Tibo.CurtainWalls.DefaultHeight), right.ClippingBox);
        }

        [Fact]
        public void DeconstructWarnsOfWhatItCannotRead()
        {
            // A number where a curtain wall is expected gives a warning about W and an empty
            // output.
            var wall = Solve.Component(new GhVaCurtainWallComponents(), new GH_Number(3));
            Assert.Contains("Failed to collect 'W' parameter.", Solve.Warnings(wall));
            Assert.Empty(Solve.Output(wall, 0));

            // A string where a cell is expected gives the same kind of warning, about C.
            var cell = Solve.Component(new GhVaCurtainWallCellVerticalDecompose(), new GH_String("cell"));
            Assert.Contains("Failed to collect 'C' parameter.", Solve.Warnings(cell));
            Assert.Empty(Solve.Output(cell, 0));
        }

        [Fact]
        public void ExtendTakesTheTopToTheGeometryAbove()
        {
            GhVaCurtainWall wall = CurtainWall(new LineCurve(new Point3d(0, 0, 0), new Point3d(4, 0, 0)), new GhVaCurtainWallOption());
            var slab = new Box(Plane.WorldXY, new Interval(-1, 5), new Interval(-1, 1), new Interval(4.5, 4.8)).ToBrep();
            var floor = new Box(Plane.WorldXY, new Interval(-1, 5), new Interval(-1, 1), new Interval(-0.3, 0.5)).ToBrep();

            // Mode 0 moves the top to the slab's underside at 4.5.
            GhVaCurtainWall top = Solve.Single<GhVaCurtainWall>(Solve.Component(new GhVaCurtainWallExtend(), wall, 0, new GH_Brep(slab)), 0);
            // Mode 1 moves the base to the floor's top at 0.5, while the top stays at the default
            // height.
            GhVaCurtainWall bottom = Solve.Single<GhVaCurtainWall>(Solve.Component(new GhVaCurtainWallExtend(), wall, 1, new GH_Brep(floor)), 0);

            Assert.NotEqual(wall.Id, top.Id);
            Assert.Equal((0.0, 4.5), (top.ClippingBox.Min.Z, top.ClippingBox.Max.Z));
            Assert.Equal((0.5, Tibo.CurtainWalls.DefaultHeight), (bottom.ClippingBox.Min.Z, bottom.ClippingBox.Max.Z));
        }
    }
}
