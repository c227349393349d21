/*
 * Drives each door component the way a definition would: a Create component is solved with literal
 * inputs, its output goes into the matching Decompose or Components component, and the test reads
 * the outputs back by index against what went in. Parts made earlier (frames, glass, handles,
 * stops, leaves) go into leaves and styles as a component list. Styles then go into options, and
 * options with a wall and a point go into door creation. Defaults are checked by solving a creator
 * with missing inputs, and failures by the warnings or errors a component leaves behind.
 */
using System.Collections.Generic;
using System.Linq;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Types;
using Quavevia.Grasshopper.Types;
using Rhino.Geometry;
using VisualARQ.Grasshopper.Components;
using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;
using Xunit;

namespace Tests
{
    /// <summary>The door components, wired as in a definition.</summary>
    public class DoorTests
    {
        [Fact]
        public void FrameIsReadBackAsMadeAndItsDepthFollowsTheWallByDefault()
        {
            // Inputs are name, width and depth in that order; the decomposer returns them at
            // outputs 0, 1 and 2.
            var frame = Solve.Component(new GhVaDoorFrameCreate(), "Oak frame", 0.07, 0.12);
            var parts = Solve.Component(new GhVaDoorFrameDecompose(), frame.Params.Output[0]);
            // Passing null for the name and leaving the depth out lets the creator fall back to
            // its defaults, which the second assertion pins down.
            var byDefault = Solve.Component(new GhVaDoorFrameDecompose(), Solve.Made<GhVaDoorFrame>(new GhVaDoorFrameCreate(), null, 0.05));

            Assert.Equal(("Oak frame", 0.07, 0.12), (Solve.Single<string>(parts, 0), Solve.Single<double>(parts, 1), Solve.Single<double>(parts, 2)));
            // With no depth given, the depth reads back as -1 and the name as Frame; output 1 is
            // not checked here.
            Assert.Equal(("Frame", -1.0), (Solve.Single<string>(byDefault, 0), Solve.Single<double>(byDefault, 2)));
        }

        [Fact]
        public void FrameNeedsAPositiveWidth()
        {
            // The positive-size check is left to a shared helper, pointed at the input nicknamed
            // W.
            Solve.AssertNeedsPositiveSize(() => new GhVaDoorFrameCreate(), "W");
        }

        [Fact]
        public void GlassIsReadBackAsMade()
        {
            // Six inputs: a name, two lengths, two counts and a last length; the counts 2 and 3
            // come back as integers at outputs 3 and 4.
            var glass = Solve.Component(new GhVaDoorLeafGlassCreate(), "Six panes", 0.04, 0.02, 2, 3, 0.06);
            var parts = Solve.Component(new GhVaDoorLeafGlassDecompose(), glass.Params.Output[0]);

            Assert.Equal(("Six panes", 0.04, 0.02), (Solve.Single<string>(parts, 0), Solve.Single<double>(parts, 1), Solve.Single<double>(parts, 2)));
            Assert.Equal((2, 3, 0.06), (Solve.Single<int>(parts, 3), Solve.Single<int>(parts, 4), Solve.Single<double>(parts, 5)));
        }

        [Fact]
        public void HandleIsReadBackAsMade()
        {
            // After the name come eight values, integer codes and lengths mixed, which outputs 1
            // to 8 return in the same order.
            var handle = Solve.Component(new GhVaDoorLeafHandleCreate(), "Knob", 1, 1, 1, 2, 0.9, 1, 0.06, 1);
            var parts = Solve.Component(new GhVaDoorLeafHandleDecompose(), handle.Params.Output[0]);

            Assert.Equal("Knob", Solve.Single<string>(parts, 0));
            // Outputs 1 to 4 are integer codes, so they are read as a range and compared as one
            // sequence.
            Assert.Equal(new[] { 1, 1, 1, 2 }, Enumerable.Range(1, 4).Select(i => Solve.Single<int>(parts, i)));
            Assert.Equal((0.9, 1, 0.06, 1), (Solve.Single<double>(parts, 5), Solve.Single<int>(parts, 6), Solve.Single<double>(parts, 7), Solve.Single<int>(parts, 8)));
        }

