/*
 * Runs each wall component on its own, as a definition wires it, and reads outputs back by index,
 * so that values given to a Create component come out of the matching Decompose outputs. Style
 * builds one layer per thickness and then a style from them. A second style built with a name
 * already in use gives back the first one's id. Placement is checked through clipping boxes: layer
 * thicknesses and alignment give the width, and the style or option gives the height.
 */
using System.Collections.Generic;
using System.Linq;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using Rhino.Geometry;
using VisualARQ.Grasshopper.Components;
using VisualARQ.Grasshopper.Types;
using Xunit;

namespace Tests
{
    /// <summary>The wall components, wired as in a definition.</summary>
    public class WallTests
    {
        /// <summary>
        /// Each thickness becomes one layer named "Layer", in order. The style also takes 2.7, 1
        /// and 2, which its Decompose returns at outputs 2 to 4.
        /// </summary>
        static GhVaWallStyle Style(string name, params double[] thicknesses)
        {
            var layers = thicknesses.Select(t => Solve.Single<GhVaWallComponent>(Solve.Component(new GhVaWallComponentCreate(), "Layer", t), 0)).ToArray();
            return Solve.Single<GhVaWallStyle>(Solve.Component(new GhVaWallStyleCreate(), name, Solve.Components(layers), 2.7, 1, 2), 0);
        }

        [Fact]
        public void LayerIsReadBackAsMade()
        {
            // After the name, the inputs come back at outputs 1 to 7 in order: 0.15, three flags,
            // 0.1, -0.05 and the integer 1.
            var layer = Solve.Component(new GhVaWallComponentCreate(), "Brick", 0.15, true, true, false, 0.1, -0.05, 1);
            var parts = Solve.Component(new GhVaWallComponentDecompose(), layer.Params.Output[0]);

            Assert.Equal("Brick", Solve.Single<string>(parts, 0));
            Assert.Equal(0.15, Solve.Single<double>(parts, 1));
            Assert.Equal(new[] { true, true, false }, new[] { Solve.Single<bool>(parts, 2), Solve.Single<bool>(parts, 3), Solve.Single<bool>(parts, 4) });
            Assert.Equal((0.1, -0.05, 1), (Solve.Single<double>(parts, 5), Solve.Single<double>(parts, 6), Solve.Single<int>(parts, 7)));
        }

        [Fact]
        public void LayerNeedsAPositiveThickness()
        {
            // The input named "T" must reject a size that is not positive.
            Solve.AssertNeedsPositiveSize(() => new GhVaWallComponentCreate(), "T");
        }

        [Fact]
        public void StyleIsReadBackAsMadeAndReplacesOneOfTheSameName()
        {
            GhVaWallStyle first = Style("Cavity", 0.1);
            // Same name as the first style, so the same id must come back.
            GhVaWallStyle style = Style("Cavity", 0.1, 0.05, 0.1);
            Assert.Equal(first.Id, style.Id);

            var parts = Solve.Component(new GhVaWallStyleDecompose(), style);
            Assert.Equal("Cavity", Solve.Single<string>(parts, 0));
            Assert.Equal(new[] { 0.1, 0.05, 0.1 }, Solve.Output(parts, 1).Cast<GhVaWallComponent>().Select(l => l.Value("Thickness", 0.0)));
            Assert.Equal((2.7, 1, 2), (Solve.Single<double>(parts, 2), Solve.Single<int>(parts, 3), Solve.Single<int>(parts, 4)));
            // 0.1 + 0.05 + 0.1 = 0.25, compared to 9 decimals to absorb rounding in the sum.
            Assert.Equal(0.25, style.Thickness(), 9);
        }

        [Fact]
        public void OptionsAreReadBackAsMade()
        {
            GhVaWallStyle style = Style("Options test", 0.3);
            var options = Solve.Component(new GhVaWallOptionCreate(), style, 2, 0.05, 4.0);
            var parts = Solve.Component(new GhVaWallOptionComponents(), options.Params.Output[0]);

            Assert.Equal(style.Id, Solve.Single<GhVaWallStyle>(parts, 0).Id);
            Assert.Equal((2, 0.05, 4.0), (Solve.Single<int>(parts, 1), Solve.Single<double>(parts, 2), Solve.Single<double>(parts, 3)));
        }

