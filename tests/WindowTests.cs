/*
 * Makes window parts, styles, options and windows with their Create components and reads them back
 * through the matching Decompose components by output index. Helpers supply a profile named by its
 * size, a wall 6 long on the X axis with a centred option, and a style whose only component is a
 * frame. A second style of the same name keeps the first one's id but takes the new content.
 * Placement tests compare clipping boxes: the profile gives width and height, the frame depth or
 * the wall thickness gives depth, and the option's alignments fix where the point falls.
 */
using System.Collections.Generic;
using System.Linq;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using Quavevia.Grasshopper.Types;
using Rhino.Geometry;
using VisualARQ.Grasshopper.Components;
using VisualARQ.Grasshopper.Types;
using Xunit;

namespace Tests
{
    /// <summary>The window components, wired as in a definition.</summary>
    public class WindowTests
    {
        static VA_Profile Profile(double width, double height)
        {
            // Profile(0.9, 1.4) is named "Rectangle 0.9 x 1.4".
            return Solve.Profile("Rectangle " + width + " x " + height, width, height);
        }

        static GhVaWall Wall(GhVaWallStyle style)
        {
            // A null style gives a null id, so the wall is built with the default style.
            var options = new GhVaWallOption(style == null ? TbDbObjectId.Null : style.Id, VaDbWall.Alignment.kCenter, 0.0, 0.0);
            // Centred on a path along X, the wall spans equally on both sides of y = 0.
            return Solve.Wall(new LineCurve(new Point3d(0, 0, 0), new Point3d(6, 0, 0)), options);
        }

        /// <summary>A style whose only component is a frame of the depth (-1: adjusts to the wall).</summary>
        static GhVaWindowStyle FramedStyle(string name, double depth, VA_Profile profile)
        {
            var frame = Solve.Made<GhVaWindowFrame>(new GhVaWindowFrameCreate(), "Frame", 0.05, depth);
            return Solve.Made<GhVaWindowStyle>(new GhVaWindowStyleCreate(), name, new List<GhVaComponent> { frame }, 0, profile);
        }

        static GhVaWindow Window(GhVaWall wall, Point3d position, GhVaWindowOption options)
        {
            return Solve.Made<GhVaWindow>(new GhVaWindowCreate(), wall, position, options);
        }

        [Fact]
        public void FrameIsReadBackAsMade()
        {
            var frame = Solve.Component(new GhVaWindowFrameCreate(), "Oak", 0.07, 0.12);
            var parts = Solve.Component(new GhVaWindowFrameDecompose(), frame.Params.Output[0]);

            Assert.Equal(("Oak", 0.07, 0.12), (Solve.Single<string>(parts, 0), Solve.Single<double>(parts, 1), Solve.Single<double>(parts, 2)));
        }

        [Fact]
        public void FrameDepthAdjustsToTheWallByDefaultAndItsWidthMustBePositive()
        {
            // With no name or depth given, the frame is named "Frame" and gets depth -1.
            var frame = Solve.Made<GhVaWindowFrame>(new GhVaWindowFrameCreate(), null, 0.05);
            Assert.Equal(("Frame", -1.0), (frame.Name, frame.Value("Depth", 0.0)));

            // The input named "W" must reject a size that is not positive.
            Solve.AssertNeedsPositiveSize(() => new GhVaWindowFrameCreate(), "W");
        }

        [Fact]
        public void GlassIsReadBackAsMade()
        {
            var glass = Solve.Component(new GhVaWindowLeafGlassCreate(), "Muntins", 0.04, 0.02, 2, 3, 0.06);
            var parts = Solve.Component(new GhVaWindowLeafGlassDecompose(), glass.Params.Output[0]);

            Assert.Equal(("Muntins", 0.04, 0.02), (Solve.Single<string>(parts, 0), Solve.Single<double>(parts, 1), Solve.Single<double>(parts, 2)));
            Assert.Equal((2, 3, 0.06), (Solve.Single<int>(parts, 3), Solve.Single<int>(parts, 4), Solve.Single<double>(parts, 5)));
        }

