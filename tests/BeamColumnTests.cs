/*
 * Tests for the beam and column components, each wired as a Grasshopper definition would wire
 * them. Each test builds components through the Solve helpers, gives their inputs by position and
 * reads their outputs by index. Create and decompose pairs are checked as round trips. Beams and
 * columns that are made are checked against expected bounding boxes and a kernel volume. The
 * plane, extend and error paths are checked through their outputs and runtime messages. Every
 * object lives in Tibo.Database.Active, so a style made by one component is found by id in the
 * output of another.
 */
using System;
using System.Linq;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using Quavevia.Grasshopper.Types;
using Rhino.Geometry;
using VisualARQ.Grasshopper.Components;
using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;
using Xunit;

namespace Tests
{
    /// <summary>The beam and column components, wired as in a definition.</summary>
    public class BeamColumnTests
    {
        /// <summary>
        /// Builds a rectangular profile through Solve.Profile and names it by joining the width and
        /// depth with an x.
        /// </summary>
        static VA_Profile Profile(double width, double depth)
        {
            return Solve.Profile(width + "x" + depth, width, depth);
        }

        /// <summary>
        /// Sets the profiles as persistent data, so one component input receives all of them as a
        /// list, in the order given.
        /// </summary>
        static VA_ProfileParam Profiles(params VA_Profile[] profiles)
        {
            var param = new VA_ProfileParam();
            param.SetPersistentData(profiles);
            return param;
        }

        /// <summary>
        /// Solves a beam create component for one path and one options value and returns the single
        /// beam on output 0. LINQ Single throws if that output holds no beam or more than one.
        /// </summary>
        static GhVaBeam Beam(Curve path, GhVaBeamOption options)
        {
            return Solve.Output(Solve.Component(new GhVaBeamCreate(), path, options), 0).Cast<GhVaBeam>().Single();
        }

        static GhVaColumn Column(Plane plane, GhVaColumnOption options)
        {
            return Solve.Single<GhVaColumn>(Solve.Component(new GhVaColumnCreate(), plane, options), 0);
        }

        /// <summary>
        /// Builds column options from the profile's id with no style. The int align is cast to
        /// VaDbColumn.Alignment without a check, so tests can pass raw codes such as 8.
        /// </summary>
        static GhVaColumnOption ColumnOptions(VA_Profile profile, int align = 4, double rotation = 0, double height = 0)
        {
            return new GhVaColumnOption(TbDbObjectId.Null, profile.Id, (VaDbColumn.Alignment)align, rotation, height, 0, 0, false, (VaDbColumn.InsertMark)0);
        }

        /// <summary>
        /// Rounds the normal to nine decimals so exact Vector3d equality can hold, for example when
        /// a computed 0.8000000000000002 must equal 0.8.
        /// </summary>
        static Vector3d Normal(Plane plane)
        {
            Vector3d normal = plane.ZAxis;
            return new Vector3d(Math.Round(normal.X, 9), Math.Round(normal.Y, 9), Math.Round(normal.Z, 9));
        }

        [Fact]
        public void CoatingIsReadBackAsMade()
        {
            var coating = Solve.Component(new GhVaCoatingCreate(), "Plaster", 0.02);
            // The decompose component takes the create component's output parameter itself, as a
            // wire would give it, not a copied value.
            var parts = Solve.Component(new GhVaCoatingDecompose(), coating.Params.Output[0]);

            Assert.Equal("Plaster", Solve.Single<string>(parts, 0));
            Assert.Equal(0.02, Solve.Single<double>(parts, 1));
        }

        [Fact]
        public void CoatingNeedsAPositiveThickness()
        {
            // Checks through the shared helper that input T refuses a thickness that is not
            // positive.
            Solve.AssertNeedsPositiveSize(() => new GhVaCoatingCreate(), "T");
        }

        [Fact]
        public void BeamStyleIsReadBackAsMadeAndReplacesOneOfTheSameName()
        {
            VA_Profile profile = Profile(0.2, 0.4), larger = Profile(0.3, 0.6);
            GhVaBeamStyle first = Solve.Single<GhVaBeamStyle>(Solve.Component(new GhVaBeamStyleCreate(), "Timber", profile), 0);
            // Uses the same name as first but adds a profile list. The id check after it shows the
            // style was replaced, not added.
            GhVaBeamStyle style = Solve.Single<GhVaBeamStyle>(Solve.Component(new GhVaBeamStyleCreate(), "Timber", profile, Profiles(profile, larger)), 0);
            Assert.Equal(first.Id, style.Id);

            var parts = Solve.Component(new GhVaBeamStyleDecompose(), style);
            Assert.Equal("Timber", Solve.Single<string>(parts, 0));
            // No coatings were given, so output 1 is empty.
            Assert.Empty(Solve.Output(parts, 1));
            Assert.Equal(profile.Id, Solve.Single<VA_Profile>(parts, 2).Id);
            // The profile list reads back in the order it was given, not sorted.
            Assert.Equal(new[] { profile.Id, larger.Id }, Solve.Output(parts, 3).Cast<VA_Profile>().Select(p => p.Id));
        }