        [Fact]
        public void HandleDefaultsToALeverInTheMiddleOfTheEdge()
        {
            // A creator solved with no inputs gives the defaults below: the name Handle, code 1
            // only in the fourth slot, and zeros for the rest.
            var parts = Solve.Component(new GhVaDoorLeafHandleDecompose(), Solve.Made<GhVaDoorLeafHandle>(new GhVaDoorLeafHandleCreate()));

            Assert.Equal("Handle", Solve.Single<string>(parts, 0));
            Assert.Equal(new[] { 0, 0, 0, 1 }, Enumerable.Range(1, 4).Select(i => Solve.Single<int>(parts, i)));
            Assert.Equal((0.0, 0, 0.0, 0), (Solve.Single<double>(parts, 5), Solve.Single<int>(parts, 6), Solve.Single<double>(parts, 7), Solve.Single<int>(parts, 8)));
        }

        [Fact]
        public void StopIsReadBackAsMade()
        {
            var stop = Solve.Component(new GhVaDoorStopCreate(), "Rebate", 0.015, 0.03);
            var parts = Solve.Component(new GhVaDoorStopDecompose(), stop.Params.Output[0]);

            Assert.Equal(("Rebate", 0.015, 0.03), (Solve.Single<string>(parts, 0), Solve.Single<double>(parts, 1), Solve.Single<double>(parts, 2)));
        }

        [Fact]
        public void LeafIsReadBackWithCopiesOfItsGlassAndHandleOnly()
        {
            var glass = Solve.Made<GhVaDoorLeafGlass>(new GhVaDoorLeafGlassCreate(), "Pane", 0.04, 0.0, 0, 0, 0.05);
            var handle = Solve.Made<GhVaDoorLeafHandle>(new GhVaDoorLeafHandleCreate());
            var stop = Solve.Made<GhVaDoorStop>(new GhVaDoorStopCreate(), "Stop", 0.01, 0.02);
            // The component list mixes glass, a handle and a stop; the last four inputs are two
            // lengths and two flags.
            var leaf = Solve.Component(new GhVaDoorLeafCreate(), "Glazed", Solve.Components(glass, handle, stop), 60.0, 0.045, true, false);
            var parts = Solve.Component(new GhVaDoorLeafDecompose(), leaf.Params.Output[0]);

            Assert.Equal("Glazed", Solve.Single<string>(parts, 0));
            List<IGH_Goo> components = Solve.Output(parts, 1);
            // The stop is dropped: only the glass and the handle come back, in the order given.
            Assert.Equal(new[] { typeof(GhVaDoorLeafGlass), typeof(GhVaDoorLeafHandle) }, components.Select(c => c.GetType()));
            // The glass comes back as a copy with its own Id, yet it keeps the name it was made
            // with.
            Assert.NotEqual(glass.Id, ((GhVaDoorLeafGlass)components[0]).Id);
            Assert.Equal("Pane", ((GhVaDoorLeafGlass)components[0]).Name);
            Assert.Equal((60.0, 0.045), (Solve.Single<double>(parts, 2), Solve.Single<double>(parts, 3)));
            Assert.Equal((true, false), (Solve.Single<bool>(parts, 4), Solve.Single<bool>(parts, 5)));
        }

        [Fact]
        public void LeafNeedsNoComponents()
        {
            // With a null name and null components and only the fourth input set, the name falls
            // back to Leaf and output 2 to 100.
            var parts = Solve.Component(new GhVaDoorLeafDecompose(), Solve.Made<GhVaDoorLeaf>(new GhVaDoorLeafCreate(), null, null, null, 0.04));

            Assert.Equal(("Leaf", 100.0, 0.04), (Solve.Single<string>(parts, 0), Solve.Single<double>(parts, 2), Solve.Single<double>(parts, 3)));
            // No components in gives an empty list out, not a warning.
            Assert.Empty(Solve.Output(parts, 1));
        }

