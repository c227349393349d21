/*
 * Builds slab layers, slab styles, slab options, slabs, roof styles, roof options and roofs
 * through their create components. It reads them back through decompose components or through
 * methods and kernel properties of the made objects. Small helpers turn repeated wiring into one
 * call: rectangles as closed polylines, styles from a list of thicknesses, and curve lists as
 * persistent data of a parameter. Add, subtract and explode components take a made slab or roof
 * and give new objects, which the tests compare with the source. Expected boxes, areas and heights
 * follow from the rectangles and slopes given.
 */
using System;
using System.Collections.Generic;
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
    /// <summary>The slab and roof components, wired as in a definition.</summary>
    public class SlabRoofTests
    {
        /// <summary>
        /// Five points, the last equal to the first, make a closed rectangle at height z, traced
        /// from (x0, y0) through (x1, y0), (x1, y1) and (x0, y1).
        /// </summary>
        static Curve Rectangle(double x0, double y0, double x1, double y1, double z = 0)
        {
            return new PolylineCurve(new[] { new Point3d(x0, y0, z), new Point3d(x1, y0, z), new Point3d(x1, y1, z), new Point3d(x0, y1, z), new Point3d(x0, y0, z) });
        }

        /// <summary>
        /// Each thickness becomes one layer named Layer, in the given order, and the layers go to
        /// the style component as one list.
        /// </summary>
        static GhVaSlabStyle SlabStyle(string name, params double[] thicknesses)
        {
            var layers = thicknesses.Select(t => Solve.Single<GhVaSlabLayer>(Solve.Component(new GhVaSlabLayerCreate(), "Layer", t), 0)).ToArray();
            return Solve.Single<GhVaSlabStyle>(Solve.Component(new GhVaSlabStyleCreate(), name, Solve.Components(layers)), 0);
        }

        /// <summary>
        /// Runs the slab create component with a boundary and options and takes the first slab.
        /// </summary>
        static GhVaSlab Slab(Curve boundary, GhVaSlabOption options)
        {
            return Solve.Single<GhVaSlab>(Solve.Component(new GhVaSlabCreate(), boundary, options), 0);
        }

        /// <summary>
        /// Does the same for roofs: runs the roof create component and takes the first roof.
        /// </summary>
        static GhVaRoof Roof(Curve boundary, GhVaRoofOption options)
        {
            return Solve.Single<GhVaRoof>(Solve.Component(new GhVaRoofCreate(), boundary, options), 0);
        }

        /// <summary>
        /// Wraps the curves as persistent data so a component input receives them as one list.
        /// </summary>
        static Param_Curve Curves(params Curve[] curves)
        {
            var param = new Param_Curve();
            param.SetPersistentData(curves);
            return param;
        }

        /// <summary>The box round a brep's vertices (a trimmed face's own box is its untrimmed
        /// surface's).</summary>
        static BoundingBox Corners(Brep brep)
        {
            return new BoundingBox(brep.Vertices.Select(v => v.Location));
        }

        /// <summary>
        /// Assert.Single fails unless there is exactly one error, and returns that error's text.
        /// </summary>
        static string Error(IGH_ActiveObject obj)
        {
            return Assert.Single(obj.RuntimeMessages(GH_RuntimeMessageLevel.Error));
        }

        // Slab layers, styles and options

        [Fact]
        public void SlabLayerIsReadBackAsMade()
        {
            // Wires the name Screed, thickness 0.05 and the core flag true.
            var layer = Solve.Component(new GhVaSlabLayerCreate(), "Screed", 0.05, true);
            var parts = Solve.Component(new GhVaSlabLayerDecompose(), layer.Params.Output[0]);

            Assert.Equal(("Screed", 0.05, true), (Solve.Single<string>(parts, 0), Solve.Single<double>(parts, 1), Solve.Single<bool>(parts, 2)));
        }

        [Fact]
        public void SlabLayerNeedsAPositiveThicknessAndDefaultsTheRest()
        {
            var missing = Solve.Component(new GhVaSlabLayerCreate());
            Assert.Contains("Input parameter T failed to collect data", Solve.Warnings(missing));

            // A thickness of 0 is refused with an invalid input error and no layer.
            var zero = Solve.Component(new GhVaSlabLayerCreate(), "Layer", 0.0);
            Assert.Empty(Solve.Output(zero, 0));
            Assert.Equal("Solution error: Invalid input", Error(zero));

            // With a null name and thickness 0.1, the name falls back to Layer and the core flag
            // to false.
            GhVaSlabLayer layer = Solve.Single<GhVaSlabLayer>(Solve.Component(new GhVaSlabLayerCreate(), null, 0.1), 0);
            Assert.Equal(("Layer", false), (layer.Name, layer.Value("Core", true)));
        }

        [Fact]
        public void SlabStyleIsReadBackAsMadeAndReplacesOneOfTheSameName()
        {
            GhVaSlabStyle first = SlabStyle("Floor", 0.3);
            GhVaSlabStyle style = SlabStyle("Floor", 0.05, 0.2);
            // Both styles are named Floor, so the second replaces the first and shares its Id.
            Assert.Equal(first.Id, style.Id);

            var parts = Solve.Component(new GhVaSlabStyleDecompose(), style);
            Assert.Equal("Floor", Solve.Single<string>(parts, 0));
            // The layers come back in order with their thicknesses, and the style's thickness is
            // their sum, 0.05 + 0.2 = 0.25, checked to nine digits.
            Assert.Equal(new[] { 0.05, 0.2 }, Solve.Output(parts, 1).Cast<GhVaSlabLayer>().Select(l => l.Value("Thickness", 0.0)));
            Assert.Equal(0.25, style.Thickness(), 9);
        }

        [Fact]
        public void SlabOptionsAreReadBackAsMade()
        {
            GhVaSlabStyle style = SlabStyle("Options slab", 0.3);
            var thickness = new Param_Number();
            thickness.SetPersistentData(0.0, 0.4);
            // Inputs are the style, alignment 2, the thickness list 0.0 and 0.4 from the parameter
            // above, and edge cut 0.
            var options = Solve.Component(new GhVaSlabOptionCreate(), style, 2, thickness, 0);
            var parts = Solve.Component(new GhVaSlabOptionComponents(), options.Params.Output[0]);

            Assert.Equal(style.Id, Solve.Single<GhVaSlabStyle>(parts, 0).Id);
            Assert.Equal(2, Solve.Single<int>(parts, 1));
            Assert.Equal(new[] { 0.0, 0.4 }, Solve.Output(parts, 2).Select(n => ((GH_Number)n).Value));
            Assert.Equal(0, Solve.Single<int>(parts, 3));
        }

        [Fact]
        public void SlabOptionsDefaultToTheDefaultStyleAtTheTopByStyleThicknessAndAFlatCut()
        {
            GhVaSlabOption option = Solve.Single<GhVaSlabOption>(Solve.Component(new GhVaSlabOptionCreate()), 0);
            TbDbObjectId styleId = GetStyleId(option);

            // The unwired option holds a null style id.
            Assert.True(styleId.IsNull);
            Assert.Equal((VaDbSlab.Alignment.kTop, VaDbSlabStyle.EdgeCutType.EdgeDirection), (option.alignment(), option.edgeCut()));
            // The thickness list is a single 0.0, which the test's name reads as taking the
            // thickness from the style.
            Assert.Equal(new[] { 0.0 }, option.thickness());
        }

        /// <summary>
        /// styleId writes the id through a pointer to the local, so this helper must be unsafe.
        /// </summary>
        static unsafe TbDbObjectId GetStyleId(Quavevia.Grasshopper.TB_Option option)
        {
            TbDbObjectId id;
            option.styleId(&id);
            return id;
        }

        // Slabs

        [Fact]
        public void SlabIsMadeOnItsBoundaryAndReadBack()
        {
            GhVaSlabStyle style = SlabStyle("Slab 30", 0.1, 0.2);
            var thickness = new Param_Number();
            thickness.SetPersistentData(0.0, 0.3);
            // Alignment 1 and edge cut 1 are read back below as kCenter and kVertical.
            var options = Solve.Component(new GhVaSlabOptionCreate(), style, 1, thickness, 1);
            var slab = Solve.Component(new GhVaSlabCreate(), Rectangle(0, 0, 4, 3, 2.5), options.Params.Output[0]);
            var parts = Solve.Component(new GhVaSlabComponents(), slab.Params.Output[0]);

            Brep surface = Solve.Single<Brep>(parts, 0);
            // The base surface lies flat on the boundary at z = 2.5.
            Solve.AssertBox(new BoundingBox(0, 0, 2.5, 4, 3, 2.5), Corners(surface));
            Curve boundary = Assert.Single(Solve.Output(parts, 1).Cast<GH_Curve>()).Value;
            // Half the domain must land on the corner (4, 3, 2.5), so the boundary must be read
            // back with its corners in order, not just with the right extent.
            Assert.Equal(new Point3d(4, 3, 2.5), boundary.PointAt(boundary.Domain.ParameterAt(0.5)));
            GhVaSlabOption option = Solve.Single<GhVaSlabOption>(parts, 2);
            Assert.Equal((style.Id, VaDbSlab.Alignment.kCenter, VaDbSlabStyle.EdgeCutType.kVertical), (GetStyleId(option), option.alignment(), option.edgeCut()));
            Assert.Equal(new[] { 0.0, 0.3 }, option.thickness());

            GhVaSlab made = Solve.Single<GhVaSlab>(slab, 0);
            // The expected thickness of 0.4 is more than the style's 0.1 + 0.2 = 0.3, so the wired
            // thickness list changes the total. Centred on z = 2.5, the slab spans 2.3 to 2.7.
            Assert.Equal(0.4, made.Thickness(), 9);
            Solve.AssertBox(new BoundingBox(0, 0, 2.3, 4, 3, 2.7), made.ClippingBox);
        }

        [Fact]
        public void SlabWithTheDefaultStyleHangsFromItsBoundary()
        {
            // The default option aligns the top with the boundary, so the slab lies below z = 0 by
            // the default thickness.
            GhVaSlab slab = Slab(Rectangle(0, 0, 2, 2), new GhVaSlabOption());

            Solve.AssertBox(new BoundingBox(0, 0, -Tibo.Slabs.DefaultThickness, 2, 2, 0), slab.ClippingBox);
            // A 2 by 2 slab 0.2 thick has area 4 and volume 4 × 0.2 = 0.8; the volume is rounded
            // to nine digits.
            Assert.Equal((0.2, 4.0, 0.8), ((double)Tibo.Properties.Get(slab.DbObject, "thickness"), (double)Tibo.Properties.Get(slab.DbObject, "area"), Math.Round((double)Tibo.Properties.Get(slab.DbObject, "volume"), 9)));
        }

        [Fact]
        public void SlabOnAPlanarSurfaceTakesItsHoles()
        {
            // A capped extrusion of a 4 by 4 square with a 1 by 1 hole.
            var region = Extrusion.Create(Rectangle(0, 0, 4, 4), 1.0, true);
            region.AddInnerProfile(Rectangle(1, 1, 2, 2));
            // Picks the planar face whose mid-parameter point is at z ≈ 0, which is the bottom cap
            // with its hole, and copies it as a brep of its own.
            Brep face = region.ToBrep(true).Faces.First(f => f.PointAt(f.Domain(0).Mid, f.Domain(1).Mid).Z < 1e-9 && f.IsPlanar()).DuplicateFace(false);
            GhVaSlab slab = Solve.Single<GhVaSlab>(Solve.Component(new GhVaSlabCreate(), new GH_Brep(face), new GhVaSlabOption()), 0);

            Assert.Equal(2, slab.BaseCurves().Count);
            // The outer boundary and the hole give two base curves, and the area is 16 − 1 = 15.
            Assert.Equal(15.0, (double)Tibo.Properties.Get(slab.DbObject, "area"), 6);
        }

        [Fact]
        public void SlabNeedsAClosedPlanarBoundary()
        {
            // An open line cannot bound a slab, so there is no output and one invalid input error.
            var open = Solve.Component(new GhVaSlabCreate(), new LineCurve(Point3d.Origin, new Point3d(3, 0, 0)), new GhVaSlabOption());
            Assert.Empty(Solve.Output(open, 0));
            Assert.Equal("Solution error: Invalid input", Error(open));

            // With nothing wired, the component still makes a 1 by 1 slab at the origin, hanging
            // by the default thickness.
            GhVaSlab unwired = Solve.Single<GhVaSlab>(Solve.Component(new GhVaSlabCreate()), 0);
            Solve.AssertBox(new BoundingBox(0, 0, -Tibo.Slabs.DefaultThickness, 1, 1, 0), unwired.ClippingBox);
        }

        [Fact]
        public void DeconstructSlabWarnsOfASlabItCannotRead()
        {
            var parts = Solve.Component(new GhVaSlabComponents(), new GH_Number(3));
            Assert.Contains("Failed to collect 'S' parameter.", Solve.Warnings(parts));
            Assert.Empty(Solve.Output(parts, 1));
        }

        [Fact]
        public void SlabAddBoundaryGivesACopyWithAnotherBoundary()
        {
            GhVaSlab slab = Slab(Rectangle(0, 0, 2, 2), new GhVaSlabOption());
            // The added 1 by 1 square at x 5 to 6 lies apart from the original.
            GhVaSlab added = Solve.Single<GhVaSlab>(Solve.Component(new GhVaSlabAdd(), slab, Curves(Rectangle(5, 0, 6, 1))), 0);

            // The result is a new object, and the source slab keeps its one boundary.
            Assert.NotEqual(slab.Id, added.Id);
            Assert.Single(slab.BaseCurves());
            Assert.Equal(2, added.BaseCurves().Count);
            // The box covers both squares, x 0 to 6 and y 0 to 2, down to the default depth of
            // 0.2.
            Solve.AssertBox(new BoundingBox(0, 0, -0.2, 6, 2, 0), added.ClippingBox);
        }

        [Fact]
        public void SlabSubtractBoundaryGivesACopyWithAHole()
        {
            GhVaSlab slab = Slab(Rectangle(0, 0, 4, 4), new GhVaSlabOption());
            GhVaSlab cut = Solve.Single<GhVaSlab>(Solve.Component(new GhVaSlabSubtract(), slab, Curves(Rectangle(1, 1, 3, 2))), 0);

            Assert.Equal(2, cut.BaseCurves().Count);
            // A 2 by 1 hole in a 4 by 4 slab leaves an area of 16 − 2 = 14, and the base surface
            // has an outer and an inner loop.
            Assert.Equal(14.0, (double)Tibo.Properties.Get(cut.DbObject, "area"), 6);
            Assert.Equal(2, cut.BaseSurface().Loops.Count);
        }

        [Fact]
        public void AddAndSubtractBoundaryNeedClosedCurves()
        {
            GhVaSlab slab = Slab(Rectangle(0, 0, 4, 4), new GhVaSlabOption());
            // Subtracting with an open line gives no output and one invalid input error.
            var open = Solve.Component(new GhVaSlabSubtract(), slab, Curves(new LineCurve(Point3d.Origin, new Point3d(1, 1, 0))));

            Assert.Empty(Solve.Output(open, 0));
            Assert.Equal("Solution error: Invalid input", Error(open));
        }

        [Fact]
        public void SlabSubtractStairCutsWhereTheStairComesWithinTheHeight()
        {
            // A stair 1 wide of ten 0.5 treads and 0.3 risers from x = 0 to 5, each step 0.5 deep,
            // under a slab whose top is at 3.
            var options = new GhVaStairOption(TbDbObjectId.Null, VaDbStair.Alignment.kCenter, 3.0, 1.0, 10, 0.5, 0.2, 0.2);
            // The stair runs along x from 0 to 5 with its width centred on the line, which is why
            // the hole spans y −0.5 to 0.5.
            var stair = Solve.Single<GhVaStair>(Solve.Component(new GhVaStairCreate(), new LineCurve(new Point3d(0, 0, 0), new Point3d(5, 0, 0)), options), 0);
            GhVaSlab slab = Slab(Rectangle(-2, -2, 8, 3, 3), new GhVaSlabOption());

            GhVaSlab cut = Solve.Single<GhVaSlab>(Solve.Component(new GhVaSlabSubtractStair(), slab, stair, 2.0), 0);
            // Index 0 is the slab's outer boundary, and index 1 is the hole the stair cut.
            Curve hole = cut.BaseCurves()[1];
            // Steps from x = 1 on have an edge at 0.8 (the slab bottom, 2.8, less the height, 2) or above.
            Solve.AssertBox(new BoundingBox(1, -0.5, 3, 5, 0.5, 3), hole.GetBoundingBox(true));

            // A slab at z = 9 has its bottom at 8.8; less the height of 2 that gives 6.8, above
            // every step, so no hole is cut and one boundary remains.
            GhVaSlab far = Solve.Single<GhVaSlab>(Solve.Component(new GhVaSlabSubtractStair(), Slab(Rectangle(-2, -2, 8, 3, 9), new GhVaSlabOption()), stair, 2.0), 0);
            Assert.Single(far.BaseCurves());
        }

        // Roof styles and options

        [Fact]
        public void RoofStyleIsReadBackAsMade()
        {
            GhVaSlabStyle slabStyle = SlabStyle("Roof slab", 0.25);
            // Wires the name Tiles, the slab style, and the integer 1, which is read back from
            // output 2.
            GhVaRoofStyle style = Solve.Single<GhVaRoofStyle>(Solve.Component(new GhVaRoofStyleCreate(), "Tiles", slabStyle, 1), 0);
            var parts = Solve.Component(new GhVaRoofStyleDecompose(), style);

            Assert.Equal("Tiles", Solve.Single<string>(parts, 0));
            Assert.Equal(slabStyle.Id, Solve.Single<GhVaSlabStyle>(parts, 1).Id);
            Assert.Equal(1, Solve.Single<int>(parts, 2));
        }

        [Fact]
        public void RoofOptionsAreReadBackAsMade()
        {
            var slopes = new Param_Number();
            slopes.SetPersistentData(0.5, 0.6);
            // Wires a null style, the integers 1 and 0, the two slopes, a direction along y, top
            // height 4.0, and 2 as the last input.
            var options = Solve.Component(new GhVaRoofOptionCreate(), null, 1, 0, slopes, new Vector3d(0, 1, 0), 4.0, 2);
            var parts = Solve.Component(new GhVaRoofOptionComponents(), options.Params.Output[0]);

            Assert.True(Solve.Single<GhVaRoofStyle>(parts, 0).Id.IsNull);
            Assert.Equal((1, 0), (Solve.Single<int>(parts, 1), Solve.Single<int>(parts, 2)));
            Assert.Equal(new[] { 0.5, 0.6 }, Solve.Output(parts, 3).Select(n => ((GH_Number)n).Value));
            // The last input, wired as the integer 2, is read back as the double 2.0.
            Assert.Equal((new Vector3d(0, 1, 0), 4.0, 2.0), (Solve.Single<Vector3d>(parts, 4), Solve.Single<double>(parts, 5), Solve.Single<double>(parts, 6)));
        }

        [Fact]
        public void RoofOptionsDefaultAndGiveAnEdgeCutByStyleAsTenPlusTheStyles()
        {
            GhVaRoofOption option = Solve.Single<GhVaRoofOption>(Solve.Component(new GhVaRoofOptionCreate()), 0);
            // The unwired defaults are a flat type, an edge-direction cut, top height 0, top
            // alignment, one slope of 0.3, and a direction along x.
            Assert.Equal((VaDbRoof.RoofType.Flat, VaDbSlabStyle.EdgeCutType.EdgeDirection, 0.0, VaDbSlab.Alignment.kTop), (option.type(), option.edgeCut(), option.topHeight(), option.alignment()));
            Assert.Equal(new[] { 0.3 }, option.slopes());
            Assert.Equal(Vector3d.XAxis, option.direction());

            GhVaRoofStyle style = Solve.Single<GhVaRoofStyle>(Solve.Component(new GhVaRoofStyleCreate(), "Plumb roof", new GhVaSlabStyle(), 1), 0);
            // The option takes the style and 255 as its edge cut. The style's own code is 1, and
            // output 2 reads 10 + 1 = 11.
            var byStyle = Solve.Component(new GhVaRoofOptionComponents(), Solve.Component(new GhVaRoofOptionCreate(), style, 0, 255).Params.Output[0]);
            Assert.Equal(11, Solve.Single<int>(byStyle, 2));
        }

        // Roofs

        [Fact]
        public void GableRoofIsMadeOnItsBoundaryAndReadBack()
        {
            // A gable roof with slope atan(0.5), aligned at the bottom, on a 6 by 4 rectangle at z
            // = 3.
            var option = new GhVaRoofOption(TbDbObjectId.Null, VaDbRoof.RoofType.Gable, VaDbSlabStyle.EdgeCutType.kVertical, Math.Atan(0.5), Vector3d.XAxis, 0.0, VaDbSlab.Alignment.kBottom);
            var roof = Solve.Component(new GhVaRoofCreate(), Rectangle(0, 0, 6, 4, 3), option);
            var parts = Solve.Component(new GhVaRoofComponents(), roof.Params.Output[0]);
            // The obsolete decompose component gives the same data in another order: boundary
            // first, then the option, then the surfaces.
            var old = Solve.Component(new GhVaRoofComponents_OBSOLETE(), roof.Params.Output[0]);

            List<Brep> surfaces = Solve.Output(parts, 0).Select(s => ((GH_Surface)s).Value).ToList();
            Assert.Equal(2, surfaces.Count);
            // Half the 4-unit width at a slope of 0.5 rises 1, so the first plane covers y 0 to 2
            // and climbs from z 3 to the ridge at 4.
            Solve.AssertBox(new BoundingBox(0, 0, 3, 6, 2, 4), Corners(surfaces[0]));
            Assert.Equal(new Point3d(0, 0, 3), Solve.Single<Curve>(parts, 1).PointAtStart);
            GhVaRoofOption read = Solve.Single<GhVaRoofOption>(parts, 2);
            Assert.Equal((VaDbRoof.RoofType.Gable, VaDbSlabStyle.EdgeCutType.kVertical, Math.Atan(0.5), VaDbSlab.Alignment.kBottom), (read.type(), read.edgeCut(), read.slopes().Single(), read.alignment()));

            Assert.Equal(new Point3d(0, 0, 3), Solve.Single<Curve>(old, 0).PointAtStart);
            Assert.Equal(VaDbRoof.RoofType.Gable, Solve.Single<GhVaRoofOption>(old, 1).type());
            Assert.Equal(2, Solve.Output(old, 2).Count);

            BoundingBox box = Solve.Single<GhVaRoof>(roof, 0).ClippingBox;
            // The box bottom stays at the boundary, z = 3. The top is the ridge at 4 plus 0.2 ×
            // cos(atan 0.5) ≈ 0.179.
            Assert.Equal((3.0, Math.Round(4.0 + 0.2 * Math.Cos(Math.Atan(0.5)), 9)), (Math.Round(box.Min.Z, 9), Math.Round(box.Max.Z, 9)));
        }

        [Fact]
        public void HipRoofHasFourPlanesAndATopHeightCapsThem()
        {
            // Makes two hip roofs on an 8 by 4 rectangle at 45 degrees, the second with a top
            // height of 1.
            GhVaRoof hip = Roof(Rectangle(0, 0, 8, 4), new GhVaRoofOption(TbDbObjectId.Null, VaDbRoof.RoofType.Hip, VaDbSlabStyle.EdgeCutType.EdgeDirection, Math.PI / 4, Vector3d.XAxis, 0.0, VaDbSlab.Alignment.kTop));
            GhVaRoof capped = Roof(Rectangle(0, 0, 8, 4), new GhVaRoofOption(TbDbObjectId.Null, VaDbRoof.RoofType.Hip, VaDbSlabStyle.EdgeCutType.EdgeDirection, Math.PI / 4, Vector3d.XAxis, 1.0, VaDbSlab.Alignment.kTop));

            List<Brep> planes;
            Assert.True(hip.GetBaseSurfaces(out planes));
            Assert.Equal(4, planes.Count);
            // At 45 degrees the planes meet at half the short side, z = 2. Capping at 1 adds a
            // fifth plane, and the highest corner drops to 1.
            Assert.Equal(2.0, planes.Max(p => Corners(p).Max.Z), 9);
            Assert.True(capped.GetBaseSurfaces(out planes));
            Assert.Equal(5, planes.Count);
            Assert.Equal(1.0, planes.Max(p => Corners(p).Max.Z), 9);
        }

        [Fact]
        public void RoofExplodeGivesASlabAndASolidForEachPlane()
        {
            GhVaSlabStyle slabStyle = SlabStyle("Explode slab", 0.3);
            GhVaRoofStyle style = Solve.Single<GhVaRoofStyle>(Solve.Component(new GhVaRoofStyleCreate(), "Explode roof", slabStyle, 0), 0);
            // A gable roof whose style carries a slab style 0.3 thick and edge cut code 0, while
            // the roof's own edge cut is by style.
            GhVaRoof roof = Roof(Rectangle(0, 0, 6, 4), new GhVaRoofOption(style.Id, VaDbRoof.RoofType.Gable, VaDbSlabStyle.EdgeCutType.ByStyle, 0.4, Vector3d.XAxis, 0.0, VaDbSlab.Alignment.kCenter));
            var exploded = Solve.Component(new GhVaRoofExplode(), roof);

            List<GhVaSlab> slabs = Solve.Output(exploded, 0).Cast<GhVaSlab>().ToList();
            Assert.Equal(2, slabs.Count);
            Assert.Equal(2, Solve.Output(exploded, 1).Count);
            GhVaSlabOption option = slabs[0].Option();
            // The first slab takes the roof style's slab style and the roof's alignment, and its
            // edge cut reads as the style's code 0.
            Assert.Equal((slabStyle.Id, VaDbSlab.Alignment.kCenter, (VaDbSlabStyle.EdgeCutType)0), (GetStyleId(option), option.alignment(), option.edgeCut()));
            Assert.Equal(0.3, slabs[1].Thickness(), 9);
            // The second output holds one brep per plane, and the first of them must be a closed
            // solid.
            Assert.True(((GH_Brep)Solve.Output(exploded, 1)[0]).Value.IsSolid);
        }

        [Fact]
        public void RoofAddBoundaryGivesACopyWithAnotherBoundaryUnderTheSamePlanes()
        {
            GhVaRoof roof = Roof(Rectangle(0, 0, 4, 4), new GhVaRoofOption());
            // Adds a 2 by 2 square at x 6 to 8 beside the 4 by 4 original, using the default
            // option.
            GhVaRoof added = Solve.Single<GhVaRoof>(Solve.Component(new GhVaRoofAdd(), roof, Curves(Rectangle(6, 0, 8, 2))), 0);

            List<Brep> planes;
            Assert.True(added.GetBaseSurfaces(out planes));
            Assert.Equal(2, planes.Count);
            // The new boundary is half as wide along x as the first, and its plane's highest
            // corner must be at half the first one's height.
            Assert.Equal(Corners(planes[0]).Max.Z * 0.5, Corners(planes[1]).Max.Z, 9);
            Assert.True(roof.GetBaseSurfaces(out planes));
            // The source roof still has its single plane.
            Assert.Single(planes);
        }

        [Fact]
        public void RoofSubtractBoundaryGivesACopyWithAHole()
        {
            GhVaRoof roof = Roof(Rectangle(0, 0, 4, 4), new GhVaRoofOption());
            GhVaRoof cut = Solve.Single<GhVaRoof>(Solve.Component(new GhVaRoofSubtract(), roof, Curves(Rectangle(1, 1, 2, 2))), 0);

            List<Brep> planes;
            Assert.True(cut.GetBaseSurfaces(out planes));
            Assert.Equal(2, Assert.Single(planes).Loops.Count);
            // The plan area of 16 − 1 = 15, divided by cos 0.3 for the default slope, gives the
            // sloped area.
            Assert.Equal(15.0 / Math.Cos(0.3), (double)Tibo.Properties.Get(cut.DbObject, "area"), 6);
        }
    }
}
