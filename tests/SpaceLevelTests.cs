/*
 * Tests the space, space style, level and building components by solving each one with
 * Solve.Component. Passing a component's output parameter instead of a value wires it in, so the
 * downstream solve also adds and runs that upstream component. Most tests build a value with a
 * creator, pass it through the matching decomposer and check each output index against what went
 * in. Geometry is compared through bounding boxes with a 1e-9 tolerance. Levels come from a local
 * helper that can nest sub-levels.
 */
using System.Linq;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using Rhino.Geometry;
using VisualARQ.Grasshopper.Components;
using VisualARQ.Grasshopper.Types;
using Xunit;

namespace Tests
{
    /// <summary>The space, level and building components, wired as in a definition.</summary>
    public class SpaceLevelTests
    {
        /// <summary>
        /// A Rectangle3d starts at its plane's origin, so the square spans 0 to size in x and y at
        /// height z.
        /// </summary>
        static Curve Square(double size, double z = 0)
        {
            return new Rectangle3d(new Plane(new Point3d(0, 0, z), Vector3d.ZAxis), size, size).ToNurbsCurve();
        }

        [Fact]
        public void SpaceIsMadeOnItsBoundaryAndReadBack()
        {
            // Space options from a default style and a height of 2.5. The output parameter, not
            // its value, is handed on, so the space is solved with this component upstream.
            var options = Solve.Component(new GhVaSpaceOptionCreate(), new GhVaSpaceStyle(), 2.5);
            var space = Solve.Component(new GhVaSpaceCreate(), new GH_Curve(Square(4)), options.Params.Output[0]);
            // The decomposer's outputs are read by index: surface, boundary curve, centre point,
            // options.
            var parts = Solve.Component(new GhVaSpaceComponents(), space.Params.Output[0]);

            Solve.AssertBox(new BoundingBox(0, 0, 0, 4, 4, 0), Solve.Single<Brep>(parts, 0).GetBoundingBox(true));
            // The boundary starts at a corner, and a quarter of its domain is the next corner of
            // the 4 by 4 square, 4 away. The comparison uses 6 decimal places.
            Assert.Equal(4, Solve.Single<Curve>(parts, 1).PointAtStart.DistanceTo(Solve.Single<Curve>(parts, 1).PointAt(Solve.Single<Curve>(parts, 1).Domain.ParameterAt(0.25))), 6);
            // The centre point of a square spanning 0 to 4 is (2, 2, 0).
            Assert.Equal(new Point3d(2, 2, 0), Solve.Single<Point3d>(parts, 2));
            Assert.Equal(2.5, Solve.Single<GhVaSpaceOption>(parts, 3).height());

            GhVaSpace made = Solve.Single<GhVaSpace>(space, 0);
            // The clipping box rises from the base by the option height of 2.5.
            Solve.AssertBox(new BoundingBox(0, 0, 0, 4, 4, 2.5), made.ClippingBox);
            // For the 4 by 4 square, area is 4 × 4 = 16, perimeter is 4 × 4 = 16 and volume is 16
            // × 2.5 = 40. They are read from the space's database object by property name.
            Assert.Equal((16.0, 16.0, 40.0), ((double)Tibo.Properties.Get(made.DbObject, "area"), (double)Tibo.Properties.Get(made.DbObject, "perimeter"), (double)Tibo.Properties.Get(made.DbObject, "volume")));
        }

        [Fact]
        public void SpaceOnAPlanarSurfaceKeepsItAndOnAPointHasNoBoundary()
        {
            Brep floor = Brep.CreateTrimmedPlane(Plane.WorldXY, Square(3));
            // A default-constructed option is passed as persistent data, so no options component
            // is wired in.
            var onSurface = Solve.Component(new GhVaSpaceComponents(), Solve.Component(new GhVaSpaceCreate(), new GH_Brep(floor), new GhVaSpaceOption()).Params.Output[0]);
            Assert.NotNull(Solve.Single<Brep>(onSurface, 0));
            // A surface base still yields exactly one boundary curve.
            Assert.Single(Solve.Output(onSurface, 1));

            // With a point as base, the space has no base curves and keeps the point.
            var atPoint = Solve.Component(new GhVaSpaceCreate(), new GH_Point(new Point3d(1, 2, 0)), new GhVaSpaceOption());
            GhVaSpace placed = Solve.Single<GhVaSpace>(atPoint, 0);
            Assert.Empty(placed.BaseCurves());
            Assert.Equal(new Point3d(1, 2, 0), placed.BasePoint());
        }

        [Fact]
        public void SpaceRefusesAnOpenCurve()
        {
            // An open line is neither a point, a closed curve nor a surface, so the creator errors
            // and outputs nothing.
            var space = Solve.Component(new GhVaSpaceCreate(), new GH_Curve(new LineCurve(Point3d.Origin, new Point3d(1, 0, 0))), new GhVaSpaceOption());
            Assert.Empty(Solve.Output(space, 0));
            Assert.Contains("The base must be a point, a closed planar curve or a planar surface.", space.RuntimeMessages(GH_RuntimeMessageLevel.Error));
        }