        [Fact]
        public void HandleIsReadBackAsMade()
        {
            // Outputs 1 to 4, 6 and 8 are integers, while 5 and 7 are the numbers 0.3 and 0.05;
            // each holds the value its input had.
            var handle = Solve.Component(new GhVaWindowLeafHandleCreate(), "Knob", 1, 2, 1, 2, 0.3, 1, 0.05, 1);
            var parts = Solve.Component(new GhVaWindowLeafHandleDecompose(), handle.Params.Output[0]);

            Assert.Equal("Knob", Solve.Single<string>(parts, 0));
            Assert.Equal(new[] { 1, 2, 1, 2, 1, 1 }, new[] { 1, 2, 3, 4, 6, 8 }.Select(i => Solve.Single<int>(parts, i)));
            Assert.Equal((0.3, 0.05), (Solve.Single<double>(parts, 5), Solve.Single<double>(parts, 7)));
        }

        [Fact]
        public void LeafIsReadBackWithCopiesOfItsGlassAndHandle()
        {
            var glass = Solve.Made<GhVaWindowLeafGlass>(new GhVaWindowLeafGlassCreate(), "Glass", 0.04, 0.0, 0, 0, 0.06);
            var handle = Solve.Made<GhVaWindowLeafHandle>(new GhVaWindowLeafHandleCreate(), "Lever");
            var stop = Solve.Made<GhVaWindowStop>(new GhVaWindowStopCreate(), "Stop", 0.02, 0.03);
            var leaf = Solve.Component(new GhVaWindowLeafCreate(), "Sash", new List<GhVaComponent> { glass, handle, stop }, 50.0, 0.06, true, false);
            var parts = Solve.Component(new GhVaWindowLeafDecompose(), leaf.Params.Output[0]);

            Assert.Equal("Sash", Solve.Single<string>(parts, 0));
            List<GhVaComponent> components = Solve.Output(parts, 1).Cast<GhVaComponent>().ToList();
            // Only the glass and the handle come back; the stop given to the leaf is not among
            // them.
            Assert.Equal(new[] { "Glass", "Lever" }, components.Select(c => c.Name));
            Assert.IsType<GhVaWindowLeafGlass>(components[0]);
            Assert.IsType<GhVaWindowLeafHandle>(components[1]);
            // The glass has a new id, so it is a copy, and its "FrameWidth" is still the 0.06 its
            // Create was given.
            Assert.NotEqual(glass.Id, components[0].Id);
            Assert.Equal(0.06, components[0].Value("FrameWidth", 0.0));
            Assert.Equal((50.0, 0.06), (Solve.Single<double>(parts, 2), Solve.Single<double>(parts, 3)));
            Assert.Equal((true, false), (Solve.Single<bool>(parts, 4), Solve.Single<bool>(parts, 5)));
        }

        [Fact]
        public void StopIsReadBackAsMade()
        {
            var stop = Solve.Component(new GhVaWindowStopCreate(), "Bead", 0.02, 0.035);
            var parts = Solve.Component(new GhVaWindowStopDecompose(), stop.Params.Output[0]);

            Assert.Equal(("Bead", 0.02, 0.035), (Solve.Single<string>(parts, 0), Solve.Single<double>(parts, 1), Solve.Single<double>(parts, 2)));
        }

        [Fact]
        public void SillIsReadBackAsMade()
        {
            var sill = Solve.Component(new GhVaWindowSillCreate(), "Stone", 0.03, 0.04, 0.2, 0.05, 0.25);
            var parts = Solve.Component(new GhVaWindowSillDecompose(), sill.Params.Output[0]);

            Assert.Equal("Stone", Solve.Single<string>(parts, 0));
            Assert.Equal(new[] { 0.03, 0.04, 0.2, 0.05, 0.25 }, Enumerable.Range(1, 5).Select(i => Solve.Single<double>(parts, i)));
        }

