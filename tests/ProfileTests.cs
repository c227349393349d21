/*
 * Checks each profile creator by solving it and reading the result back through the Decompose
 * Profile component. Make takes a creator's first output, and Parts splits a profile into its
 * name, surface and curves. Box, Corners and AssertCorner compare outlines with the expected sizes
 * and corner points. Each shape is expected centred on the world origin in the XY plane, so a
 * width w and height h give a box from -w/2 to w/2 and from -h/2 to h/2. The last tests cover
 * missing or invalid sizes, open custom curves and a profile without an outline.
 */
using System;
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
    /// <summary>The profile components: each creator's profile read back through Decompose Profile.</summary>
    public class ProfileTests
    {
        /// <summary>
        /// The inputs follow the creator's input order; output 0 is the profile.
        /// </summary>
        static VA_Profile Make(GH_Component creator, params object[] inputs)
        {
            return Solve.Single<VA_Profile>(Solve.Component(creator, inputs), 0);
        }

        /// <summary>Decompose Profile's name, surface and curves for the profile.</summary>
        static (string Name, Brep Surface, List<Curve> Curves) Parts(VA_Profile profile)
        {
            var parts = Solve.Component(new GhVaProfileDecompose(), profile);
            // Output 2 is a list, and each item is unwrapped from its GH_Curve goo.
            return (Solve.Single<string>(parts, 0), Solve.Single<Brep>(parts, 1), Solve.Output(parts, 2).Select(c => ((GH_Curve)c).Value).ToList());
        }

        static BoundingBox Box(double width, double height)
        {
            // A flat box with Z 0 at both ends. For example, Box(0.4, 0.2) runs from (-0.2, -0.1)
            // to (0.2, 0.1).
            return new BoundingBox(-width / 2, -height / 2, 0, width / 2, height / 2, 0);
        }

        /// <summary>The outline's corners; it must be a closed polygon in the world XY plane.</summary>
        static Polyline Corners(Curve outline, int count)
        {
            Polyline corners;
            Assert.True(outline.TryGetPolyline(out corners));
            Assert.True(outline.IsClosed);
            // A closed polyline repeats its first point at the end, so a rectangle's 4 corners
            // give 5 points.
            Assert.Equal(count + 1, corners.Count);
            Assert.All(corners, p => Assert.Equal(0.0, p.Z));
            return corners;
        }

        static void AssertCorner(Polyline corners, double x, double y)
        {
            // The check ignores order and uses a 1e-9 tolerance, so the polyline may start at any
            // corner.
            Assert.Contains(corners, p => Math.Abs(p.X - x) < 1e-9 && Math.Abs(p.Y - y) < 1e-9);
        }

        [Fact]
        public void RectangularProfileIsReadBackAsMade()
        {
            VA_Profile profile = Make(new GhVaProfileRectangular(), "Beam 40x20", 0.4, 0.2);
            var parts = Parts(profile);

            Assert.Equal("Beam 40x20", parts.Name);
            // The sizes are also stored on the database object under Width and Height.
            Assert.Equal((0.4, 0.2), (profile.DbObject.Get("Width", 0.0), profile.DbObject.Get("Height", 0.0)));
            Corners(Assert.Single(parts.Curves), 4);
            Solve.AssertBox(Box(0.4, 0.2), parts.Curves[0].GetBoundingBox(true));
            // One face with one loop: a plain rectangle has no hole.
            Assert.Equal((1, 1), (parts.Surface.Faces.Count, parts.Surface.Loops.Count));
            Solve.AssertBox(Box(0.4, 0.2), parts.Surface.GetBoundingBox(true));
            Assert.True(parts.Surface.IsValid);
        }

        [Fact]
        public void RectangularHollowProfileHasItsHoleInTheSurfaceAndCurves()
        {
            // The fourth input is passed as null. The inset of 0.02 gives a hole of 0.3 - 2·0.02 =
            // 0.26 by 0.2 - 2·0.02 = 0.16.
            var parts = Parts(Make(new GhVaProfileRectangularHollow(), "Tube", 0.3, 0.2, null, 0.02));

            Assert.Equal(2, parts.Curves.Count);
            Solve.AssertBox(Box(0.3, 0.2), parts.Curves[0].GetBoundingBox(true));
            Solve.AssertBox(Box(0.26, 0.16), parts.Curves[1].GetBoundingBox(true));
            // A second loop on the single face is the hole.
            Assert.Equal((1, 2), (parts.Surface.Faces.Count, parts.Surface.Loops.Count));
            Assert.True(parts.Surface.IsValid);
        }

        [Fact]
        public void CircularProfileIsACircleOfTheRadius()
        {
            Circle circle;
            Assert.True(Assert.Single(Parts(Make(new GhVaProfileCircular(), "Round", 0.15)).Curves).TryGetCircle(out circle));
            Assert.True(circle.Center.DistanceTo(Point3d.Origin) < 1e-9);
            Assert.Equal(0.15, circle.Radius, 9);
        }

        [Fact]
        public void CircularHollowProfileHasAHoleOfTheRadiusLessTheWall()
        {
            // A radius of 0.1 with a wall of 0.01 gives an inner radius of 0.1 - 0.01 = 0.09.
            var parts = Parts(Make(new GhVaProfileCircularHollow(), "Pipe", 0.1, 0.01));
            var curves = parts.Curves;

            Circle outer, inner;
            Assert.True(curves[0].TryGetCircle(out outer));
            Assert.True(curves[1].TryGetCircle(out inner));
            // The tolerance comparer keeps a floating-point difference on 0.09 from failing the
            // check.
            Assert.Equal((0.1, 0.09), (outer.Radius, inner.Radius), new ToleranceComparer());
            Assert.True(parts.Surface.IsValid && parts.Surface.Loops.Count == 2);
        }

        [Fact]
        public void IProfileHasFlangesAndAWeb()
        {
            // After the name, the inputs are width 0.1, height 0.2, web 0.0056, flange 0.0085 and
            // radius 0.012, as the checks below read them.
            VA_Profile profile = Make(new GhVaIShapheProfile(), "IPE 200", 0.1, 0.2, 0.0056, 0.0085, 0.012);
            // The outline is still a 12-corner polygon, even though a fillet radius is kept on the
            // object.
            Polyline corners = Corners(Assert.Single(Parts(profile).Curves), 12);

            Solve.AssertBox(Box(0.1, 0.2), corners.BoundingBox);
            // This is where the web meets the top flange: half the web, 0.0028, right of centre,
            // and one flange thickness below the top, 0.1 - 0.0085 = 0.0915.
            AssertCorner(corners, 0.0028, 0.1 - 0.0085);
            AssertCorner(corners, -0.0028, -0.1 + 0.0085);
            Assert.Equal((0.012, 0.0, 0.0), (profile.DbObject.Get("FilletRadius", -1.0), profile.DbObject.Get("FlangeEdgeRadius", -1.0), profile.DbObject.Get("FlangeSlope", -1.0)));
        }

        [Fact]
        public void LProfileHasItsLegsAtTheLeftAndBottom()
        {
            // Height 0.06 comes before width 0.04, so the box is 0.04 wide and 0.06 high.
            Polyline corners = Corners(Assert.Single(Parts(Make(new GhVaLShapheProfile(), "L 60x40", 0.06, 0.04, 0.005)).Curves), 6);

            Solve.AssertBox(Box(0.04, 0.06), corners.BoundingBox);
            // The inner corner sits one thickness of 0.005 in from the left and bottom edges, at
            // (-0.015, -0.025).
            AssertCorner(corners, -0.02 + 0.005, -0.03 + 0.005);
        }

        [Fact]
        public void TProfileHasItsFlangeAtTheTop()
        {
            Polyline corners = Corners(Assert.Single(Parts(Make(new GhVaTShapheProfile(), "T 50", 0.05, 0.05, 0.006, 0.006)).Curves), 8);

            Solve.AssertBox(Box(0.05, 0.05), corners.BoundingBox);
            // The stem is 0.006 wide, so its right edge is at x 0.003. It reaches the bottom at
            // -0.025 and meets the flange at 0.025 - 0.006 = 0.019.
            AssertCorner(corners, 0.003, -0.025);
            AssertCorner(corners, 0.003, 0.025 - 0.006);
        }

        [Fact]
        public void UProfileHasItsWebAtTheLeft()
        {
            // Height 0.1, width 0.05, web 0.006 and flange 0.0085. The inner corner, right of the
            // web and under the top flange, is at (-0.019, 0.0415).
            Polyline corners = Corners(Assert.Single(Parts(Make(new GhVaUShapheProfile(), "UPN 100", 0.1, 0.05, 0.006, 0.0085)).Curves), 8);

            Solve.AssertBox(Box(0.05, 0.1), corners.BoundingBox);
            AssertCorner(corners, -0.025 + 0.006, 0.05 - 0.0085);
        }

        [Fact]
        public void NinetyDegreeArcProfileFallsToTheRightAlongAQuarterCircle()
        {
            // Width 1, height 2, radius 1.
            Curve outline = Assert.Single(Parts(Make(new GhVaProfile90Arc(), "Quarter", 1.0, 2.0, 1.0)).Curves);

            Assert.True(outline.IsClosed && outline.IsPlanar());
            Solve.AssertBox(Box(1.0, 2.0), outline.GetBoundingBox(true));
            Arc arc;
            // The outline must be a PolyCurve, and its segment at index 2 an arc of radius 1
            // spanning 90 degrees.
            Assert.True(((PolyCurve)outline).SegmentCurve(2).TryGetArc(out arc));
            Assert.Equal((1.0, 90.0), (arc.Radius, arc.AngleDegrees), new ToleranceComparer());
        }

        [Fact]
        public void RomanicProfileIsTopedByAHalfCircle()
        {
            // With width 1 and radius 0.5, the half circle spans the full width and reaches the
            // top of the box at y 1.
            Curve outline = Assert.Single(Parts(Make(new GhVaProfileRomanic(), "Round arch", 1.0, 2.0, 0.5)).Curves);

            Solve.AssertBox(Box(1.0, 2.0), outline.GetBoundingBox(true));
            Arc arc;
            Assert.True(((PolyCurve)outline).SegmentCurve(2).TryGetArc(out arc));
            Assert.Equal((0.5, 180.0), (arc.Radius, arc.AngleDegrees), new ToleranceComparer());
        }

        [Fact]
        public void GothicProfileMeetsAtThePointOfTheTop()
        {
            // Width 1 and height 2, then 0.8 and 0.9. Both arcs checked below have radius 0.9.
            var outline = (PolyCurve)Assert.Single(Parts(Make(new GhVaProfileGothic(), "Pointed arch", 1.0, 2.0, 0.8, 0.9)).Curves);

            Solve.AssertBox(Box(1.0, 2.0), outline.GetBoundingBox(true));
            Arc right, left;
            Assert.True(outline.SegmentCurve(2).TryGetArc(out right));
            Assert.True(outline.SegmentCurve(3).TryGetArc(out left));
            Assert.Equal((0.9, 0.9), (right.Radius, left.Radius), new ToleranceComparer());
            // The right arc ends at (0, 1), the top centre, where the two arcs meet.
            Assert.True(right.EndPoint.DistanceTo(new Point3d(0, 1, 0)) < 1e-9);
        }

        [Fact]
        public void CustomProfileIsMovedOntoTheWorldXYPlaneWithItsVoids()
        {
            // The plane passes through (5, 5, 5) with X and Z axes, so the rectangle stands
            // upright: 2 along X and 1 along Z.
            var plane = new Plane(new Point3d(5, 5, 5), Vector3d.XAxis, Vector3d.ZAxis);
            var curve = new Rectangle3d(plane, 2, 1).ToNurbsCurve();
            var voids = new Grasshopper.Kernel.Parameters.Param_Curve();
            // The void rectangle is 1 by 0.5 inside the outline. The second void, a line from the
            // origin, is open, and only the rectangle comes back, making two curves in all.
            voids.SetPersistentData(new Rectangle3d(plane, new Interval(0.5, 1.5), new Interval(0.25, 0.75)).ToNurbsCurve(), new LineCurve(Point3d.Origin, new Point3d(1, 0, 0)));
            var parts = Parts(Make(new GhVaProfileCustom(), "Frame", curve, voids));

            Assert.Equal("Frame", parts.Name);
            Assert.Equal(2, parts.Curves.Count);
            // Both curves are moved into world XY about the origin: the outline becomes Box(2, 1)
            // and the void Box(1, 0.5), still centred in it.
            Solve.AssertBox(Box(2, 1), parts.Curves[0].GetBoundingBox(true));
            Solve.AssertBox(Box(1, 0.5), parts.Curves[1].GetBoundingBox(true));
        }

        [Fact]
        public void CustomProfileKeepsNoVoidForTheDefaultLine()
        {
            // A null name gives the default name. The circle at (3, 4) is moved to the origin,
            // giving Box(2, 2).
            var parts = Parts(Make(new GhVaProfileCustom(), null, new Circle(new Point3d(3, 4, 0), 1).ToNurbsCurve()));

            Assert.Equal("New custom profile", parts.Name);
            Assert.Single(parts.Curves);
            Solve.AssertBox(Box(2, 2), parts.Curves[0].GetBoundingBox(true));
        }

        [Fact]
        public void SizesAreRequiredAndMustGiveAnOutline()
        {
            var missing = Solve.Component(new GhVaProfileRectangular(), "No height", 0.2);
            // With H missing, the component warns and outputs nothing.
            Assert.Contains("Input parameter H failed to collect data", Solve.Warnings(missing));
            Assert.Empty(Solve.Output(missing, 0));

            // A thickness of 0.1 on a 0.2 by 0.2 tube leaves a hole of size 0, which counts as
            // invalid input.
            var tooThick = Solve.Component(new GhVaProfileRectangularHollow(), "Solid", 0.2, 0.2, 0.0, 0.1);
            Assert.Contains("Solution error: Invalid input", tooThick.RuntimeMessages(GH_RuntimeMessageLevel.Error));
            Assert.Empty(Solve.Output(tooThick, 0));

            // A negative radius is refused with the same error.
            var negative = Solve.Component(new GhVaProfileCircular(), "Negative", -1.0);
            Assert.Contains("Solution error: Invalid input", negative.RuntimeMessages(GH_RuntimeMessageLevel.Error));
        }

        [Fact]
        public void CustomProfileNeedsAClosedCurve()
        {
            var open = Solve.Component(new GhVaProfileCustom(), "Open", new LineCurve(Point3d.Origin, new Point3d(1, 1, 0)));
            Assert.Contains("Solution error: Invalid input", open.RuntimeMessages(GH_RuntimeMessageLevel.Error));
            Assert.Empty(Solve.Output(open, 0));
        }

        [Fact]
        public void DecomposeWarnsOfAProfileWithoutOutline()
        {
            // An empty profile goo decomposes to a warning and no name.
            var parts = Solve.Component(new GhVaProfileDecompose(), new VA_Profile());
            Assert.Contains("The profile has no outline", Solve.Warnings(parts));
            Assert.Empty(Solve.Output(parts, 0));

            // With no input at all, P fails to collect.
            var missing = Solve.Component(new GhVaProfileDecompose());
            Assert.Contains("Input parameter P failed to collect data", Solve.Warnings(missing));
        }

        /// <summary>Compares pairs of numbers to nine decimals.</summary>
        class ToleranceComparer : IEqualityComparer<(double, double)>
        {
            public bool Equals((double, double) a, (double, double) b)
            {
                // Both items must agree to within 1e-9.
                return Math.Abs(a.Item1 - b.Item1) < 1e-9 && Math.Abs(a.Item2 - b.Item2) < 1e-9;
            }

            /// <summary>
            /// A constant hash puts every pair in one bucket, which leaves all decisions to Equals.
            /// </summary>
            public int GetHashCode((double, double) value) { return 0; }
        }
    }
}