        [Fact]
        public void SpaceStyleIsReadBackAsMade()
        {
            // Inputs in order are the name, three flags and a label text that is passed through
            // verbatim.
            var style = Solve.Component(new GhVaSpaceStyleCreate(), "Office", false, true, false, "[[SpName]]");
            var parts = Solve.Component(new GhVaSpaceStyleDecompose(), style.Params.Output[0]);
            Assert.Equal("Office", Solve.Single<string>(parts, 0));
            Assert.Equal((false, true, false, "[[SpName]]"), (Solve.Single<bool>(parts, 1), Solve.Single<bool>(parts, 2), Solve.Single<bool>(parts, 3), Solve.Single<string>(parts, 4)));

            var options = Solve.Component(new GhVaSpaceOptionComponents(), Solve.Component(new GhVaSpaceOptionCreate(), style.Params.Output[0], 3.2).Params.Output[0]);
            // Equal Ids show that the options refer to the same style object.
            Assert.Equal(Solve.Single<GhVaSpaceStyle>(style, 0).Id, Solve.Single<GhVaSpaceStyle>(options, 0).Id);
            Assert.Equal(3.2, Solve.Single<double>(options, 1));
        }

        [Fact]
        public void ObsoleteSpaceStyleIsReadBackWithItsDefaults()
        {
            // Only the name is supplied, so the decomposer reports the obsolete creator's defaults
            // for the remaining fields.
            var style = Solve.Component(new GhVaSpaceStyleCreate_OBSOLETE(), "Old style");
            var parts = Solve.Component(new GhVaSpaceStyleDecompose_OBSOLETE(), style.Params.Output[0]);
            Assert.Equal("Old style", Solve.Single<string>(parts, 0));
            Assert.True(Solve.Single<bool>(parts, 1));
            // The prefix output is found by its name rather than by a fixed index.
            Assert.Equal("Area:", Solve.Single<string>(parts, parts.Params.Output.FindIndex(p => p.Name == "Area prefix")));
        }

        static GhVaLevel Level(string name, double elevation, params GhVaLevel[] subLevels)
        {
            var subs = new VisualARQ.Grasshopper.Parameters.GhVaLevelParam();
            subs.SetPersistentData(subLevels.Cast<object>().ToArray());
            // The three values after elevation are fixed at 1.2, 0.1 and −0.1, and the level test
            // reads them back. Sub-levels are wired only when given: a null input is skipped by
            // Solve.Component and stays unset.
            return Solve.Single<GhVaLevel>(Solve.Component(new GhVaLevelCreate(), name, elevation, 1.2, 0.1, -0.1, subLevels.Length > 0 ? subs : null), 0);
        }

        [Fact]
        public void LevelIsReadBackAsMade()
        {
            var parts = Solve.Component(new GhVaLevelComponents(), Level("Ground", 0.5, Level("Mezzanine", 1.8)));
            Assert.Equal(("Ground", 0.5, 1.2, 0.1, -0.1), (Solve.Single<string>(parts, 0), Solve.Single<double>(parts, 1), Solve.Single<double>(parts, 2), Solve.Single<double>(parts, 3), Solve.Single<double>(parts, 4)));
            Assert.Equal("Mezzanine", Solve.Single<GhVaLevel>(parts, 5).name());
        }

        [Fact]
        public void BuildingHoldsItsLevelsInElevationOrder()
        {
            var levels = new VisualARQ.Grasshopper.Parameters.GhVaLevelParam();
            // The levels are given out of order, First at 3.0 before Ground at 0.0.
            levels.SetPersistentData(Level("First", 3.0), Level("Ground", 0.0));
            var building = Solve.Component(new GhVaBuildingCreate(), "Block A", 10.0, levels);
            var parts = Solve.Component(new GhVaBuildingComponents(), building.Params.Output[0]);

            Assert.Equal(("Block A", 10.0), (Solve.Single<string>(parts, 0), Solve.Single<double>(parts, 1)));
            // The building lists Ground before First, sorted by elevation rather than input order.
            Assert.Equal(new[] { "Ground", "First" }, Solve.Output(parts, 2).Cast<GhVaLevel>().Select(l => l.name()));
        }

        [Fact]
        public void GetLevelFindsTheLevelsAnObjectStandsOn()
        {
            var levels = new VisualARQ.Grasshopper.Parameters.GhVaLevelParam();
            // First holds Gallery as a sub-level.
            levels.SetPersistentData(Level("Ground", 0.0), Level("First", 3.0, Level("Gallery", 1.5)), Level("Roof", 9.0));
            GhVaBuilding building = Solve.Single<GhVaBuilding>(Solve.Component(new GhVaBuildingCreate(), "Block B", 1.0, levels), 0);
            var box = new GH_Box(new Box(Plane.WorldXY, new Interval(0, 1), new Interval(0, 1), new Interval(5.6, 7)));

            // The box spans z 5.6 to 7. The first output is expected to list First and Gallery,
            // and the second output First alone.
            var found = Solve.Component(new GhVaGetLevel(), box, building);
            Assert.Equal(new[] { "First", "Gallery" }, Solve.Output(found, 0).Cast<GhVaLevel>().Select(l => l.name()));
            Assert.Equal("First", Solve.Single<GhVaLevel>(found, 1).name());

            var below = Solve.Component(new GhVaGetLevel(), new GH_Point(new Point3d(0, 0, -5)), building);
            // A point at z −5 lies below every level, so no level is found.
            Assert.Empty(Solve.Output(below, 0));
        }
    }
}
