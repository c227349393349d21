/*
 * Builds railing parts, styles, options and railings by solving their components in turn, and
 * checks them through the matching decompose components. Profile makes a profile for a part, Style
 * feeds parts into the style creator, and Railing solves the railing creator on a path and
 * options. CornerBox measures a railing by its solids' vertices. The tests read back the kernel's
 * defaults for rail, post and baluster, check errors for a missing or wrong profile object,
 * baluster visibility under another root, style replacement by name, and the solids a railing gets
 * along its path for each alignment.
 */
using System;
using System.Linq;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using Rhino.Geometry;
using VisualARQ.Grasshopper.Components;
using VisualARQ.Grasshopper.Types;
using Xunit;

namespace Tests
{
    /// <summary>The railing components, wired as in a definition.</summary>
    public class RailingTests
    {
        /// <summary>
        /// In the railing test, the first size lies across the path and the second gives the depth:
        /// a 0.04 by 0.06 rail yields a box 0.04 wide and 0.06 deep.
        /// </summary>
        static VA_Profile Profile(double x, double y)
        {
            return Solve.Profile("Profile", x, y);
        }

        /// <summary>The box of the solids' corners: the boxes Rhino3dm gives a solid with a round or
        /// polygonal profile take in the untrimmed planes of its ends.</summary>
        static BoundingBox CornerBox(GhVaRailing railing)
        {
            BoundingBox box = BoundingBox.Empty;
            foreach (Brep solid in railing.Geometry().Cast<Brep>())
                foreach (BrepVertex vertex in solid.Vertices)
                    box.Union(vertex.Location);
            return box;
        }

        static GhVaRailingStyle Style(string name, params GhVaComponent[] components)
        {
            return Solve.Single<GhVaRailingStyle>(Solve.Component(new GhVaRailingStyleCreate(), name, Solve.Components(components)), 0);
        }

        static GhVaRailing Railing(Curve path, GhVaRailingOption options)
        {
            return Solve.Single<GhVaRailing>(Solve.Component(new GhVaRailingCreate(), path, options), 0);
        }

        [Fact]
        public void RailIsReadBackWithTheKernelsDefaults()
        {
            VA_Profile profile = Profile(0.04, 0.06);
            var rail = Solve.Component(new GhVaRailingRailCreate(), "Handrail", profile);
            // The decompose component is fed the creator's output parameter, so it reads the rail
            // as it would be wired in a definition.
            var parts = Solve.Component(new GhVaRailingRailDecompose(), rail.Params.Output[0]);

            Assert.Equal("Handrail", Solve.Single<string>(parts, 0));
            Assert.Equal(profile.Id, Solve.Single<VA_Profile>(parts, 1).Id);
            // Outputs 2 to 11 hold the kernel's defaults for a rail given only a name and a
            // profile; they are compared in three groups.
            Assert.Equal((1, 0.0, 0, 0.0), (Solve.Single<int>(parts, 2), Solve.Single<double>(parts, 3), Solve.Single<int>(parts, 4), Solve.Single<double>(parts, 5)));
            Assert.Equal((0, 0, 0.0), (Solve.Single<int>(parts, 6), Solve.Single<int>(parts, 7), Solve.Single<double>(parts, 8)));
            Assert.Equal((2, 2, 0.0), (Solve.Single<int>(parts, 9), Solve.Single<int>(parts, 10), Solve.Single<double>(parts, 11)));
        }

        [Fact]
        public void PostIsReadBackWithTheKernelsDefaults()
        {
            VA_Profile profile = Profile(0.05, 0.05);
            // With a null name, the post is named Post, as the read-back shows.
            var post = Solve.Component(new GhVaRailingPostCreate(), null, profile);
            var parts = Solve.Component(new GhVaRailingPostDecompose(), post.Params.Output[0]);

            Assert.Equal("Post", Solve.Single<string>(parts, 0));
            Assert.Equal(profile.Id, Solve.Single<VA_Profile>(parts, 1).Id);
            Assert.Equal((1, 0.0, 0.0, 0.0), (Solve.Single<int>(parts, 2), Solve.Single<double>(parts, 3), Solve.Single<double>(parts, 4), Solve.Single<double>(parts, 5)));
        }