        [Fact]
        public void WallIsMadeAlongItsPathAndReadBack()
        {
            GhVaWallStyle style = Style("Solid 30", 0.3);
            // Integer 1 must read back as kCenter, and a height of 0 is kept as given.
            var options = Solve.Component(new GhVaWallOptionCreate(), style, 1, 0.0, 0.0);
            var wall = Solve.Component(new GhVaWallCreate(), new LineCurve(new Point3d(0, 0, 1), new Point3d(5, 0, 1)), options.Params.Output[0]);
            var parts = Solve.Component(new VisualARQ.Grasshopper.Components.GhVaWallComponents(), wall.Params.Output[0]);

            Curve path = Solve.Single<Curve>(parts, 0);
            Assert.Equal((new Point3d(0, 0, 1), new Point3d(5, 0, 1)), (path.PointAtStart, path.PointAtEnd));
            GhVaWallOption option = Solve.Single<GhVaWallOption>(parts, 1);
            Assert.Equal((VaDbWall.Alignment.kCenter, 0.0), (option.alignment(), option.height()));

            GhVaWall made = Solve.Single<GhVaWall>(wall, 0);
            // Centred, the 0.3 thick style spans y -0.15 to 0.15. With the option's height at 0,
            // the top is at 3.7: the path's z of 1 plus the 2.7 given to the style.
            Solve.AssertBox(new BoundingBox(0, -0.15, 1, 5, 0.15, 3.7), made.ClippingBox);
        }

        [Fact]
        public void AlignmentPutsTheWallOnOneSideOfItsPath()
        {
            var path = new LineCurve(new Point3d(0, 0, 0), new Point3d(4, 0, 0));
            // Without a style id, both walls take the default thickness. Alignment 0 puts the wall
            // on the -Y side of the path. Alignment 2 puts it on +Y, and the 0.5 starts it 0.5 off
            // the path. The 2.0 is the height in both boxes.
            GhVaWall left = Solve.Wall(path, new GhVaWallOption(TbDbObjectId.Null, (VaDbWall.Alignment)0, 0.0, 2.0));
            GhVaWall right = Solve.Wall(path, new GhVaWallOption(TbDbObjectId.Null, (VaDbWall.Alignment)2, 0.5, 2.0));

            Solve.AssertBox(new BoundingBox(0, -Tibo.Walls.DefaultThickness, 0, 4, 0, 2), left.ClippingBox);
            Solve.AssertBox(new BoundingBox(0, 0.5, 0, 4, 0.5 + Tibo.Walls.DefaultThickness, 2), right.ClippingBox);
        }

        [Fact]
        public void DeconstructWarnsOfAWallItCannotRead()
        {
            // A number is not a wall, so the W input warns and output 0 stays empty.
            var parts = Solve.Component(new VisualARQ.Grasshopper.Components.GhVaWallComponents(), new GH_Number(3));
            Assert.Contains("Failed to collect 'W' parameter.", Solve.Warnings(parts));
            Assert.Empty(Solve.Output(parts, 0));
        }

        [Fact]
        public void ExtendTakesTheTopToTheGeometryAbove()
        {
            GhVaWall wall = Solve.Wall(new LineCurve(new Point3d(0, 0, 0), new Point3d(4, 0, 0)), new GhVaWallOption());
            var slab = new Box(Plane.WorldXY, new Interval(-1, 5), new Interval(-1, 1), new Interval(4.5, 4.8)).ToBrep();

            // Mode 0 raises the top to the slab's underside at 4.5 and leaves the base at 0.
            GhVaWall top = Solve.Single<GhVaWall>(Solve.Component(new GhVaWallExtend(), wall, 0, new GH_Brep(slab)), 0);
            // Mode 1 lifts the base to 0.5, the top face of this box, and the top stays at the
            // default height.
            GhVaWall bottom = Solve.Single<GhVaWall>(Solve.Component(new GhVaWallExtend(), wall, 1, new GH_Brep(new Box(Plane.WorldXY, new Interval(-1, 5), new Interval(-1, 1), new Interval(-0.3, 0.5)).ToBrep())), 0);

            // The extended wall has its own id, distinct from the source wall's.
            Assert.NotEqual(wall.Id, top.Id);
            Assert.Equal((0.0, 4.5), (top.ClippingBox.Min.Z, top.ClippingBox.Max.Z));
            Assert.Equal((0.5, Tibo.Walls.DefaultHeight), (bottom.ClippingBox.Min.Z, bottom.ClippingBox.Max.Z));
        }

