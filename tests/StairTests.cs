/*
 * Tests the stair slab, style, option and stair components together with their decomposers, each
 * solved with Solve.Component. The local helpers Slab and Style make database objects that later
 * tests pass in as plain input values. The tests check round-tripped values, reuse of a style with
 * the same name, the extents of a straight stair, defaults, the side an alignment puts the stair
 * on, and the messages given for bad input.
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
    /// <summary>The stair components, wired as in a definition.</summary>
    public class StairTests
    {
        static GhVaStairSlab Slab(string name, double thickness)
        {
            // Takes the slab as the single item of the creator's first output.
            return Solve.Single<GhVaStairSlab>(Solve.Component(new GhVaStairSlabCreate(), name, thickness), 0);
        }

        static GhVaStairStyle Style(string name, params GhVaComponent[] components)
        {
            // After the name and the components, the seven fixed values (true, 1.5, true, 0.04,
            // 0.03, false, 0.02) are what the style test reads back at outputs 2 to 8.
            return Solve.Single<GhVaStairStyle>(Solve.Component(new GhVaStairStyleCreate(), name, Solve.Components(components), true, 1.5, true, 0.04, 0.03, false, 0.02), 0);
        }

        [Fact]
        public void SlabIsReadBackAsMade()
        {
            var slab = Solve.Component(new GhVaStairSlabCreate(), "Waist", 0.18);
            var parts = Solve.Component(new GhVaStairSlabDecompose(), slab.Params.Output[0]);

            Assert.Equal("Waist", Solve.Single<string>(parts, 0));
            Assert.Equal(0.18, Solve.Single<double>(parts, 1));
        }

        [Fact]
        public void SlabIsNamedByDefaultAndNeedsAPositiveThickness()
        {
            // The null name is skipped, leaving the input empty, so the creator falls back to the
            // name "Slab".
            Assert.Equal("Slab", Solve.Single<GhVaStairSlab>(Solve.Component(new GhVaStairSlabCreate(), null, 0.1), 0).Name);

            // "T" is the nickname of the thickness input, which the missing-data warning quotes.
            Solve.AssertNeedsPositiveSize(() => new GhVaStairSlabCreate(), "T");
        }

        [Fact]
        public void StyleIsReadBackAsMadeAndReplacesOneOfTheSameName()
        {
            GhVaStairStyle first = Style("Stone", Slab("Old", 0.1));
            // A railing rail is added to the database and passed in as a style component alongside
            // the slab.
            var rail = Tibo.Database.Active.Add("VaDbRailingRail", null, "Not a slab");
            GhVaStairStyle style = Style("Stone", Slab("Waist", 0.2), new GhVaRailingRail(rail.Id));
            // A second style named "Stone" keeps the first one's Id, so the creator reuses the
            // existing style rather than adding one.
            Assert.Equal(first.Id, style.Id);

            var parts = Solve.Component(new GhVaStairStyleDecompose(), style);
            Assert.Equal("Stone", Solve.Single<string>(parts, 0));
            // Only the new slab comes back: the old "Old" slab is gone and the rail is not listed
            // among the slabs.
            GhVaStairSlab slab = Assert.IsType<GhVaStairSlab>(Assert.Single(Solve.Output(parts, 1)));
            Assert.Equal(("Waist", 0.2), (slab.Name, slab.Value("Thickness", 0.0)));
            Assert.Equal((true, 1.5, true), (Solve.Single<bool>(parts, 2), Solve.Single<double>(parts, 3), Solve.Single<bool>(parts, 4)));
            Assert.Equal((0.04, 0.03), (Solve.Single<double>(parts, 5), Solve.Single<double>(parts, 6)));
            Assert.Equal((false, 0.02), (Solve.Single<bool>(parts, 7), Solve.Single<double>(parts, 8)));
        }

        [Fact]
        public void OptionsAreReadBackAsMade()
        {
            GhVaStairStyle style = Style("Options test", Slab("Slab", 0.15));
            // The option inputs in order are style, alignment, height, width, tread count, tread,
            // start slab and end slab. They come back at outputs 1 to 7.
            var options = Solve.Component(new GhVaStairOptionCreate(), style, 2, 2.5, 1.1, 14, 0.27, 0.18, 0.22);
            var parts = Solve.Component(new GhVaStairOptionComponents(), options.Params.Output[0]);

            Assert.Equal(style.Id, Solve.Single<GhVaStairStyle>(parts, 0).Id);
            Assert.Equal((2, 2.5, 1.1), (Solve.Single<int>(parts, 1), Solve.Single<double>(parts, 2), Solve.Single<double>(parts, 3)));
            Assert.Equal((14, 0.27), (Solve.Single<int>(parts, 4), Solve.Single<double>(parts, 5)));
            Assert.Equal((0.18, 0.22), (Solve.Single<double>(parts, 6), Solve.Single<double>(parts, 7)));
        }

        [Fact]
        public void StairIsMadeAlongItsPathAndReadBack()
        {
            GhVaStairStyle style = Style("Concrete", Slab("Slab", 0.2));
            // Alignment 1 is read back as kCenter. The values are 10 treads of 0.3 over a height
            // of 2.0, with no start slab and an end slab of 0.25.
            var options = Solve.Component(new GhVaStairOptionCreate(), style, 1, 2.0, 1.2, 10, 0.3, 0.0, 0.25);
            var stair = Solve.Component(new GhVaStairCreate(), new LineCurve(new Point3d(0, 0, 0), new Point3d(4, 0, 0)), options.Params.Output[0]);
            var parts = Solve.Component(new GhVaStairComponents(), stair.Params.Output[0]);

            Curve path = Solve.Single<Curve>(parts, 0);
            Assert.Equal((new Point3d(0, 0, 0), new Point3d(4, 0, 0)), (path.PointAtStart, path.PointAtEnd));
            GhVaStairOption option = Solve.Single<GhVaStairOption>(parts, 1);
            Assert.Equal((VaDbStair.Alignment.kCenter, 2.0, 1.2, 10), (option.alignment(), option.height(), option.width(), option.treadCount()));
            Assert.Equal((0.3, 0.0, 0.25), (option.tread(), option.startSlabThickness(), option.endSlabThickness()));

            GhVaStair made = Solve.Single<GhVaStair>(stair, 0);
            // The stair runs 10 × 0.3 = 3 along x even though the path is 4 long. Centred
            // alignment splits the width of 1.2 into ±0.6 in y.
            Solve.AssertBox(new BoundingBox(0, -0.6, 0, 3, 0.6, 2), made.ClippingBox);
            // The first step stands on the ground; the last goes down by a riser and the end slab.
            Solve.AssertBox(new BoundingBox(0, -0.6, 0, 0.3, 0.6, 0.2), made.Geometry().First().GetBoundingBox(true));
            // The riser is 2.0 / 10 = 0.2, so the last step starts at 2 − 0.2 − 0.25 = 1.55.
            Solve.AssertBox(new BoundingBox(2.7, -0.6, 1.55, 3, 0.6, 2), made.Geometry().Last().GetBoundingBox(true));
        }

        [Fact]
        public void DefaultsMakeAStoreyHighStairOverItsPath()
        {
            // No inputs are given, so every value comes from the component's defaults.
            var component = Solve.Component(new GhVaStairCreate());
            GhVaStair stair = Solve.Single<GhVaStair>(component, 0);

            Solve.AssertBox(new BoundingBox(0, -Tibo.Stairs.DefaultWidth / 2, 0, 1, Tibo.Stairs.DefaultWidth / 2, Tibo.Stairs.DefaultHeight), stair.ClippingBox);
            Assert.Equal(17, ((GH_Integer)component.GetPropertyValue(stair, new GH_String("stepCount"))).Value);
            // Properties are read by name through GetPropertyValue. The riser must equal 3.0 / 17
            // to 9 decimal places, with one geometry piece per step.
            Assert.Equal(3.0 / 17, ((GH_Number)component.GetPropertyValue(stair, new GH_String("riser"))).Value, 9);
            Assert.Equal(17, stair.Geometry().Count);
        }

        [Fact]
        public void AlignmentPutsTheStairOnOneSideOfItsPath()
        {
            var path = new LineCurve(new Point3d(0, 0, 0), new Point3d(2, 0, 0));
            // These options have no style, a width of 0.8 and a zero tread. The zero tread makes
            // the stair span the whole 2-long path in x, as the boxes below show.
            GhVaStair left = Solve.Single<GhVaStair>(Solve.Component(new GhVaStairCreate(), path, new GhVaStairOption(TbDbObjectId.Null, (VaDbStair.Alignment)0, 1.0, 0.8, 5, 0, 0, 0)), 0);
            GhVaStair right = Solve.Single<GhVaStair>(Solve.Component(new GhVaStairCreate(), path, new GhVaStairOption(TbDbObjectId.Null, (VaDbStair.Alignment)2, 1.0, 0.8, 5, 0, 0, 0)), 0);

            // Alignment 0 puts the width on the negative y side of a path running along +x, and
            // alignment 2 puts it on the positive side.
            Solve.AssertBox(new BoundingBox(0, -0.8, 0, 2, 0, 1), left.ClippingBox);
            Solve.AssertBox(new BoundingBox(0, 0, 0, 2, 0.8, 1), right.ClippingBox);
        }

        [Fact]
        public void StairRefusesAStyleThatIsNoStyle()
        {
            GhVaStairSlab slab = Slab("Loose", 0.1);
            // A slab's Id sits in the style slot. The null path is skipped, and the kernel reports
            // a wrong object type with no output.
            var stair = Solve.Component(new GhVaStairCreate(), null, new GhVaStairOption(slab.Id, VaDbStair.Alignment.kCenter, 0, 0, 0, 0, 0, 0));

            Assert.Empty(Solve.Output(stair, 0));
            Assert.Contains("Solution error: Wrong object type", stair.RuntimeMessages(GH_RuntimeMessageLevel.Error));
        }

        [Fact]
        public void DeconstructWarnsOfAStairItCannotRead()
        {
            // A number cannot be read as a stair, so the input named 'S' fails to collect and
            // every output stays empty.
            var parts = Solve.Component(new GhVaStairComponents(), new GH_Number(3));
            Assert.Contains("Failed to collect 'S' parameter.", Solve.Warnings(parts));
            Assert.Empty(Solve.Output(parts, 0));
        }
    }
}