        [Fact]
        public void ColumnStyleIsReadBackAsMadeWithCopiesOfItsCoatings()
        {
            GhVaCoating coating = Solve.Single<GhVaCoating>(Solve.Component(new GhVaCoatingCreate(), "Render", 0.015), 0);
            var coatings = new GhVaComponentParam<GhVaComponent>();
            coatings.SetPersistentData(coating);
            VA_Profile profile = Profile(0.4, 0.4);
            // Adds a block table record named Capital to the active database, so the style has a
            // real block to point at.
            var block = new TB_Block(Tibo.Database.Active.Add("TbDbBlockTableRecord", Tibo.Database.Active.Table("TbDbBlockTableRecord"), "Capital").Id);
            // The null leaves the fourth input empty. That input comes back at output 3 as the
            // default block id.
            GhVaColumnStyle style = Solve.Single<GhVaColumnStyle>(Solve.Component(new GhVaColumnStyleCreate(), "Concrete", coatings, profile, null, 3.5, block), 0);

            var parts = Solve.Component(new GhVaColumnStyleDecompose(), style);
            Assert.Equal("Concrete", Solve.Single<string>(parts, 0));
            GhVaCoating copy = Assert.IsType<GhVaCoating>(Assert.Single(Solve.Output(parts, 1)));
            // The style holds a copy of the coating: it has a new id but the same name and
            // thickness.
            Assert.NotEqual(coating.Id, copy.Id);
            Assert.Equal(("Render", 0.015), (copy.Name, copy.Value("Thickness", 0.0)));
            Assert.Equal(profile.Id, Solve.Single<VA_Profile>(parts, 2).Id);
            // Inputs that were left empty read back as the kernel's default block id. The same
            // holds for output 6.
            Assert.Equal(Tibo.Kernel.DefaultBlock(Tibo.Database.Active), Solve.Single<VA_Profile>(parts, 3).Id);
            Assert.Equal(3.5, Solve.Single<double>(parts, 4));
            Assert.Equal(block.Id, Solve.Single<TB_Block>(parts, 5).Id);
            Assert.Equal(Tibo.Kernel.DefaultBlock(Tibo.Database.Active), Solve.Single<TB_Block>(parts, 6).Id);
        }

        [Fact]
        public void BeamOptionsAreReadBackAsMade()
        {
            GhVaBeamStyle style = Solve.Single<GhVaBeamStyle>(Solve.Component(new GhVaBeamStyleCreate(), "Options test", Profile(0.2, 0.3)), 0);
            VA_Profile profile = Profile(0.1, 0.2);
            // The eight inputs are style, profile, alignment 6, rotation 0.5, the two mitter codes
            // 1 and 3, a flag and an offset vector. The assertions below read them back at outputs
            // 0 to 7.
            var options = Solve.Component(new GhVaBeamOptionCreate(), style, profile, 6, 0.5, 1, 3, true, new Vector3d(0.1, -0.2, 0));
            var parts = Solve.Component(new GhVaBeamOptionComponents(), options.Params.Output[0]);

            Assert.Equal(style.Id, Solve.Single<GhVaBeamStyle>(parts, 0).Id);
            Assert.Equal(profile.Id, Solve.Single<VA_Profile>(parts, 1).Id);
            Assert.Equal((6, 0.5, 1, 3, true), (Solve.Single<int>(parts, 2), Solve.Single<double>(parts, 3), Solve.Single<int>(parts, 4), Solve.Single<int>(parts, 5), Solve.Single<bool>(parts, 6)));
            Assert.Equal(new Vector3d(0.1, -0.2, 0), Solve.Single<Vector3d>(parts, 7));
        }