        [Fact]
        public void BalusterIsReadBackWithTheKernelsDefaults()
        {
            VA_Profile profile = Profile(0.02, 0.02);
            // With a null name, the baluster is named Baluster.
            var baluster = Solve.Component(new GhVaRailingBalusterCreate(), null, profile);
            var parts = Solve.Component(new GhVaRailingBalusterDecompose(), baluster.Params.Output[0]);

            Assert.Equal("Baluster", Solve.Single<string>(parts, 0));
            Assert.Equal(profile.Id, Solve.Single<VA_Profile>(parts, 1).Id);
            Assert.Equal((1, 0.0, 0.12, 3), (Solve.Single<int>(parts, 2), Solve.Single<double>(parts, 3), Solve.Single<double>(parts, 4), Solve.Single<int>(parts, 5)));
            Assert.Equal((0.0, 0.0, 0.0, 0.0), (Solve.Single<double>(parts, 6), Solve.Single<double>(parts, 7), Solve.Single<double>(parts, 8), Solve.Single<double>(parts, 9)));
        }

        [Fact]
        public void PartNeedsAProfileObject()
        {
            // An empty profile goo has a null id, so the creator raises an error and gives no
            // output.
            var none = Solve.Component(new GhVaRailingRailCreate(), "Rail", new VA_Profile());
            Assert.Empty(Solve.Output(none, 0));
            Assert.Contains("Solution error: Null object id", none.RuntimeMessages(GH_RuntimeMessageLevel.Error));

            // A railing style is in the database but is not a profile, so using its id as one
            // gives a wrong-type error.
            var style = Tibo.Database.Active.Add("VaDbRailingStyle", null, "Not a profile");
            var wrong = Solve.Component(new GhVaRailingPostCreate(), "Post", new VA_Profile(style.Id));
            Assert.Empty(Solve.Output(wrong, 0));
            Assert.Contains("Solution error: Wrong object type", wrong.RuntimeMessages(GH_RuntimeMessageLevel.Error));
        }

        [Fact]
        public void BalusterIsShownOnlyUnderThePluginsRoot()
        {
            // Under the current root the baluster creator is secondary; with another root guid it
            // is hidden.
            Assert.Equal(GH_Exposure.secondary, new GhVaRailingBalusterCreate().Exposure);
            Guid root = Tibo.Kernel.RootGuid;
            // The root guid is shared static state, so finally restores it for the tests that
            // follow.
            try
            {
                Tibo.Kernel.RootGuid = Guid.NewGuid();
                Assert.Equal(GH_Exposure.hidden, new GhVaRailingBalusterCreate().Exposure);
            }
            finally
            {
                Tibo.Kernel.RootGuid = root;
            }
        }