        [Fact]
        public void StyleIsReadBackAsMadeAndReplacesOneOfTheSameName()
        {
            var frame = Solve.Made<GhVaDoorFrame>(new GhVaDoorFrameCreate(), "Frame", 0.05, 0.1);
            var stop = Solve.Made<GhVaDoorStop>(new GhVaDoorStopCreate(), "Stop", 0.01, 0.02);
            var leaf = Solve.Made<GhVaDoorLeaf>(new GhVaDoorLeafCreate(), "Leaf", null, 100.0, 0.04);
            var handle = Solve.Made<GhVaDoorLeafHandle>(new GhVaDoorLeafHandleCreate());
            VA_Profile profile = Solve.Profile("Door 80x200", 0.8, 2.0);
            VA_Profile size = Solve.Profile("Door 90x210", 0.9, 2.1);
            var sizes = new VA_ProfileParam();
            // Two sizes go on one parameter so that output 4 can be checked as an ordered list.
            sizes.SetPersistentData(profile, size);
            var hostTypes = new Param_Integer();
            // Host types 0 and 1 are set as persistent data to feed the style's list input.
            hostTypes.SetPersistentData(0, 1);

            // This first style named Entrance has only a frame; the next creator call, with the
            // same name, must reuse its Id.
            GhVaDoorStyle first = Solve.Made<GhVaDoorStyle>(new GhVaDoorStyleCreate(), "Entrance", Solve.Components(frame), null, profile);
            // Ten inputs: name, components, a count, the profile, the size list, two nulls for the
            // blocks, the host types and a last integer.
            GhVaDoorStyle style = Solve.Made<GhVaDoorStyle>(new GhVaDoorStyleCreate(), "Entrance", Solve.Components(frame, stop, leaf, handle), 1, profile, sizes, null, null, hostTypes, 2);
            Assert.Equal(first.Id, style.Id);

            var parts = Solve.Component(new GhVaDoorStyleDecompose(), style);
            Assert.Equal("Entrance", Solve.Single<string>(parts, 0));
            // The handle given to the style is left out; only the frame, stop and leaf come back,
            // in input order.
            Assert.Equal(new[] { "Frame", "Stop", "Leaf" }, Solve.Output(parts, 1).Cast<GhVaComponent>().Select(c => c.Name));
            Assert.Equal(1, Solve.Single<int>(parts, 2));
            Assert.Equal(profile.Id, Solve.Single<VA_Profile>(parts, 3).Id);
            Assert.Equal(new[] { profile.Id, size.Id }, Solve.Output(parts, 4).Cast<VA_Profile>().Select(p => p.Id));
            // Both block inputs were null, so outputs 5 and 6 each fall back to the document's
            // default block.
            TbDbObjectId own = Tibo.Kernel.DefaultBlock(Tibo.Database.Active);
            Assert.Equal((own, own), (Solve.Single<TB_Block>(parts, 5).Id, Solve.Single<TB_Block>(parts, 6).Id));
            Assert.Equal(new[] { 0, 1 }, Solve.Output(parts, 7).Select(n => ((GH_Integer)n).Value));
            Assert.Equal(2, Solve.Single<int>(parts, 8));
        }

        [Fact]
        public void StyleNeedsAProfile()
        {
            var style = Solve.Component(new GhVaDoorStyleCreate(), "No profile", Solve.Components(Solve.Made<GhVaDoorStop>(new GhVaDoorStopCreate(), "Stop", 0.01, 0.02)));
            // Without the profile P the creator leaves exactly one warning and outputs no style.
            Assert.Equal("Input parameter P failed to collect data", Assert.Single(Solve.Warnings(style)));
            Assert.Empty(Solve.Output(style, 0));
        }

        [Fact]
        public void OptionsAreReadBackAsMade()
        {
            var stop = Solve.Made<GhVaDoorStop>(new GhVaDoorStopCreate(), "Stop", 0.01, 0.02);
            GhVaDoorStyle style = Solve.Made<GhVaDoorStyle>(new GhVaDoorStyleCreate(), "Options test", Solve.Components(stop), null, Solve.Profile("P", 1, 2));
            VA_Profile profile = Solve.Profile("Door 70x200", 0.7, 2.0);
            // Ten inputs: style, profile, three integer codes, an offset, another code and three
            // lengths; the decomposer returns each at the same index.
            var options = Solve.Component(new GhVaDoorOptionCreate(), style, profile, 1, 2, 0, 0.05, 1, 0.3, 0.8, 0.12);
            var parts = Solve.Component(new GhVaDoorOptionComponents(), options.Params.Output[0]);

            Assert.Equal(style.Id, Solve.Single<GhVaDoorStyle>(parts, 0).Id);
            Assert.Equal(profile.Id, Solve.Single<VA_Profile>(parts, 1).Id);
            Assert.Equal(new[] { 1, 2, 0 }, new[] { Solve.Single<int>(parts, 2), Solve.Single<int>(parts, 3), Solve.Single<int>(parts, 4) });
            Assert.Equal((0.05, 1), (Solve.Single<double>(parts, 5), Solve.Single<int>(parts, 6)));
            Assert.Equal((0.3, 0.8, 0.12), (Solve.Single<double>(parts, 7), Solve.Single<double>(parts, 8), Solve.Single<double>(parts, 9)));
        }