        [Fact]
        public void ColumnOptionsAreReadBackAsMade()
        {
            GhVaColumnStyle style = Solve.Single<GhVaColumnStyle>(Solve.Component(new GhVaColumnStyleCreate(), "Options test", null, Profile(0.3, 0.3)), 0);
            VA_Profile profile = Profile(0.2, 0.2);
            var options = Solve.Component(new GhVaColumnOptionCreate(), style, profile, 2, 0.25, 2.8, new Vector3d(0.05, 0.1, 0), true, 3);
            var parts = Solve.Component(new GhVaColumnOptionComponents(), options.Params.Output[0]);

            Assert.Equal(style.Id, Solve.Single<GhVaColumnStyle>(parts, 0).Id);
            Assert.Equal(profile.Id, Solve.Single<VA_Profile>(parts, 1).Id);
            Assert.Equal((2, 0.25, 2.8), (Solve.Single<int>(parts, 2), Solve.Single<double>(parts, 3), Solve.Single<double>(parts, 4)));
            Assert.Equal(new Vector3d(0.05, 0.1, 0), Solve.Single<Vector3d>(parts, 5));
            Assert.Equal((true, 3), (Solve.Single<bool>(parts, 6), Solve.Single<int>(parts, 7)));
        }

        [Fact]
        public void BeamIsMadeAlongItsPathAndReadBack()
        {
            VA_Profile profile = Profile(0.3, 0.5);
            // Alignment 4 reads back as kMiddleCenter. Inputs 3 and 0 read back as startMitter and
            // endMitter. The nulls leave the style and the offset empty.
            var options = Solve.Component(new GhVaBeamOptionCreate(), null, profile, 4, 0.0, 3, 0, false, null);
            var beam = Solve.Component(new GhVaBeamCreate(), new LineCurve(new Point3d(0, 0, 3), new Point3d(5, 0, 3)), options.Params.Output[0]);
            var parts = Solve.Component(new VisualARQ.Grasshopper.Components.GhVaBeamComponents(), beam.Params.Output[0]);

            Curve path = Solve.Single<Curve>(parts, 0);
            Assert.Equal((new Point3d(0, 0, 3), new Point3d(5, 0, 3)), (path.PointAtStart, path.PointAtEnd));
            GhVaBeamOption option = Solve.Single<GhVaBeamOption>(parts, 1);
            Assert.Equal((VaDbBeam.ProfileAlignment.kMiddleCenter, 3, 0), (option.alignment(), option.startMitter(), option.endMitter()));

            GhVaBeam made = Solve.Single<GhVaBeam>(beam, 0);
            // The 0.3 by 0.5 profile is centred on a path at z 3, so the box spans y from -0.15 to
            // 0.15 and z from 2.75 to 3.25 over the 5-unit length.
            Solve.AssertBox(new BoundingBox(0, -0.15, 2.75, 5, 0.15, 3.25), made.ClippingBox);
            // The kernel's volume must equal 5 × 0.3 × 0.5 = 0.75 to nine decimals.
            Assert.Equal(5 * 0.3 * 0.5, (double)Tibo.Properties.Get(made.DbObject, "volume"), 9);
        }

        [Fact]
        public void ColumnIsMadeOnItsPlaneAndReadBack()
        {
            VA_Profile profile = Profile(0.4, 0.6);
            // Only the profile and a height of 2.5 are given. The insertion mark is not set, yet
            // it reads back as kTriangular.
            var options = Solve.Component(new GhVaColumnOptionCreate(), null, profile, null, null, 2.5);
            var column = Solve.Component(new GhVaColumnCreate(), new Plane(new Point3d(1, 2, 0), Vector3d.ZAxis), options.Params.Output[0]);
            var parts = Solve.Component(new VisualARQ.Grasshopper.Components.GhVaColumnComponents(), column.Params.Output[0]);

            Assert.Equal(new Point3d(1, 2, 0), Solve.Single<Plane>(parts, 0).Origin);
            GhVaColumnOption option = Solve.Single<GhVaColumnOption>(parts, 1);
            Assert.Equal((2.5, VaDbColumn.InsertMark.kTriangular), (option.height(), option.insertionMark()));

            GhVaColumn made = Solve.Single<GhVaColumn>(column, 0);
            // The 0.4 by 0.6 profile is centred on (1, 2), so it spans x from 0.8 to 1.2 and y
            // from 1.7 to 2.3. The column rises from z 0 to the height of 2.5.
            Solve.AssertBox(new BoundingBox(0.8, 1.7, 0, 1.2, 2.3, 2.5), made.ClippingBox);
        }