        [Fact]
        public void StyleIsReadBackAsMadeAndReplacesOneOfTheSameName()
        {
            VA_Profile profile = Profile(0.9, 1.4), small = Profile(0.6, 0.9);
            GhVaWindowStyle first = FramedStyle("Casement", -1.0, profile);
            var frame = Solve.Made<GhVaWindowFrame>(new GhVaWindowFrameCreate(), "Frame", 0.05, 0.1);
            var stop = Solve.Made<GhVaWindowStop>(new GhVaWindowStopCreate(), "Stop", 0.02, 0.03);
            var leaf = Solve.Made<GhVaWindowLeaf>(new GhVaWindowLeafCreate(), "Leaf", null, 100.0, 0.06);
            var sill = Solve.Made<GhVaSill>(new GhVaWindowSillCreate(), "Sill", 0.03);
            var glass = Solve.Made<GhVaWindowLeafGlass>(new GhVaWindowLeafGlassCreate(), "Loose glass", 0.04, 0.0, 0, 0, 0.06);
            var components = new List<GhVaComponent> { frame, stop, leaf, sill, glass };
            // After the components, the style takes 1, the main profile, two profiles, two null
            // blocks, the indices 0 and 1, and 2.
            GhVaWindowStyle style = Solve.Made<GhVaWindowStyle>(new GhVaWindowStyleCreate(), "Casement", components, 1, profile, new List<VA_Profile> { profile, small }, null, null, new List<int> { 0, 1 }, 2);
            Assert.Equal(first.Id, style.Id);

            var parts = Solve.Component(new GhVaWindowStyleDecompose(), style);
            Assert.Equal("Casement", Solve.Single<string>(parts, 0));
            // The loose glass is not kept, which leaves four components in the order given.
            Assert.Equal(new[] { "Frame", "Stop", "Leaf", "Sill" }, Solve.Output(parts, 1).Cast<GhVaComponent>().Select(c => c.Name));
            // Depth 0.1 comes from the new frame, not the -1 of the first style, so the content
            // was replaced while the id stayed.
            Assert.Equal(0.1, Solve.Output(parts, 1).Cast<GhVaComponent>().First().Value("Depth", 0.0));
            Assert.Equal(1, Solve.Single<int>(parts, 2));
            Assert.Equal(profile.Id, Solve.Single<VA_Profile>(parts, 3).Id);
            Assert.Equal(new[] { profile.Id, small.Id }, Solve.Output(parts, 4).Cast<VA_Profile>().Select(p => p.Id));
            TbDbObjectId ownBlock = Tibo.Kernel.DefaultBlock(Tibo.Database.Active);
            // Both blocks were given as null and come back as the active database's default block.
            Assert.Equal((ownBlock, ownBlock), (Solve.Single<TB_Block>(parts, 5).Id, Solve.Single<TB_Block>(parts, 6).Id));
            Assert.Equal(new[] { 0, 1 }, Solve.Output(parts, 7).Select(n => ((GH_Integer)n).Value));
            Assert.Equal(2, Solve.Single<int>(parts, 8));
        }

        [Fact]
        public void StyleNeedsAProfile()
        {
            var frame = Solve.Made<GhVaWindowFrame>(new GhVaWindowFrameCreate(), "Frame", 0.05);
            var style = Solve.Component(new GhVaWindowStyleCreate(), "No profile", new List<GhVaComponent> { frame });
            // Without a profile, P warns and no style is made.
            Assert.Contains("Input parameter P failed to collect data", Solve.Warnings(style));
            Assert.Empty(Solve.Output(style, 0));
        }

        [Fact]
        public void OptionsAreReadBackAsMade()
        {
            GhVaWindowStyle style = FramedStyle("Options test", 0.1, Profile(1, 1));
            VA_Profile profile = Profile(0.8, 1.0);
            // After the style and profile come 1, 2, 0, 0.03, 1, 45.0, 90.0 and 0.05, read back at
            // outputs 2 to 9 in that order.
            var options = Solve.Component(new GhVaWindowOptionCreate(), style, profile, 1, 2, 0, 0.03, 1, 45.0, 90.0, 0.05);
            var parts = Solve.Component(new GhVaWindowOptionComponents(), options.Params.Output[0]);

            Assert.Equal((style.Id, profile.Id), (Solve.Single<GhVaWindowStyle>(parts, 0).Id, Solve.Single<VA_Profile>(parts, 1).Id));
            Assert.Equal(new[] { 1, 2, 0, 1 }, new[] { 2, 3, 4, 6 }.Select(i => Solve.Single<int>(parts, i)));
            Assert.Equal(new[] { 0.03, 45.0, 90.0, 0.05 }, new[] { 5, 7, 8, 9 }.Select(i => Solve.Single<double>(parts, i)));
            GhVaWindowOption option = Solve.Single<GhVaWindowOption>(options, 0);
            // Vertical 1 maps to kTop, horizontal 2 to kRight, insert 0 to kInterior, and the side
            // stays 1.
            Assert.Equal((VaDbOpening.VerticalAlignment.kTop, VaDbOpening.HorizontalAlignment.kRight), (option.verticalAlignment(), option.horizontalAlignment()));
            Assert.Equal((VaDbOpening.Alignment.kInterior, (VaDbOpening.OpeningSide)1), (option.insertAlignment(), option.openingSide()));
        }

