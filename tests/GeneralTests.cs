/*
 * Checks the components that work on objects of any family: adding, subtracting and extracting
 * solids, area, volume and thickness, class tests, and explode. It also checks that the style
 * creator of each family works when given no components. Most tests start from one wall made by a
 * shared helper, 5 long along X, and compare each result with numbers worked out from that wall's
 * size.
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
    /// <summary>The general components, on objects the family components made.</summary>
    public class GeneralTests
    {
        /// <summary>A wall of the default style (0.2 thick, 3 high) along X from 0 to 5.</summary>
        static GhVaWall Wall()
        {
            // Default options give the wall the default style; the area 15, volume 3 and thickness
            // 0.2 checked below follow from these sizes.
            return Solve.Wall(new LineCurve(new Point3d(0, 0, 0), new Point3d(5, 0, 0)), new GhVaWallOption());
        }

        static Brep Box(double x0, double x1)
        {
            // The box is 2 across Y and 1 high, so it sticks out of the 0.2 thick wall on both
            // sides.
            return new Box(Plane.WorldXY, new Interval(x0, x1), new Interval(-1, 1), new Interval(0, 1)).ToBrep();
        }

        [Fact]
        public void StyleCreatorsMakeAStyleWithNoComponentsWhenNoneAreGiven()
        {
            VA_Profile profile = Solve.Profile("P", 1, 2);
            // The opening, door and window creators also need a profile, so it goes at the index
            // each one expects, after nulls for the inputs before it.
            var pairs = new (GH_Component create, GH_Component decompose, object[] inputs)[]
            {
                (new GhVaWallStyleCreate(), new GhVaWallStyleDecompose(), new object[] { "Bare" }),
                (new GhVaSlabStyleCreate(), new GhVaSlabStyleDecompose(), new object[] { "Bare" }),
                (new GhVaStairStyleCreate(), new GhVaStairStyleDecompose(), new object[] { "Bare" }),
                (new GhVaRailingStyleCreate(), new GhVaRailingStyleDecompose(), new object[] { "Bare" }),
                (new GhVaCurtainWallStyleCreate(), new GhVaCurtainWallStyleDecompose(), new object[] { "Bare" }),
                (new GhVaOpeningStyleCreate(), new GhVaOpeningStyleDecompose(), new object[] { "Bare", null, profile }),
                (new GhVaDoorStyleCreate(), new GhVaDoorStyleDecompose(), new object[] { "Bare", null, null, profile }),
                (new GhVaWindowStyleCreate(), new GhVaWindowStyleDecompose(), new object[] { "Bare", null, null, profile }),
            };
            foreach (var (create, decompose, inputs) in pairs)
            {
                // Each creator's output goes straight into its decomposer, whose output 1 must be
                // an empty component list.
                var parts = Solve.Component(decompose, Solve.Component(create, inputs).Params.Output[0]);
                Assert.Equal("Bare", Solve.Single<string>(parts, 0));
                Assert.Empty(Solve.Output(parts, 1));
            }
        }

        [Fact]
        public void SolidsAreAddedSubtractedAndExtractedOnCopies()
        {
            GhVaWall wall = Wall();
            var added = Solve.Component(new GhVaAddSolids(), wall, new GH_Brep(Box(6, 7)));
            var subtracted = Solve.Component(new GhVaSubtractSolids(), added.Params.Output[0], new GH_Brep(Box(1, 2)));
            var extracted = Solve.Component(new GhVaExtractSolids(), subtracted.Params.Output[0]);

            // X from 0 to 7 covers the wall and the added box at 6 to 7, and Y from -1 to 1 comes
            // from that box; subtracting 1 to 2 leaves these extents as they were.
            Solve.AssertBox(new BoundingBox(0, -1, 0, 7, 1, 3), Solve.Single<GhVaProduct>(subtracted, 0).ClippingBox);
            // The extracted solids come back in the order they were applied: the added box at x =
            // 6 first, then the subtracted one at x = 1.
            Assert.Equal(new[] { 6.0, 1.0 }, Solve.Output(extracted, 1).Select(brep => ((GH_Brep)brep).Value.GetBoundingBox(true).Min.X));
            Solve.AssertBox(wall.ClippingBox, Solve.Single<GhVaProduct>(extracted, 0).ClippingBox);
            // The original wall carries no solids, so each component works on a copy, and the
            // added result has a new Id.
            Assert.Empty(Tibo.Booleans.Extract(wall.DbObject));
            Assert.NotEqual(wall.Id, Solve.Single<GhVaProduct>(added, 0).Id);
        }

        [Fact]
        public void AreaVolumeAndThicknessAreTheObjectsFigures()
        {
            GhVaWall wall = Wall();
            // Area 15 = 5 long × 3 high, and volume 3 = 15 × 0.2 thick, each compared to nine
            // decimals.
            Assert.Equal(15.0, Solve.Single<double>(Solve.Component(new GhVaGetArea(), wall), 0), 9);
            Assert.Equal(3.0, Solve.Single<double>(Solve.Component(new GhVaGetVolume(), wall), 0), 9);
            Assert.Equal(0.2, Solve.Single<double>(Solve.Component(new GhVaGetThickness(), wall), 0), 9);

            // A plain curve is neither a wall nor a slab, so the thickness is 0 and the component
            // warns.
            var curve = Solve.Component(new GhVaGetThickness(), new GH_Curve(new LineCurve(Point3d.Origin, new Point3d(1, 0, 0))));
            Assert.Equal(0.0, Solve.Single<double>(curve, 0));
            Assert.Contains("This component only works with Walls and Slabs.", Solve.Warnings(curve));
        }

        [Fact]
        public void IsKindOfMarksTheObjectsOfTheClassAndItsSubclasses()
        {
            var values = new Grasshopper.Kernel.Parameters.Param_GenericObject();
            values.SetPersistentData(new GH_Curve(new LineCurve(Point3d.Origin, new Point3d(1, 0, 0))), new GH_Brep(Box(0, 1)), Wall());
            // Class numbers 18 and 2 mark only the wall, 0 marks only the curve, and 15 marks none
            // of the three.
            Assert.Equal(new[] { false, false, true }, Solve.Output(Solve.Component(new GhVaIsKindOf(), values, 18), 0).Select(b => ((GH_Boolean)b).Value));
            Assert.Equal(new[] { false, false, true }, Solve.Output(Solve.Component(new GhVaIsKindOf(), values, 2), 0).Select(b => ((GH_Boolean)b).Value));
            Assert.Equal(new[] { true, false, false }, Solve.Output(Solve.Component(new GhVaIsKindOf(), values, 0), 0).Select(b => ((GH_Boolean)b).Value));
            Assert.Equal(new[] { false, false, false }, Solve.Output(Solve.Component(new GhVaIsKindOf(), values, 15), 0).Select(b => ((GH_Boolean)b).Value));
        }

        [Fact]
        public void ExplodeGivesTheSolidOfTheComponentsAskedFor()
        {
            var brick = Solve.Component(new GhVaWallComponentCreate(), "Brick", 0.3);
            // The style has one brick layer 0.3 thick; the options and creator then build a wall 5
            // long along X.
            var style = Solve.Component(new GhVaWallStyleCreate(), "Brick wall", brick.Params.Output[0], 3.0, 0, 0);
            var options = Solve.Component(new GhVaWallOptionCreate(), style.Params.Output[0], 1, 0.0, 0.0);
            GhVaWall wall = Solve.Single<GhVaWall>(Solve.Component(new GhVaWallCreate(), new LineCurve(new Point3d(0, 0, 0), new Point3d(5, 0, 0)), options.Params.Output[0]), 0);

            var pieces = Solve.Component(new GhVaExplode(), wall);
            // Before any opening exists, explode gives one solid matching the wall's box at output
            // 2 and nothing at output 0.
            Solve.AssertBox(wall.ClippingBox, ((GH_Brep)Assert.Single(Solve.Output(pieces, 2))).Value.GetBoundingBox(true));
            Assert.Empty(Solve.Output(pieces, 0));

            GhVaOpening opening = Solve.Single<GhVaOpening>(Solve.Component(new GhVaOpeningCreate(), wall, new Point3d(2, 0, 0)), 0);
            // Once an opening is inserted, a plain explode lists it at output 0.
            Assert.Equal(opening.Id, Solve.Single<GhVaOpening>(Solve.Component(new GhVaExplode(), wall), 0).Id);
            // With the recursive flag the opening is taken apart too: output 0 is empty and output
            // 2 holds two solids.
            var recursive = Solve.Component(new GhVaExplode(), wall, true);
            Assert.Empty(Solve.Output(recursive, 0));
            Assert.Equal(2, Solve.Output(recursive, 2).Count);

            GhVaWallComponent Layer(string name) => Solve.Single<GhVaWallComponent>(Solve.Component(new GhVaWallComponentCreate(), name, 0.1), 0);
            // A layer of the same name but 0.1 thick still selects the brick solid, while a layer
            // named Other selects none.
            Assert.Single(Solve.Output(Solve.Component(new GhVaExplode(), wall, false, Layer("Brick")), 2));
            Assert.Empty(Solve.Output(Solve.Component(new GhVaExplode(), wall, false, Layer("Other")), 2));
        }
    }
}