        [Fact]
        public void OptionsDefaultToTheDefaultStyleCentredAndClosed()
        {
            // Options built with no inputs have null style and profile Ids, codes 0, 1, 1 at
            // outputs 2 to 4 and 0 at output 6, with 0.5 only at output 8.
            var parts = Solve.Component(new GhVaDoorOptionComponents(), Solve.Made<GhVaDoorOption>(new GhVaDoorOptionCreate()));

            Assert.True(Solve.Single<GhVaDoorStyle>(parts, 0).Id.IsNull);
            Assert.True(Solve.Single<VA_Profile>(parts, 1).Id.IsNull);
            Assert.Equal(new[] { 0, 1, 1, 0 }, new[] { 2, 3, 4, 6 }.Select(i => Solve.Single<int>(parts, i)));
            Assert.Equal(new[] { 0.0, 0.0, 0.5, 0.0 }, new[] { 5, 7, 8, 9 }.Select(i => Solve.Single<double>(parts, i)));
        }

        [Fact]
        public void ObsoleteOptionsKeepAnElevationAndNoCutDepth()
        {
            // The obsolete creator takes ten inputs like the current one, but it keeps its last
            // value differently.
            var options = Solve.Component(new GhVaDoorOptionCreate_OBSOLETE(), null, null, 1, 0, 2, -0.02, 1, 0.25, 0.4, 0.7);
            var parts = Solve.Component(new GhVaDoorOptionComponents_OBSOLETE(), options.Params.Output[0]);
            GhVaDoorOption option = Solve.Single<GhVaDoorOption>(options, 0);

            Assert.True(Solve.Single<GhVaDoorStyle>(parts, 0).Id.IsNull);
            Assert.Equal(new[] { 1, 0, 2, 1 }, new[] { 2, 3, 4, 6 }.Select(i => Solve.Single<int>(parts, i)));
            Assert.Equal(new[] { -0.02, 0.25, 0.4 }, new[] { 5, 7, 8 }.Select(i => Solve.Single<double>(parts, i)));
            // The last input, 0.7, becomes the maximum aperture, and the cut depth stays 0.
            Assert.Equal((0.7, 0.0), (option.maxAperture(), option.cutDepth()));
        }

        [Fact]
        public void DoorIsInsertedInItsWallAtThePointAndReadBack()
        {
            // The wall is 6 long along X and has default options.
            GhVaWall wall = Solve.Made<GhVaWall>(new GhVaWallCreate(), new LineCurve(new Point3d(0, 0, 0), new Point3d(6, 0, 0)), new GhVaWallOption());
            // Codes 0, 1, 1 match the defaults, followed by aperture 0.3, maximum 0.6 and cut
            // depth 0.05.
            var options = Solve.Component(new GhVaDoorOptionCreate(), null, null, 0, 1, 1, 0.0, 1, 0.3, 0.6, 0.05);
            // The point lies 0.5 off the wall's path along Y.
            var door = Solve.Component(new GhVaDoorCreate(), wall, new Point3d(2, 0.5, 0), options.Params.Output[0]);
            var parts = Solve.Component(new GhVaDoorComponents(), door.Params.Output[0]);

            Assert.Equal(wall.Id, Solve.Single<GhVaWall>(parts, 0).Id);
            Plane plane = Solve.Single<Plane>(parts, 1);
            // The insertion plane sits on the path at (2, 0, 0), where the point projects onto the
            // wall, and its X axis runs along the wall.
            Assert.Equal((new Point3d(2, 0, 0), Vector3d.XAxis, Vector3d.YAxis), (plane.Origin, plane.XAxis, plane.YAxis));
            GhVaDoorOption option = Solve.Single<GhVaDoorOption>(parts, 2);
            Assert.Equal((VaDbOpening.HorizontalAlignment.kCenter, (VaDbOpening.OpeningSide)1), (option.horizontalAlignment(), option.openingSide()));
            Assert.Equal((0.3, 0.6, 0.05), (option.aperture(), option.maxAperture(), option.cutDepth()));

            // The box runs 0.9 along X, centred on x = 2 (1.55 to 2.45). It spans the wall from
            // -0.1 to 0.1 and stands 2.1 high from the floor.
            Solve.AssertBox(new BoundingBox(1.55, -0.1, 0, 2.45, 0.1, 2.1), Solve.Single<GhVaDoor>(door, 0).ClippingBox);
        }