        [Fact]
        public void OptionsDefaultToTheDefaultStyleCentredAtTheBottom()
        {
            var parts = Solve.Component(new GhVaWindowOptionComponents(), Solve.Component(new GhVaWindowOptionCreate()).Params.Output[0]);

            Assert.True(Solve.Single<GhVaWindowStyle>(parts, 0).Id.IsNull);
            Assert.True(Solve.Single<VA_Profile>(parts, 1).Id.IsNull);
            // The default codes are 0, 1, 1 and 0, and every number is 0.
            Assert.Equal(new[] { 0, 1, 1, 0 }, new[] { 2, 3, 4, 6 }.Select(i => Solve.Single<int>(parts, i)));
            Assert.Equal(new[] { 0.0, 0.0, 0.0, 0.0 }, new[] { 5, 7, 8, 9 }.Select(i => Solve.Single<double>(parts, i)));
        }

        [Fact]
        public void ObsoleteOptionsAreReadBackWithTheirElevation()
        {
            // No style or profile is given; the 0.9 at the end comes back at output 8.
            var options = Solve.Component(new GhVaWindowOptionCreate_OBSOLETE(), null, null, 1, 0, 2, 0.01, 1, 30.0, 0.9);
            var parts = Solve.Component(new GhVaWindowOptionComponents_OBSOLETE(), options.Params.Output[0]);

            Assert.True(Solve.Single<GhVaWindowStyle>(parts, 0).Id.IsNull);
            Assert.True(Solve.Single<VA_Profile>(parts, 1).Id.IsNull);
            Assert.Equal(new[] { 1, 0, 2, 1 }, new[] { 2, 3, 4, 6 }.Select(i => Solve.Single<int>(parts, i)));
            Assert.Equal(new[] { 0.01, 30.0, 0.9 }, new[] { 5, 7, 8 }.Select(i => Solve.Single<double>(parts, i)));
        }

        [Fact]
        public void WindowIsInsertedInItsWallAndReadBack()
        {
            GhVaWall wall = Wall(null);
            GhVaWindowStyle style = FramedStyle("Window test", -1.0, Profile(1, 1));
            VA_Profile profile = Profile(0.8, 1.0);
            // The reads below cover every value except the sixth and ninth, both 0 here.
            var options = new GhVaWindowOption(style.Id, profile.Id, VaDbOpening.VerticalAlignment.kBottom, VaDbOpening.HorizontalAlignment.kCenter,
                VaDbOpening.Alignment.kCenter, 0.0, (VaDbOpening.OpeningSide)1, 30.0, 0.0, 90.0, 0.02);
            // The point lies 0.5 off the path, yet the plane starts on the path at (2, 0, 0.9),
            // with X along the wall and Y up. Centred at the bottom, the 0.8 by 1.0 profile spans
            // x 1.6 to 2.4 and z 0.9 to 1.9.
            var window = Solve.Component(new GhVaWindowCreate(), wall, new Point3d(2, 0.5, 0.9), options);
            var parts = Solve.Component(new GhVaWindowComponents(), window.Params.Output[0]);

            Assert.Equal(wall.Id, Assert.IsType<GhVaWall>(Assert.Single(Solve.Output(parts, 0))).Id);
            Plane plane = Solve.Single<Plane>(parts, 1);
            Assert.Equal((new Point3d(2, 0, 0.9), Vector3d.XAxis, Vector3d.ZAxis), (plane.Origin, plane.XAxis, plane.YAxis));
            GhVaWindowOption option = Solve.Single<GhVaWindowOption>(parts, 2);
            TbDbObjectId styleId, profileId;
            // styleId and profileId write through pointers into the locals, which needs an unsafe
            // block.
            unsafe
            {
                option.styleId(&styleId);
                option.profileId(&profileId);
            }
            Assert.Equal((style.Id, profile.Id), (styleId, profileId));
            Assert.Equal((VaDbOpening.VerticalAlignment.kBottom, VaDbOpening.HorizontalAlignment.kCenter, VaDbOpening.Alignment.kCenter), (option.verticalAlignment(), option.horizontalAlignment(), option.insertAlignment()));
            Assert.Equal(((VaDbOpening.OpeningSide)1, 30.0, 90.0, 0.02), (option.openingSide(), option.aperture(), option.maxAperture(), option.cutDepth()));

            // The profile spans the wall, whose thickness the frame takes.
            Solve.AssertBox(new BoundingBox(1.6, -0.1, 0.9, 2.4, 0.1, 1.9), Solve.Single<GhVaWindow>(window, 0).ClippingBox);
        }