        [Fact]
        public void OptionsByDefaultTakeTheStylesProfileAndHeight()
        {
            GhVaColumnStyle style = Solve.Single<GhVaColumnStyle>(Solve.Component(new GhVaColumnStyleCreate(), "Defaults test", null, Profile(0.5, 0.5), null, 4.0), 0);
            // Options given only a style take the style's 0.5 profile and its height of 4. The
            // column therefore spans ±0.25 and rises to 4.
            GhVaColumnOption options = Solve.Single<GhVaColumnOption>(Solve.Component(new GhVaColumnOptionCreate(), style), 0);
            Solve.AssertBox(new BoundingBox(-0.25, -0.25, 0, 0.25, 0.25, 4), Column(Plane.WorldXY, options).ClippingBox);

            // Options with no inputs at all fall back to the kernel's default beam width and
            // depth, centred on the path.
            GhVaBeam beam = Beam(new LineCurve(Point3d.Origin, new Point3d(2, 0, 0)), Solve.Single<GhVaBeamOption>(Solve.Component(new GhVaBeamOptionCreate()), 0));
            double w = Tibo.BeamsColumns.DefaultBeamWidth / 2, d = Tibo.BeamsColumns.DefaultBeamDepth / 2;
            Solve.AssertBox(new BoundingBox(0, -w, -d, 2, w, d), beam.ClippingBox);
        }

        [Fact]
        public void AlignmentOffsetAndRotationPlaceTheProfile()
        {
            VA_Profile profile = Profile(0.3, 0.5);
            var path = new LineCurve(Point3d.Origin, new Point3d(4, 0, 0));
            // Alignment code 0 with offsets 0.1 and 0.2.
            GhVaBeam topLeft = Beam(path, new GhVaBeamOption(TbDbObjectId.Null, profile.Id, (VaDbBeam.ProfileAlignment)0, 0, 0, 0, true, 0.1, 0.2));
            // Middle centre with a rotation of π/2.
            GhVaBeam turned = Beam(path, new GhVaBeamOption(TbDbObjectId.Null, profile.Id, VaDbBeam.ProfileAlignment.kMiddleCenter, Math.PI / 2, 0, 0, false, 0, 0));
            // Alignment code 8, no rotation, height 1.
            GhVaColumn bottomRight = Column(Plane.WorldXY, ColumnOptions(profile, 8, 0, 1));

            // Code 0 puts the 0.3 width at y from 0.1 to 0.4 and the 0.5 depth at z from -0.3 to
            // 0.2, with the top at the 0.2 offset.
            Solve.AssertBox(new BoundingBox(0, 0.1, -0.3, 4, 0.4, 0.2), topLeft.ClippingBox);
            // The quarter turn swaps the extents: depth now runs along y (±0.25) and width along z
            // (±0.15).
            Solve.AssertBox(new BoundingBox(0, -0.25, -0.15, 4, 0.25, 0.15), turned.ClippingBox);
            // Code 8 puts the profile at x from -0.3 to 0 and y from 0 to 0.5, so the plane origin
            // lies on one of its corners.
            Solve.AssertBox(new BoundingBox(-0.3, 0, 0, 0, 0.5, 1), bottomRight.ClippingBox);
        }

        [Fact]
        public void BeamPlanesAreSquareToThePathOrOnItsCuts()
        {
            // The path rises 3 over 4 in x and is 5 long, so its unit direction is (0.8, 0, 0.6).
            var path = new LineCurve(Point3d.Origin, new Point3d(4, 0, 3));
            GhVaBeam beam = Beam(path, new GhVaBeamOption(TbDbObjectId.Null, TbDbObjectId.Null, VaDbBeam.ProfileAlignment.kMiddleCenter, 0, 1, 2, false, 0, 0));

            // With no second input, the planes follow the beam's cuts. For mitter codes 1 and 2
            // the start normal is Z and the end normal is X.
            var cuts = Solve.Component(new GhVaBeamPlanes(), beam);
            // False asks for planes square to the path, so both normals equal the path direction.
            var square = Solve.Component(new GhVaBeamPlanes(), beam, false);

            Assert.Equal((Point3d.Origin, new Point3d(4, 0, 3)), (Solve.Single<Plane>(cuts, 0).Origin, Solve.Single<Plane>(cuts, 1).Origin));
            Assert.Equal((Vector3d.ZAxis, Vector3d.XAxis), (Normal(Solve.Single<Plane>(cuts, 0)), Normal(Solve.Single<Plane>(cuts, 1))));
            Assert.Equal((new Vector3d(0.8, 0, 0.6), new Vector3d(0.8, 0, 0.6)), (Normal(Solve.Single<Plane>(square, 0)), Normal(Solve.Single<Plane>(square, 1))));
        }