        [Fact]
        public void StyleIsReadBackAsMadeAndReplacesOneOfTheSameName()
        {
            GhVaRailingRail rail = Solve.Single<GhVaRailingRail>(Solve.Component(new GhVaRailingRailCreate(), "Top", Profile(0.04, 0.06)), 0);
            GhVaRailingPost post = Solve.Single<GhVaRailingPost>(Solve.Component(new GhVaRailingPostCreate(), "Newel", Profile(0.08, 0.08)), 0);
            GhVaRailingBaluster baluster = Solve.Single<GhVaRailingBaluster>(Solve.Component(new GhVaRailingBalusterCreate(), "Bar", Profile(0.02, 0.02)), 0);
            // A stair slab is not a railing part; it is passed to the style to see it dropped.
            GhVaStairSlab slab = Solve.Single<GhVaStairSlab>(Solve.Component(new GhVaStairSlabCreate(), "Not a part", 0.1), 0);
            GhVaRailingStyle first = Style("Steel", rail);
            // A second style with the same name reuses the first one's id instead of making a new
            // style.
            GhVaRailingStyle style = Style("Steel", rail, post, slab, baluster);
            Assert.Equal(first.Id, style.Id);

            var parts = Solve.Component(new GhVaRailingStyleDecompose(), style);
            Assert.Equal("Steel", Solve.Single<string>(parts, 0));
            var components = Solve.Output(parts, 1).Cast<GhVaComponent>().ToList();
            // The decomposed parts are rail, post and baluster in input order, with the slab left
            // out.
            Assert.Equal(new[] { typeof(GhVaRailingRail), typeof(GhVaRailingPost), typeof(GhVaRailingBaluster) }, components.Select(c => c.GetType()));
            Assert.Equal(new[] { "Top", "Newel", "Bar" }, components.Select(c => c.Name));
            // The style holds its own copies of the parts, so none of them has the rail's id.
            Assert.DoesNotContain(components, c => c.Id == rail.Id);
        }

        [Fact]
        public void OptionsAreReadBackAsMade()
        {
            GhVaRailingStyle style = Style("Options test", Solve.Single<GhVaRailingRail>(Solve.Component(new GhVaRailingRailCreate(), "Rail", Profile(0.04, 0.04)), 0));
            // After the style come 2, 0.1 and 1.05, which return in the same order from outputs 1
            // to 3.
            var options = Solve.Component(new GhVaRailingOptionCreate(), style, 2, 0.1, 1.05);
            var parts = Solve.Component(new GhVaRailingOptionComponents(), options.Params.Output[0]);

            Assert.Equal(style.Id, Solve.Single<GhVaRailingStyle>(parts, 0).Id);
            Assert.Equal((2, 0.1, 1.05), (Solve.Single<int>(parts, 1), Solve.Single<double>(parts, 2), Solve.Single<double>(parts, 3)));
        }

        [Fact]
        public void RailingIsMadeAlongItsPathAndReadBack()
        {
            GhVaRailingStyle style = Style("Rail and posts",
                Solve.Single<GhVaRailingRail>(Solve.Component(new GhVaRailingRailCreate(), "Rail", Profile(0.04, 0.06)), 0),
                Solve.Single<GhVaRailingPost>(Solve.Component(new GhVaRailingPostCreate(), "Post", Profile(0.05, 0.05)), 0));
            var options = Solve.Component(new GhVaRailingOptionCreate(), style, 1, 0.0, 1.1);
            // A straight path 3 long along X.
            var railing = Solve.Component(new GhVaRailingCreate(), new LineCurve(new Point3d(0, 0, 0), new Point3d(3, 0, 0)), options.Params.Output[0]);
            var parts = Solve.Component(new GhVaRailingComponents(), railing.Params.Output[0]);

            Curve path = Solve.Single<Curve>(parts, 0);
            Assert.Equal((new Point3d(0, 0, 0), new Point3d(3, 0, 0)), (path.PointAtStart, path.PointAtEnd));
            GhVaRailingOption option = Solve.Single<GhVaRailingOption>(parts, 1);
            // The value 1 given for alignment reads back as kCenter, while 0.0 and 1.1 keep their
            // places as offset and height.
            Assert.Equal((VaDbRailing.Alignment.kCenter, 0.0, 1.1), (option.alignment(), option.alignmentOffset(), option.height()));

            GhVaRailing made = Solve.Single<GhVaRailing>(railing, 0);
            var solids = made.Geometry();
            // One rail and two posts.
            Assert.Equal(3, solids.Count);
            // The rail's top is the railing's; a post stands at each end of the path.
            Solve.AssertBox(new BoundingBox(0, -0.02, 1.04, 3, 0.02, 1.1), solids[0].GetBoundingBox(true));
            // A 0.05 post is centred on each end of the path: from -0.025 to 0.025 at x 0, and
            // from 2.975 to 3.025 at x 3.
            Solve.AssertBox(new BoundingBox(-0.025, -0.025, 0, 0.025, 0.025, 1.1), solids[1].GetBoundingBox(true));
            Solve.AssertBox(new BoundingBox(2.975, -0.025, 0, 3.025, 0.025, 1.1), solids[2].GetBoundingBox(true));
        }