        [Fact]
        public void WindowWithDefaultsStandsAloneAtThePoint()
        {
            var window = Solve.Component(new GhVaWindowCreate(), null, new Point3d(1, 2, 3));
            GhVaWindow made = Solve.Single<GhVaWindow>(window, 0);

            // With no wall given, the host's id is null.
            Assert.True(made.Host().Id.IsNull);
            Assert.Equal(new Plane(new Point3d(1, 2, 3), Vector3d.XAxis, Vector3d.ZAxis), made.Plane());
            // Default options put the point at the bottom left, on the interior face of the window's own depth.
            Solve.AssertBox(new BoundingBox(1, 2 - Tibo.Windows.DefaultDepth / 2, 3, 1 + Tibo.Windows.DefaultWidth, 2 + Tibo.Windows.DefaultDepth / 2, 3 + Tibo.Windows.DefaultHeight), made.ClippingBox);
        }

        [Fact]
        public void AlignmentsPlaceTheWindowInTheWall()
        {
            GhVaWall wall = Wall(null);
            GhVaWindowStyle style = FramedStyle("Shallow frame", 0.05, Profile(1.0, 1.2));
            // Top left puts the point at the window's top left corner, so the 1.0 by 1.2 profile
            // would span x 2 to 3 and z 0.9 to 2.1. The 0.1 ninth value lifts it to 1.0 to 2.2.
            // The 0.05 deep frame sits against the interior face at y 0.1, from 0.05 to 0.1.
            var interior = new GhVaWindowOption(style.Id, TbDbObjectId.Null, VaDbOpening.VerticalAlignment.kTop, VaDbOpening.HorizontalAlignment.kLeft,
                VaDbOpening.Alignment.kInterior, 0.0, VaDbOpening.OpeningSide.kLeft, 0.0, 0.1, 0.0, 0.0);
            // Bottom right at x 2 gives x 1 to 2 and z 0.5 to 1.7.
            var exterior = new GhVaWindowOption(style.Id, TbDbObjectId.Null, VaDbOpening.VerticalAlignment.kBottom, VaDbOpening.HorizontalAlignment.kRight,
                VaDbOpening.Alignment.kExterior, -0.01, VaDbOpening.OpeningSide.kLeft, 0.0, 0.0, 0.0, 0.0);

            // The wall's left face (+Y) is its interior; the style's profile gives the size.
            Solve.AssertBox(new BoundingBox(2, 0.05, 1.0, 3, 0.1, 2.2), Window(wall, new Point3d(2, 0, 2.1), interior).ClippingBox);
            // The exterior face lies at y -0.1, and the sixth value, -0.01, moves the frame 0.01
            // into the wall, so its 0.05 depth spans -0.09 to -0.04.
            Solve.AssertBox(new BoundingBox(1, -0.09, 0.5, 2, -0.04, 1.7), Window(wall, new Point3d(2, 0, 0.5), exterior).ClippingBox);
        }

        [Fact]
        public void WindowNeedsAPositionAndALiveHost()
        {
            var missing = Solve.Component(new GhVaWindowCreate(), Wall(null));
            // Given a wall but no point, the P input warns.
            Assert.Contains("Input parameter P failed to collect data", Solve.Warnings(missing));

            GhVaWall wall = Wall(null);
            // Marking the database object erased leaves a host that can no longer be found.
            wall.DbObject.Erased = true;
            var erased = Solve.Component(new GhVaWindowCreate(), wall, new Point3d(1, 0, 0));
            Assert.Empty(Solve.Output(erased, 0));
            // This case raises an error rather than a warning, and no window is output.
            Assert.Contains("Solution error: Key not found", erased.RuntimeMessages(GH_RuntimeMessageLevel.Error));
        }

        [Fact]
        public void DeconstructWarnsOfAWindowItCannotRead()
        {
            var parts = Solve.Component(new GhVaWindowComponents(), new GH_Number(3));
            // A number is not a window, so W warns and output 0 stays empty.
            Assert.Contains("Failed to collect 'W' parameter.", Solve.Warnings(parts));
            Assert.Empty(Solve.Output(parts, 0));
        }
    }
}
