/*
 * Drives the opening components as a definition would: frames go into styles, styles and profiles
 * go into options, and options with a wall and a point go into the opening creator. Each result is
 * read back through its decomposer by output index. Besides these round trips, the tests check the
 * defaults, the obsolete options creator, and the box an opening takes from its alignments, offset
 * and elevation. Walls come from a shared helper with default options, and they measure 0.2 across
 * in the boxes below.
 */
using System.Linq;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Types;
using Rhino.Geometry;
using VisualARQ.Grasshopper.Components;
using VisualARQ.Grasshopper.Types;
using Xunit;

namespace Tests
{
    /// <summary>The opening components, wired as in a definition.</summary>
    public class OpeningTests
    {
        static GhVaWall Wall(Point3d start, Point3d end)
        {
            return Solve.Wall(new LineCurve(start, end), new GhVaWallOption());
        }

        [Fact]
        public void FrameIsReadBackAsMade()
        {
            var frame = Solve.Component(new GhVaOpeningFrameCreate(), "Lining", 0.03, 0.15);
            var parts = Solve.Component(new GhVaOpeningFrameDecompose(), frame.Params.Output[0]);

            Assert.Equal(("Lining", 0.03, 0.15), (Solve.Single<string>(parts, 0), Solve.Single<double>(parts, 1), Solve.Single<double>(parts, 2)));
        }

        [Fact]
        public void FrameNeedsAPositiveWidth()
        {
            // A negative width makes the creator fail with an error and output nothing.
            var negative = Solve.Component(new GhVaOpeningFrameCreate(), "Lining", -0.03, 0.15);
            Assert.Empty(Solve.Output(negative, 0));
            Assert.Contains("Solution error: Invalid input", negative.RuntimeMessages(GH_RuntimeMessageLevel.Error));
        }

        [Fact]
        public void StyleIsReadBackWithItsFramesOnlyAndReplacesOneOfTheSameName()
        {
            var frame = Solve.Made<GhVaOpeningFrame>(new GhVaOpeningFrameCreate(), "Lining", 0.03, 0.15);
            // A door frame from the door family is given alongside the opening frame to check that
            // it is filtered out.
            var doorFrame = Solve.Made<GhVaDoorFrame>(new GhVaDoorFrameCreate(), "Door frame", 0.05);
            VA_Profile profile = Solve.Profile("Hole 100x100", 1.0, 1.0);
            var hostTypes = new Param_Integer();
            // Host types 0 and 3 go in as list data and are read back at output 4.
            hostTypes.SetPersistentData(0, 3);

            GhVaOpeningStyle first = Solve.Made<GhVaOpeningStyle>(new GhVaOpeningStyleCreate(), "Service hole", Solve.Components(frame), profile);
            // This call uses the same name as the first style, so it updates that style and keeps
            // its Id.
            GhVaOpeningStyle style = Solve.Made<GhVaOpeningStyle>(new GhVaOpeningStyleCreate(), "Service hole", Solve.Components(frame, doorFrame), profile, null, hostTypes, 1);
            Assert.Equal(first.Id, style.Id);

            var parts = Solve.Component(new GhVaOpeningStyleDecompose(), style);
            Assert.Equal("Service hole", Solve.Single<string>(parts, 0));
            GhVaOpeningFrame copy = Assert.IsType<GhVaOpeningFrame>(Assert.Single(Solve.Output(parts, 1)));
            // The single frame that comes back is a copy whose Width and Depth values match what
            // went in.
            Assert.Equal((0.03, 0.15), (copy.Value("Width", 0.0), copy.Value("Depth", 0.0)));
            Assert.Equal(profile.Id, Solve.Single<VA_Profile>(parts, 2).Id);
            // With no block given, output 3 falls back to the document's default block Id.
            Assert.Equal(Tibo.Kernel.DefaultBlock(Tibo.Database.Active), Solve.Single<VA_Profile>(parts, 3).Id);
            Assert.Equal(new[] { 0, 3 }, Solve.Output(parts, 4).Select(n => ((GH_Integer)n).Value));
            Assert.Equal(1, Solve.Single<int>(parts, 5));
        }

        [Fact]
        public void OptionsAreReadBackAsMade()
        {
            GhVaOpeningStyle style = Solve.Made<GhVaOpeningStyle>(new GhVaOpeningStyleCreate(), "Options test", Solve.Components(Solve.Made<GhVaOpeningFrame>(new GhVaOpeningFrameCreate(), "F", 0.02, 0.1)), Solve.Profile("P", 1, 1));
            VA_Profile profile = Solve.Profile("Hole 60x40", 0.6, 0.4);
            // Seven inputs: style, profile, three integer codes, an offset and an elevation.
            var options = Solve.Component(new GhVaOpeningOptionCreate(), style, profile, 1, 2, 0, 0.03, 1.2);
            var parts = Solve.Component(new GhVaOpeningOptionComponents(), options.Params.Output[0]);

            Assert.Equal(style.Id, Solve.Single<GhVaOpeningStyle>(parts, 0).Id);
            Assert.Equal(profile.Id, Solve.Single<VA_Profile>(parts, 1).Id);
            Assert.Equal(new[] { 1, 2, 0 }, new[] { 2, 3, 4 }.Select(i => Solve.Single<int>(parts, i)));
            Assert.Equal((0.03, 1.2), (Solve.Single<double>(parts, 5), Solve.Single<double>(parts, 6)));
        }