        [Fact]
        public void ExtendTakesTheTopToTheGeometryAbove()
        {
            GhVaColumn column = Column(Plane.WorldXY, new GhVaColumnOption());
            var slab = new Box(Plane.WorldXY, new Interval(-1, 1), new Interval(-1, 1), new Interval(4.5, 4.8)).ToBrep();
            var footing = new Box(Plane.WorldXY, new Interval(-1, 1), new Interval(-1, 1), new Interval(-0.3, 0.5)).ToBrep();

            // Mode 0 moves the top to the given geometry: the slab's underside at 4.5 becomes the
            // column top.
            GhVaColumn top = Solve.Single<GhVaColumn>(Solve.Component(new GhVaColumnExtend(), column, 0, new GH_Brep(slab)), 0);
            // Mode 1 moves the base instead: the footing's top at 0.5 becomes the bottom, while
            // the top stays at the default column height.
            GhVaColumn bottom = Solve.Single<GhVaColumn>(Solve.Component(new GhVaColumnExtend(), column, 1, new GH_Brep(footing)), 0);

            // The extended column has an id different from the input column's.
            Assert.NotEqual(column.Id, top.Id);
            Assert.Equal((0.0, 4.5), (top.ClippingBox.Min.Z, top.ClippingBox.Max.Z));
            Assert.Equal((0.5, Tibo.BeamsColumns.DefaultColumnHeight), (bottom.ClippingBox.Min.Z, bottom.ClippingBox.Max.Z));
            // The column plane's origin moves up with the base.
            Assert.Equal(new Point3d(0, 0, 0.5), bottom.Plane().Origin);
        }

        [Fact]
        public void ExtendRefusesAColumnWithNoHeightLeft()
        {
            GhVaColumn column = Column(Plane.WorldXY, new GhVaColumnOption());
            // The box lies wholly below the column's base at 0, so taking the top to it leaves no
            // height.
            var below = new Box(Plane.WorldXY, new Interval(-1, 1), new Interval(-1, 1), new Interval(-2, -1)).ToBrep();

            var extend = Solve.Component(new GhVaColumnExtend(), column, 0, new GH_Brep(below));
            Assert.Empty(Solve.Output(extend, 0));
            Assert.Contains("The column would have no height.", extend.RuntimeMessages(GH_RuntimeMessageLevel.Error));
        }

        [Fact]
        public void AProfileMustBeAProfile()
        {
            // Wraps a wall's id as a VA_Profile. The wrong type is only reported when a component
            // solves with it.
            var notAProfile = new VA_Profile(Tibo.Database.Active.Add("VaDbWall").Id);
            var style = Solve.Component(new GhVaBeamStyleCreate(), "Wrong profile", notAProfile);
            Assert.Empty(Solve.Output(style, 0));
            Assert.Contains("Solution error: Wrong object type", style.RuntimeMessages(GH_RuntimeMessageLevel.Error));

            var beam = Solve.Component(new GhVaBeamCreate(), new LineCurve(Point3d.Origin, new Point3d(1, 0, 0)),
                new GhVaBeamOption(TbDbObjectId.Null, notAProfile.Id, VaDbBeam.ProfileAlignment.kMiddleCenter, 0, 0, 0, false, 0, 0));
            Assert.Empty(Solve.Output(beam, 0));
            Assert.Contains("Solution error: Wrong object type", beam.RuntimeMessages(GH_RuntimeMessageLevel.Error));
        }

        [Fact]
        public void AnAlignmentOutsideTheNineCodesIsRefused()
        {
            // The options component takes alignment 9. The create component then refuses it, since
            // only codes 0 to 8 are valid.
            var options = Solve.Component(new GhVaColumnOptionCreate(), null, null, 9);
            var column = Solve.Component(new GhVaColumnCreate(), Plane.WorldXY, options.Params.Output[0]);
            Assert.Empty(Solve.Output(column, 0));
            Assert.Contains("Solution error: Invalid input", column.RuntimeMessages(GH_RuntimeMessageLevel.Error));
        }

        [Fact]
        public void DeconstructWarnsOfAProductItCannotRead()
        {
            // A number where a beam or column is expected: each deconstruct component warns that
            // it could not collect its input.
            var beam = Solve.Component(new VisualARQ.Grasshopper.Components.GhVaBeamComponents(), new GH_Number(3));
            var column = Solve.Component(new VisualARQ.Grasshopper.Components.GhVaColumnComponents(), new GH_Number(3));
            Assert.Contains("Failed to collect 'B' parameter.", Solve.Warnings(beam));
            Assert.Contains("Failed to collect 'C' parameter.", Solve.Warnings(column));
            Assert.Empty(Solve.Output(column, 0));
        }
    }
}