        [Fact]
        public void WallFromSolidKeepsTheSolidAndPath()
        {
            var solid = new Box(Plane.WorldXY, new Interval(0, 3), new Interval(0, 1), new Interval(0, 2)).ToBrep();
            var path = new LineCurve(new Point3d(0, 0.5, 0), new Point3d(3, 0.5, 0));
            // The wall takes the solid's exact bounding box, and its path ends where the given
            // line ends.
            GhVaWall wall = Solve.Single<GhVaWall>(Solve.Component(new GhVaWallFromSolid(), new GhVaWallStyle(), solid, path), 0);

            Assert.Equal(solid.GetBoundingBox(true), wall.ClippingBox);
            Assert.Equal(path.PointAtEnd, wall.PathCurve().PointAtEnd);
        }

        [Fact]
        public void LayerPropertiesAreOverriddenOnACopyAndReadBack()
        {
            GhVaWallStyle style = Style("Three layers", 0.1, 0.2, 0.05);
            GhVaWall wall = Solve.Wall(new LineCurve(Point3d.Origin, new Point3d(2, 0, 0)), new GhVaWallOption(style.Id, VaDbWall.Alignment.kCenter, 0, 0));
            var indices = new Grasshopper.Kernel.Parameters.Param_Integer();
            // Indices pair with the values below by position. Layer 2 gets 0.08, and layer 0 gets
            // the text "by style", which leaves it at the style's 0.1.
            indices.SetPersistentData(2, 0);
            var thickness = new Grasshopper.Kernel.Parameters.Param_GenericObject();
            thickness.SetPersistentData(new GH_Number(0.08), new GH_String("by style"));
            var set = Solve.Component(new GhVaWallSetLayerProperties(), wall, indices, thickness);
            var get = Solve.Component(new GhVaWallGetLayerProperties(), set.Params.Output[0]);
            // The source wall is read too; its layer 2 still being 0.05 shows the override went
            // onto a copy.
            var original = Solve.Component(new GhVaWallGetLayerProperties(), wall);

            Assert.Equal(new[] { 0.1, 0.2, 0.08 }, Solve.Output(get, 0).Select(n => ((GH_Number)n).Value));
            Assert.Equal(new[] { 0.1, 0.2, 0.05 }, Solve.Output(original, 0).Select(n => ((GH_Number)n).Value));
            // 0.1 + 0.2 + 0.08 = 0.38.
            Assert.Equal(0.38, Solve.Single<GhVaWall>(set, 0).Thickness(), 9);
        }

        [Fact]
        public void SplitMakesTwoWallsAtTheClosestPointOfThePath()
        {
            GhVaWall wall = Solve.Wall(new LineCurve(Point3d.Origin, new Point3d(10, 0, 0)), new GhVaWallOption());
            // The closest path point to (4, 3, 0) is (4, 0, 0), so the halves run from 0 to 4 and
            // from 4 to 10, checked to 6 decimals.
            var halves = Solve.Output(Solve.Component(new GhVaWallSplit_OBSOLETE(), wall, new Point3d(4, 3, 0)), 0).Cast<GhVaWall>().ToList();

            Assert.Equal(2, halves.Count);
            Assert.Equal(4.0, halves[0].PathCurve().PointAtEnd.X, 6);
            Assert.Equal(4.0, halves[1].PathCurve().PointAtStart.X, 6);
            Assert.Equal(10.0, halves[1].PathCurve().PointAtEnd.X, 6);
        }
    }
}