        [Fact]
        public void OptionsTakeTheInputsTheirDeconstructGivesWithNeutralDefaults()
        {
            var create = new GhVaOpeningOptionCreate();
            var deconstruct = new GhVaOpeningOptionComponents();
            // Each input of the creator has the same name, nickname and parameter type as the
            // matching output of the decomposer, in order, so the two can be wired back to back.
            Assert.Equal(deconstruct.Params.Output.Select(p => (p.Name, p.NickName, p.GetType())), create.Params.Input.Select(p => (p.Name, p.NickName, p.GetType())));

            // The current and obsolete creators, each solved with no inputs, give the same
            // defaults.
            foreach (GH_Component component in new GH_Component[] { create, new GhVaOpeningOptionCreate_OBSOLETE() })
            {
                var parts = Solve.Component(new GhVaOpeningOptionComponents(), Solve.Made<GhVaOpeningOption>(component));
                Assert.True(Solve.Single<GhVaOpeningStyle>(parts, 0).Id.IsNull);
                Assert.True(Solve.Single<VA_Profile>(parts, 1).Id.IsNull);
                Assert.Equal(new[] { 0, 1, 1 }, new[] { 2, 3, 4 }.Select(i => Solve.Single<int>(parts, i)));
                Assert.Equal((0.0, 0.0), (Solve.Single<double>(parts, 5), Solve.Single<double>(parts, 6)));
            }
        }

        [Fact]
        public void ObsoleteOptionsAreMadeAsTheCurrentOnes()
        {
            // The obsolete creator's codes 1, 0, 2 come back as top, left and exterior alignment.
            var options = Solve.Component(new GhVaOpeningOptionCreate_OBSOLETE(), null, null, 1, 0, 2, 0.1, 2.2);
            GhVaOpeningOption option = Solve.Single<GhVaOpeningOption>(options, 0);

            Assert.Equal((VaDbOpening.VerticalAlignment.kTop, VaDbOpening.HorizontalAlignment.kLeft, VaDbOpening.Alignment.kExterior), (option.verticalAlignment(), option.horizontalAlignment(), option.insertAlignment()));
            Assert.Equal((0.1, 2.2), (option.alignmentOffset(), option.elevation()));
        }

        [Fact]
        public void OpeningIsInsertedOnTheWallsPathAndReadBack()
        {
            GhVaWall wall = Wall(new Point3d(0, 0, 0), new Point3d(0, 5, 0));
            var options = Solve.Component(new GhVaOpeningOptionCreate(), null, null, 0, 1, 1, 0.0, 0.5);
            // The point is 0.3 off the path along X and at height 1.
            var opening = Solve.Component(new GhVaOpeningCreate(), wall, new Point3d(0.3, 2, 1), options.Params.Output[0]);
            var parts = Solve.Component(new GhVaOpeningComponents(), opening.Params.Output[0]);

            // The opening's point is projected onto the path at (0, 2, 1).
            Assert.Equal(new Point3d(0, 2, 1), Solve.Single<Point3d>(parts, 0));
            GhVaOpeningOption option = Solve.Single<GhVaOpeningOption>(parts, 1);
            Assert.Equal((VaDbOpening.HorizontalAlignment.kCenter, 0.5), (option.horizontalAlignment(), option.elevation()));
            // The box fills the wall across X from -0.1 to 0.1 and is 1 wide, centred on y = 2.
            // Its bottom at 1.5 matches the point's height 1 plus the 0.5 elevation.
            Solve.AssertBox(new BoundingBox(-0.1, 1.5, 1.5, 0.1, 2.5, 2.5), Solve.Single<GhVaOpening>(opening, 0).ClippingBox);
        }

        [Fact]
        public void OpeningIsPlacedByItsAlignmentsAndOffset()
        {
            GhVaWall wall = Wall(new Point3d(0, 0, 0), new Point3d(6, 0, 0));
            // The profile is 0.6 by 0.4, with codes 1, 2, 0, offset -0.05 and elevation 2.
            var options = Solve.Component(new GhVaOpeningOptionCreate(), null, Solve.Profile("Hole 60x40", 0.6, 0.4), 1, 2, 0, -0.05, 2.0);
            GhVaOpening opening = Solve.Made<GhVaOpening>(new GhVaOpeningCreate(), wall, new Point3d(3, 0, 0), options.Params.Output[0]);

            // Along X the box ends at the point's x = 3 and runs 0.6 back to 2.4. Across the wall
            // it is shifted by the -0.05 offset, from -0.1..0.1 to -0.15..0.05. In height it ends
            // at the 2.0 elevation and runs 0.4 down to 1.6.
            Solve.AssertBox(new BoundingBox(2.4, -0.15, 1.6, 3, 0.05, 2.0), opening.ClippingBox);
        }

        [Fact]
        public void OpeningNeedsAHost()
        {
            var opening = Solve.Component(new GhVaOpeningCreate(), null, new Point3d(1, 0, 0));
            // Without the wall W the creator only warns and outputs nothing.
            Assert.Contains("Input parameter W failed to collect data", Solve.Warnings(opening));
            Assert.Empty(Solve.Output(opening, 0));
        }
    }
}