        [Fact]
        public void BalustersAreSpreadOverThePathAtMostTheirDistanceApart()
        {
            GhVaRailingStyle style = Style("Balusters", Solve.Single<GhVaRailingBaluster>(Solve.Component(new GhVaRailingBalusterCreate(), "Bar", Profile(0.02, 0.02)), 0));
            // Alignment kCenter, offset 0 and height 0. The railing still stands at the default
            // height, as the clipping box shows.
            GhVaRailing railing = Railing(new LineCurve(new Point3d(0, 0, 0), new Point3d(1.3, 0, 0)), new GhVaRailingOption(style.Id, VaDbRailing.Alignment.kCenter, 0, 0));

            var solids = railing.Geometry();
            // The 12 balusters leave 11 equal gaps of 1.3 / 11 ≈ 0.118, so solid 1 is centred at
            // that X.
            Assert.Equal(12, solids.Count);
            Assert.Equal(1.3 / 11, solids[1].GetBoundingBox(true).Center.X, 9);
            // The clipping box includes half of each 0.02 baluster at the ends, running from -0.01
            // to 1.31 in X.
            Solve.AssertBox(new BoundingBox(-0.01, -0.01, 0, 1.31, 0.01, Tibo.Railings.DefaultHeight), railing.ClippingBox);
        }

        [Fact]
        public void DefaultRailingHasARailPostsAndBalusters()
        {
            // Solved with no inputs, the creator uses its defaults.
            GhVaRailing railing = Solve.Single<GhVaRailing>(Solve.Component(new GhVaRailingCreate()), 0);

            // One rail, two posts and ten balusters.
            Assert.Equal(1 + 2 + 10, railing.Geometry().Count);
            // The box runs from 0 to 1 along the path, widened at each end by half of a 0.05 post.
            Solve.AssertBox(new BoundingBox(-0.025, -0.025, 0, 1.025, 0.025, Tibo.Railings.DefaultHeight), CornerBox(railing));
        }

        [Fact]
        public void ExteriorAlignmentPutsTheRailingOnTheRightOfItsPath()
        {
            var path = new LineCurve(new Point3d(0, 0, 0), new Point3d(2, 0, 0));
            // Exterior alignment with no offset, and interior alignment with an offset of 0.1.
            GhVaRailing exterior = Railing(path, new GhVaRailingOption(TbDbObjectId.Null, VaDbRailing.Alignment.kExterior, 0, 1.0));
            GhVaRailing interior = Railing(path, new GhVaRailingOption(TbDbObjectId.Null, VaDbRailing.Alignment.kInterior, 0.1, 1.0));

            // For a path running along +X, exterior puts the 0.05-deep posts from y -0.05 to 0, on
            // the right. Interior with offset 0.1 puts them from y 0.1 to 0.15, on the left.
            Solve.AssertBox(new BoundingBox(-0.025, -0.05, 0, 2.025, 0, 1.0), CornerBox(exterior));
            Solve.AssertBox(new BoundingBox(-0.025, 0.1, 0, 2.025, 0.15, 1.0), CornerBox(interior));
        }

        [Fact]
        public void DeconstructWarnsOfARailingItCannotRead()
        {
            // A number cannot be read as a railing, so the R input fails to collect and no path
            // comes out.
            var parts = Solve.Component(new GhVaRailingComponents(), new GH_Number(3));
            Assert.Contains("Failed to collect 'R' parameter.", Solve.Warnings(parts));
            Assert.Empty(Solve.Output(parts, 0));
        }
    }
}