        [Fact]
        public void DoorTakesItsStylesProfileAndFrameDepth()
        {
            GhVaWall wall = Solve.Made<GhVaWall>(new GhVaWallCreate(), new LineCurve(new Point3d(0, 0, 0), new Point3d(6, 0, 0)), new GhVaWallOption());
            var frame = Solve.Made<GhVaDoorFrame>(new GhVaDoorFrameCreate(), "Frame", 0.05, 0.08);
            // The style's profile is 1.2 by 2.4, and its frame is 0.08 deep.
            GhVaDoorStyle style = Solve.Made<GhVaDoorStyle>(new GhVaDoorStyleCreate(), "Wide", Solve.Components(frame), null, Solve.Profile("Door 120x240", 1.2, 2.4));
            var options = Solve.Component(new GhVaDoorOptionCreate_OBSOLETE(), style, null, 1, 0, 0, 0.0, 0, 0.0, 2.5, 0.5);
            GhVaDoor door = Solve.Made<GhVaDoor>(new GhVaDoorCreate(), wall, new Point3d(2, -1, 0), options.Params.Output[0]);

            // Width 1.2 (x from 2 to 3.2) and height 2.4 (z from 0.1 to 2.5) come from the style's
            // profile; across the wall the box is only 0.08 deep, from 0.02 to the face at 0.1,
            // which is the frame's depth rather than the wall's.
            Solve.AssertBox(new BoundingBox(2, 0.02, 0.1, 3.2, 0.1, 2.5), door.ClippingBox);
        }

        [Fact]
        public void DoorWithoutHostStandsAtThePointWithTheDefaultOptions()
        {
            // With no wall and no options, the door is made from the point alone.
            var door = Solve.Component(new GhVaDoorCreate(), null, new Point3d(1, 2, 3));
            var parts = Solve.Component(new GhVaDoorComponents(), door.Params.Output[0]);

            GhVaHost host = Solve.Single<GhVaHost>(parts, 0);
            Assert.True(host.Id.IsNull);
            Assert.Equal(new Point3d(1, 2, 3), Solve.Single<Plane>(parts, 1).Origin);
            // The box starts at the point in X and Z and extends by the default width and height;
            // across Y it is centred on the point over the default depth, from 2 minus half the
            // depth to 2 plus half.
            Solve.AssertBox(new BoundingBox(1, 2 + Tibo.Openings.DefaultDepth / 2 - Tibo.Openings.DefaultDepth, 3, 1 + Tibo.Openings.DefaultDoorWidth, 2 + Tibo.Openings.DefaultDepth / 2, 3 + Tibo.Openings.DefaultDoorHeight),
                Solve.Single<GhVaDoor>(door, 0).ClippingBox);
        }

        [Fact]
        public void DoorNeedsAPointAndALiveHost()
        {
            // A creator with no inputs at all warns about the point P.
            var missing = Solve.Component(new GhVaDoorCreate());
            Assert.Contains("Input parameter P failed to collect data", Solve.Warnings(missing));

            GhVaWall wall = Solve.Made<GhVaWall>(new GhVaWallCreate(), new LineCurve(Point3d.Origin, new Point3d(3, 0, 0)), new GhVaWallOption());
            // Marking the wall erased before the creator runs makes it fail with an error and
            // output no door.
            wall.DbObject.Erased = true;
            var erased = Solve.Component(new GhVaDoorCreate(), wall, new Point3d(1, 0, 0));
            Assert.Empty(Solve.Output(erased, 0));
            Assert.Contains("Solution error: Object was erased", erased.RuntimeMessages(GH_RuntimeMessageLevel.Error));
        }

        [Fact]
        public void DeconstructWarnsOfADoorItCannotRead()
        {
            // Given a number instead of a door, the decomposer warns about D and leaves its
            // outputs empty.
            var parts = Solve.Component(new GhVaDoorComponents(), new GH_Number(3));
            Assert.Contains("Failed to collect 'D' parameter.", Solve.Warnings(parts));
            Assert.Empty(Solve.Output(parts, 1));
        }
    }
}
