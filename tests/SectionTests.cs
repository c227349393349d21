/*
 * Builds sections, section views, plan views, user annotations and curve guides through their
 * create components. It reads them back through the matching decompose components, whose inputs
 * are wired to the create component's first output. Values are checked by output index, so each
 * assertion also pins the order of a component's outputs. Styles for tables that no component of
 * the family fills are added straight to Tibo.Database.Active. Styles made by components land in
 * that database too, so a second style with an existing name gives back the same object, and the
 * tests give their styles different names.
 */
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
    /// <summary>The section, section view, plan view, annotation and guide components, wired as in a
    /// definition.</summary>
    public class SectionTests
    {
        static readonly Curve Cut = new LineCurve(new Point3d(0, 2, 0), new Point3d(6, 2, 0));

        /// <summary>
        /// Runs the section create component and takes the first item of its first output.
        /// </summary>
        static GhVaSection Section(Curve curve, GhVaSectionOption options)
        {
            return Solve.Single<GhVaSection>(Solve.Component(new GhVaSectionCreate(), curve, options), 0);
        }

        /// <summary>A style of a table that no component of the family fills, made in the kernel.</summary>
        static Tibo.DbObject KernelStyle(string className, string name)
        {
            Tibo.Database database = Tibo.Database.Active;
            // The object goes into the table named by the same class name, so the class name must
            // also name a table.
            return database.Add(className, database.Table(className), name);
        }

        [Fact]
        public void SectionStyleIsReadBackAsMadeAndReplacesOneOfTheSameName()
        {
            var first = Solve.Component(new GhVaSectionStyleCreate(), "Cut A");
            // Inputs follow the component's order: name, an unset second input, mark type 3, size
            // 0.4, offset 0.1, then the two flags false and true.
            var style = Solve.Component(new GhVaSectionStyleCreate(), "Cut A", null, 3, 0.4, 0.1, false, true);
            // A style with the same name comes back with the first one's Id, so the later inputs
            // change that object rather than make a new one.
            Assert.Equal(Solve.Single<GhVaSectionStyle>(first, 0).Id, Solve.Single<GhVaSectionStyle>(style, 0).Id);

            var parts = Solve.Component(new GhVaSectionStyleDecompose(), style.Params.Output[0]);
            Assert.Equal("Cut A", Solve.Single<string>(parts, 0));
            // The second output is empty because the second input was left null.
            Assert.Empty(Solve.Output(parts, 1));
            Assert.Equal((3, 0.4, 0.1), (Solve.Single<int>(parts, 2), Solve.Single<double>(parts, 3), Solve.Single<double>(parts, 4)));
            Assert.Equal((false, true), (Solve.Single<bool>(parts, 5), Solve.Single<bool>(parts, 6)));
        }

        [Fact]
        public void SectionStyleTakesTheDefaultMark()
        {
            var parts = Solve.Component(new GhVaSectionStyleDecompose(), Solve.Component(new GhVaSectionStyleCreate(), "Plain cut").Params.Output[0]);

            // Only the name is wired, so the mark type, size, offset and both flags must equal the
            // Tibo.Sections defaults.
            Assert.Equal((Tibo.Sections.DefaultMarkType, Tibo.Sections.DefaultMarkSize, Tibo.Sections.DefaultMarkOffset), (Solve.Single<int>(parts, 2), Solve.Single<double>(parts, 3), Solve.Single<double>(parts, 4)));
            Assert.Equal((Tibo.Sections.DefaultMarkFilled, Tibo.Sections.DefaultMarkMirrored), (Solve.Single<bool>(parts, 5), Solve.Single<bool>(parts, 6)));
        }

        [Fact]
        public void SectionOptionsAreReadBackAsMade()
        {
            var style = Solve.Component(new GhVaSectionStyleCreate(), "Options cut");
            // Wires the style, depth 2.5 and reference text B, which are read back from outputs 0
            // to 2.
            var options = Solve.Component(new GhVaSectionOptionCreate(), style.Params.Output[0], 2.5, "B");
            var parts = Solve.Component(new GhVaSectionOptionComponents(), options.Params.Output[0]);

            Assert.Equal(Solve.Single<GhVaSectionStyle>(style, 0).Id, Solve.Single<GhVaSectionStyle>(parts, 0).Id);
            Assert.Equal((2.5, "B"), (Solve.Single<double>(parts, 1), Solve.Single<string>(parts, 2)));
        }

        [Fact]
        public void SectionOptionsWarnOfAStyleNotFound()
        {
            // A style with a default handle and an unknown name cannot be found, so the component
            // warns and gives no options.
            var options = Solve.Component(new GhVaSectionOptionCreate(), new GhVaSectionStyle(default(TbDbHandle), "No such style"));

            Assert.Contains("Section Style 'No such style' not found", Solve.Warnings(options));
            Assert.Empty(Solve.Output(options, 0));
        }

        [Fact]
        public void SectionIsMadeAlongItsCurveAndReadBack()
        {
            // The style id is null, so the section is made with no style; depth 4 and text C are
            // read back through its option.
            var section = Solve.Component(new GhVaSectionCreate(), Cut, new GhVaSectionOption(TbDbObjectId.Null, 4.0, "C"));
            var parts = Solve.Component(new GhVaSectionComponents(), section.Params.Output[0]);

            Curve curve = Solve.Single<Curve>(parts, 0);
            Assert.Equal((Cut.PointAtStart, Cut.PointAtEnd), (curve.PointAtStart, curve.PointAtEnd));
            GhVaSectionOption option = Solve.Single<GhVaSectionOption>(parts, 1);
            Assert.Equal((4.0, "C"), (option.depth(), option.refText()));
            // The clipping box must match the cut curve's own box, (0, 2, 0) to (6, 2, 0).
            Solve.AssertBox(Cut.GetBoundingBox(true), Solve.Single<GhVaSection>(section, 0).ClippingBox);
        }

        [Fact]
        public void SectionTakesTheDefaultOptionsWhenNoneAreWired()
        {
            // With null options the section's option reports depth 0 and empty reference text.
            GhVaSectionOption option = Section(Cut, null).Option();

            Assert.Equal((0.0, ""), (option.depth(), option.refText()));
        }

        [Fact]
        public void SectionRefusesAStyleOfAnotherKind()
        {
            Tibo.DbObject wall = Tibo.Database.Active.Add("VaDbWall");
            // Passing a wall's id where a section style id belongs makes the solution fail with a
            // wrong object type error and no output.
            var section = Solve.Component(new GhVaSectionCreate(), Cut, new GhVaSectionOption(wall.Id, 0, ""));

            Assert.Empty(Solve.Output(section, 0));
            Assert.Contains("Solution error: Wrong object type", section.RuntimeMessages(GH_RuntimeMessageLevel.Error));
        }

        [Fact]
        public void DeconstructSectionWarnsOfASectionItCannotRead()
        {
            // A number wired into the section input cannot be read as a section, so the component
            // warns and leaves its option output empty.
            var parts = Solve.Component(new GhVaSectionComponents(), new GH_Number(1));

            Assert.Contains("Failed to collect 'S' parameter.", Solve.Warnings(parts));
            Assert.Empty(Solve.Output(parts, 1));
        }

        [Fact]
        public void SectionViewOptionsAreReadBackAsMade()
        {
            Tibo.DbObject style = KernelStyle("VaDbSectionViewStyle", "Elevation");
            // Wires the style, title BB', and then false and true for the two flags, in the order
            // they are read back below.
            var options = Solve.Component(new GhVaSectionViewOptionCreate(), new GhVaSectionViewStyle(style.Id), "BB'", false, true);
            var parts = Solve.Component(new GhVaSectionViewOptionComponents(), options.Params.Output[0]);

            Assert.Equal(style.Id, Solve.Single<GhVaSectionViewStyle>(parts, 0).Id);
            Assert.Equal(("BB'", false, true), (Solve.Single<string>(parts, 1), Solve.Single<bool>(parts, 2), Solve.Single<bool>(parts, 3)));
        }

        [Fact]
        public void SectionViewShowsItsSectionAtItsInsertPoint()
        {
            var section = Solve.Component(new GhVaSectionCreate(), Cut, new GhVaSectionOption());
            // No style is wired; the title is Front, with projections shown and auto update off.
            var options = Solve.Component(new GhVaSectionViewOptionCreate(), null, "Front", true, false);
            var view = Solve.Component(new GhVaSectionViewCreate(), new Point3d(10, 20, 0), section.Params.Output[0], options.Params.Output[0]);
            var parts = Solve.Component(new GhVaSectionViewComponents(), view.Params.Output[0]);

            Assert.Equal(new Point3d(10, 20, 0), Solve.Single<Point3d>(parts, 0));
            Assert.Equal(Solve.Single<GhVaSection>(section, 0).Id, Solve.Single<GhVaSection>(parts, 1).Id);
            GhVaSectionViewOption option = Solve.Single<GhVaSectionViewOption>(parts, 2);
            Assert.Equal(("Front", true, false), (option.title(), option.showProjections(), option.autoUpdate()));
            // The view's box starts at the insert point and runs the cut's 6 units along x: (10,
            // 20, 0) to (16, 20, 0).
            Solve.AssertBox(new BoundingBox(10, 20, 0, 16, 20, 0), Solve.Single<GhVaSectionView>(view, 0).ClippingBox);
        }

        [Fact]
        public void SectionViewNeedsASection()
        {
            // Only the insert point is wired, so the section input S is missing, the component
            // warns, and it gives nothing.
            var view = Solve.Component(new GhVaSectionViewCreate(), new Point3d(1, 1, 0));

            Assert.Contains("Input parameter S failed to collect data", Solve.Warnings(view));
            Assert.Empty(Solve.Output(view, 0));
        }

        [Fact]
        public void PlanViewOptionsAreReadBackAsMade()
        {
            Tibo.DbObject style = KernelStyle("VaDbPlanViewStyle", "Furnished");
            // Inputs are the style, title, depth 2.5, scale 0.01, two flags true and false, and
            // plan type 1 given as an integer.
            var options = Solve.Component(new GhVaPlanViewOptionCreate(), new GhVaPlanViewStyle(style.Id), "Ground floor", 2.5, 0.01, true, false, 1);
            var parts = Solve.Component(new GhVaPlanViewOptionComponents(), options.Params.Output[0]);

            Assert.Equal(style.Id, Solve.Single<GhVaPlanViewStyle>(parts, 0).Id);
            Assert.Equal(("Ground floor", 2.5, 0.01), (Solve.Single<string>(parts, 1), Solve.Single<double>(parts, 2), Solve.Single<double>(parts, 3)));
            Assert.Equal((true, false, 1), (Solve.Single<bool>(parts, 4), Solve.Single<bool>(parts, 5), Solve.Single<int>(parts, 6)));
            // The integer 1 wired in must come back as plan type 1 on the option itself.
            Assert.Equal((VaDbPlanView.PlanType)1, Solve.Single<GhVaPlanViewOption>(options, 0).planType());
        }

        [Fact]
        public void PlanViewOptionsDefaultsAreTheOptionsOwn()
        {
            // A create component with no inputs must give the same values as the option's
            // parameterless constructor.
            GhVaPlanViewOption made = Solve.Single<GhVaPlanViewOption>(Solve.Component(new GhVaPlanViewOptionCreate()), 0);
            var defaults = new GhVaPlanViewOption();

            Assert.Equal((defaults.title(), defaults.depth(), defaults.scale()), (made.title(), made.depth(), made.scale()));
            Assert.Equal((defaults.autoUpdate(), defaults.showBoundary(), defaults.planType()), (made.autoUpdate(), made.showBoundary(), made.planType()));
        }

        [Fact]
        public void PlanViewPlacesItsBoundaryAtItsInsertPointAndIsReadBack()
        {
            // Set returns the level, so its elevation of 3 is given in the same statement; the
            // boundary lies at that height, z = 3.
            Tibo.DbObject level = Tibo.Database.Active.Add("VaDbLevel", null, "First floor").Set("Elevation", 3.0);
            Curve boundary = new Rectangle3d(new Plane(new Point3d(0, 0, 3), Vector3d.ZAxis), new Interval(2, 6), new Interval(1, 3)).ToNurbsCurve();
            var options = new GhVaPlanViewOption(TbDbObjectId.Null, "Plan", 0.0, 0.5, false, true, VaDbPlanView.PlanType.Floor);
            var view = Solve.Component(new GhVaPlanViewCreate(), new Point3d(20, 0, 0), boundary, new GhVaLevel(level.Id), options);
            var parts = Solve.Component(new GhVaPlanViewComponents(), view.Params.Output[0]);

            Assert.Equal(new Point3d(20, 0, 0), Solve.Single<Point3d>(parts, 0));
            Solve.AssertBox(boundary.GetBoundingBox(true), Solve.Single<Curve>(parts, 1).GetBoundingBox(true));
            Assert.Equal(level.Id, Solve.Single<GhVaLevel>(parts, 2).Id);
            GhVaPlanViewOption option = Solve.Single<GhVaPlanViewOption>(parts, 3);
            Assert.Equal(("Plan", 0.0, 0.5, VaDbPlanView.PlanType.Floor), (option.title(), option.depth(), option.scale(), option.planType()));
            // The boundary spans 4 by 2 (x 2 to 6, y 1 to 3). At scale 0.5 that becomes 2 by 1,
            // placed at the insert point: (20, 0, 0) to (22, 1, 0).
            Solve.AssertBox(new BoundingBox(20, 0, 0, 22, 1, 0), Solve.Single<GhVaPlanView>(view, 0).ClippingBox);
        }

        [Fact]
        public void PlanViewWithAHiddenBoundaryDrawsNothing()
        {
            Tibo.DbObject level = Tibo.Database.Active.Add("VaDbLevel", null, "Roof");
            Curve boundary = new Rectangle3d(Plane.WorldXY, 4, 4).ToNurbsCurve();
            // The two flags are auto update and show boundary, both false here, where the previous
            // test used false and true.
            var options = new GhVaPlanViewOption(TbDbObjectId.Null, "Roof", -2.0, 1.0, false, false, VaDbPlanView.PlanType.Floor);

            GhVaPlanView view = Solve.Single<GhVaPlanView>(Solve.Component(new GhVaPlanViewCreate(), Point3d.Origin, boundary, new GhVaLevel(level.Id), options), 0);
            // With the boundary not shown, the view yields no geometry at all.
            Assert.Empty(view.Geometry());
        }

        [Fact]
        public void PlanViewNeedsABoundary()
        {
            var view = Solve.Component(new GhVaPlanViewCreate());

            // No inputs are wired; the missing input reported is the boundary C.
            Assert.Contains("Input parameter C failed to collect data", Solve.Warnings(view));
        }

        [Fact]
        public void AnnotationStyleIsReadBackAsMade()
        {
            Tibo.Database database = Tibo.Database.Active;
            // A block record is added to the block table so the style can point at it by Id.
            Tibo.DbObject block = database.Add("TbDbBlockTableRecord", database.Table("TbDbBlockTableRecord"), "North arrow");
            // Wires the name North, an unset second input, and the block.
            var style = Solve.Component(new GhVaUserAnnotationStyleCreate(), "North", null, new TB_Block(block.Id));
            var parts = Solve.Component(new GhVaUserAnnotationStyleDecompose(), style.Params.Output[0]);

            Assert.Equal("North", Solve.Single<string>(parts, 0));
            Assert.Empty(Solve.Output(parts, 1));
            Assert.Equal(block.Id, Solve.Single<TB_Block>(parts, 2).Id);
        }

        [Fact]
        public void AnnotationStyleTakesTheDefaultBlock()
        {
            var parts = Solve.Component(new GhVaUserAnnotationStyleDecompose(), Solve.Component(new GhVaUserAnnotationStyleCreate()).Params.Output[0]);

            // With nothing wired, the style takes this default name and the kernel's default block
            // of the active database.
            Assert.Equal("New annotation style", Solve.Single<string>(parts, 0));
            Assert.Equal(Tibo.Kernel.DefaultBlock(Tibo.Database.Active), Solve.Single<TB_Block>(parts, 2).Id);
        }

        [Fact]
        public void AnnotationOptionsAreReadBackAsMade()
        {
            var style = Solve.Component(new GhVaUserAnnotationStyleCreate(), "Options mark");
            // Wires the style, rotation 0.5 and the scale vector (2, 3, 1); the rotation is read
            // back as a number from output 1.
            var options = Solve.Component(new GhVaUserAnnotationOptionCreate(), style.Params.Output[0], 0.5, new Vector3d(2, 3, 1));
            var parts = Solve.Component(new GhVaUserAnnotationOptionComponents(), options.Params.Output[0]);

            Assert.Equal(Solve.Single<GhVaUserAnnotationStyle>(style, 0).Id, Solve.Single<GhVaUserAnnotationStyle>(parts, 0).Id);
            Assert.Equal((0.5, new Vector3d(2, 3, 1)), (Solve.Single<double>(parts, 1), Solve.Single<Vector3d>(parts, 2)));
        }

        [Fact]
        public void AnnotationPlacesItsStyleBlocksOnItsPlaneAndIsReadBack()
        {
            Tibo.Database database = Tibo.Database.Active;
            Tibo.DbObject block = database.Add("TbDbBlockTableRecord", database.Table("TbDbBlockTableRecord"), "Arrow");
            block.Geometry = new LineCurve(Point3d.Origin, new Point3d(1, 0, 0));
            var style = Solve.Component(new GhVaUserAnnotationStyleCreate(), "Arrow", null, new TB_Block(block.Id));
            // Gives a rotation of a quarter turn and a uniform scale of 2.
            var options = Solve.Component(new GhVaUserAnnotationOptionCreate(), style.Params.Output[0], System.Math.PI / 2, new Vector3d(2, 2, 2));
            var plane = new Plane(new Point3d(5, 5, 1), Vector3d.XAxis, Vector3d.YAxis);
            var annotation = Solve.Component(new GhVaUserAnnotationCreate(), plane, options.Params.Output[0]);
            var parts = Solve.Component(new GhVaUserAnnotationComponents(), annotation.Params.Output[0]);

            Assert.Equal(plane.Origin, Solve.Single<Plane>(parts, 0).Origin);
            GhVaUserAnnotationOption option = Solve.Single<GhVaUserAnnotationOption>(parts, 1);
            Assert.Equal((System.Math.PI / 2, new Vector3d(2, 2, 2)), (option.rotation(), option.scale()));
            // The block's unit line along x, scaled by 2 and turned a quarter turn, runs 2 along y
            // from the plane origin: (5, 5, 1) to (5, 7, 1).
            Solve.AssertBox(new BoundingBox(5, 5, 1, 5, 7, 1), Solve.Single<GhVaUserAnnotation>(annotation, 0).ClippingBox);
        }

        [Fact]
        public void AnnotationWithAnEmptyBlockIsItsPlanesOrigin()
        {
            // Only a plane is wired, so the style's block has no geometry and the annotation's
            // geometry is a single point at the plane origin.
            GhVaUserAnnotation annotation = Solve.Single<GhVaUserAnnotation>(Solve.Component(new GhVaUserAnnotationCreate(), new Plane(new Point3d(1, 2, 3), Vector3d.XAxis)), 0);

            Assert.Equal(new Point3d(1, 2, 3), ((Point)Assert.Single(annotation.Geometry())).Location);
        }

        [Fact]
        public void GuideStyleIsReadBackAsMade()
        {
            // Wires the name, then 0.25, 1, false, and three integer codes 2, 1 and 3, which are
            // read back in that order from outputs 0 to 6.
            var style = Solve.Component(new GhVaCurveGuideStyleCreate(), "Axis", 0.25, 1, false, 2, 1, 3);
            var parts = Solve.Component(new GhVaCurveGuideStyleDecompose(), style.Params.Output[0]);

            Assert.Equal(("Axis", 0.25, 1, false), (Solve.Single<string>(parts, 0), Solve.Single<double>(parts, 1), Solve.Single<int>(parts, 2), Solve.Single<bool>(parts, 3)));
            Assert.Equal((2, 1, 3), (Solve.Single<int>(parts, 4), Solve.Single<int>(parts, 5), Solve.Single<int>(parts, 6)));
        }

        [Fact]
        public void GuideStyleDefaultsAreTheCodesItNames()
        {
            var parts = Solve.Component(new GhVaCurveGuideStyleDecompose(), Solve.Component(new GhVaCurveGuideStyleCreate()).Params.Output[0]);

            // These are the values the unwired create component gives: the name, 0.0, 2 and true,
            // then the codes 0, 0 and 1.
            Assert.Equal(("New guide style", 0.0, 2, true), (Solve.Single<string>(parts, 0), Solve.Single<double>(parts, 1), Solve.Single<int>(parts, 2), Solve.Single<bool>(parts, 3)));
            Assert.Equal((0, 0, 1), (Solve.Single<int>(parts, 4), Solve.Single<int>(parts, 5), Solve.Single<int>(parts, 6)));
        }

        [Fact]
        public void GuideOptionsAreReadBackAsMade()
        {
            var style = Solve.Component(new GhVaCurveGuideStyleCreate(), "Options axis");
            // Wires the style, label A1, bottom elevation -1 and top elevation 12.
            var options = Solve.Component(new GhVaCurveGuideOptionCreate(), style.Params.Output[0], "A1", -1.0, 12.0);
            var parts = Solve.Component(new GhVaCurveGuideOptionComponents(), options.Params.Output[0]);

            Assert.Equal(Solve.Single<GhVaCurveGuideStyle>(style, 0).Id, Solve.Single<GhVaCurveGuideStyle>(parts, 0).Id);
            Assert.Equal(("A1", -1.0, 12.0), (Solve.Single<string>(parts, 1), Solve.Single<double>(parts, 2), Solve.Single<double>(parts, 3)));
        }

        [Fact]
        public void GuideIsMadeAlongItsCurveAndReadBack()
        {
            // A half circle of radius 4 from (4, 0, 0) over (0, 4, 0) to (-4, 0, 0); only its end
            // point is compared after the round trip.
            Curve arc = new ArcCurve(new Arc(new Point3d(4, 0, 0), new Point3d(0, 4, 0), new Point3d(-4, 0, 0)));
            var guide = Solve.Component(new GhVaCurveGuideCreate(), arc, new GhVaCurveGuideOption(TbDbObjectId.Null, "B", 0.0, 3.0));
            var parts = Solve.Component(new GhVaCurveGuideComponents(), guide.Params.Output[0]);

            Assert.Equal(arc.PointAtEnd, Solve.Single<Curve>(parts, 0).PointAtEnd);
            GhVaCurveGuideOption option = Solve.Single<GhVaCurveGuideOption>(parts, 1);
            Assert.Equal(("B", 0.0, 3.0), (option.label(), option.bottomElevation(), option.topElevation()));
            // The guide's clipping box must equal the arc's tight box.
            Solve.AssertBox(arc.GetBoundingBox(true), Solve.Single<GhVaCurveGuide>(guide, 0).ClippingBox);
        }

        [Fact]
        public void GuideTakesUnsetElevationsWhenNoOptionsAreWired()
        {
            GhVaCurveGuide guide = Solve.Single<GhVaCurveGuide>(Solve.Component(new GhVaCurveGuideCreate(), Cut), 0);

            // Without options, the label is empty and both elevations read -1E+300.
            Assert.Equal(("", -1E+300, -1E+300), (guide.Option().label(), guide.Option().bottomElevation(), guide.Option().topElevation()));
        }
    }
}
