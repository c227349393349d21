// Stand-in for the BIM kernel's curtain walls (the kernel is not rebuilt): a curtain wall's solid
// is its path swept sideways by its thickness and up by its height, with no grid, mullions or
// panels. Its thickness is the depth of the deepest frame or mullion profile of its style (a
// profile's outline is its closed curve in the world XY plane, centred on the origin: its width
// along X, its depth along Y); a style without them, or the kernel's default style, gives 0.1.
// A curtain wall with no height of its own is 3 high. A cell (a grid assembly) divided in two
// directions keeps the grid of the second direction as its infill, a sub-object of its own.
using System;
using System.Collections.Generic;
using Rhino.Geometry;

namespace Tibo
{
    public static unsafe class CurtainWalls
    {
        public const double DefaultHeight = 3.0;
        /// <summary>The size of the kernel's default frame and mullion profile, which stands for
        /// "the style's own" profile and for a profile that has no outline.</summary>
        public const double DefaultProfileWidth = 0.05;
        public const double DefaultProfileDepth = 0.1;
        public const double DefaultThickness = DefaultProfileDepth;
        /// <summary>The thickness of a single panel infill when none is given.</summary>
        public const double DefaultPanelThickness = 0.02;

        /// <summary>The curtain wall's own height when it has one, else the default.</summary>
        public static double Height(DbObject wall)
        {
            return wall.Positive("Height", DefaultHeight);
        }

        /// <summary>The width (along X) and depth (along Y) of a profile's outline; the default
        /// profile's when the id is no profile with an outline.</summary>
        public static void ProfileSize(TbDbObjectId profileId, out double width, out double depth)
        {
            DbObject profile = DbObject.From(profileId);
            Curve outline = profile == null || profile.Erased || !profile.IsA("VaDbProfile") ? null : profile.Get<Curve>("Outline");
            if (outline == null)
            {
                width = DefaultProfileWidth;
                depth = DefaultProfileDepth;
                return;
            }
            BoundingBox box = outline.GetBoundingBox(true);
            width = box.Max.X - box.Min.X;
            depth = box.Max.Y - box.Min.Y;
        }

        /// <summary>A rectangular profile of the width and depth, in no table; null when either is
        /// not positive.</summary>
        public static DbObject RectangularProfile(Database database, string name, double width, double depth)
        {
            if (width <= 0 || depth <= 0)
                return null;
            DbObject profile = database.Add("VaDbProfileRectangular", null, name);
            var outline = new Rectangle3d(Plane.WorldXY, new Interval(-width / 2, width / 2), new Interval(-depth / 2, depth / 2));
            profile.Set("Outline", outline.ToNurbsCurve());
            return profile;
        }

        /// <summary>The depth of the deepest frame or mullion profile of the curtain wall's style;
        /// the default when it has none.</summary>
        public static double Thickness(DbObject wall)
        {
            double thickness = 0;
            foreach (DbObject child in DbObject.SubObjects(wall.Referenced("Style"), "VaDbCurtainWallFrame", "VaDbCurtainWallMullion"))
            {
                foreach (string key in new[] { "VerticalProfile", "HorizontalProfile" })
                {
                    double width, depth;
                    ProfileSize(child.Get(key, TbDbObjectId.Null), out width, out depth);
                    thickness = Math.Max(thickness, depth);
                }
            }
            return thickness > 0 ? thickness : DefaultThickness;
        }

        /// <summary>How far the curtain wall's faces lie to the left of its path (looking along
        /// it): the path is its left face, its axis or its right face, moved by the offset.</summary>
        public static void Faces(DbObject wall, out double left, out double right)
        {
            Shapes.Faces((int)wall.Get("Alignment", VaDbCurtainWall.Alignment.kCenter), Thickness(wall), wall.Get("AlignmentOffset", 0.0), out left, out right);
        }

        // --- grid assemblies ---

        /// <summary>The grid of the second direction that a grid assembly keeps as its infill, or
        /// null when it has none.</summary>
        public static DbObject Infill(DbObject grid)
        {
            if (grid != null)
                foreach (DbObject child in grid.Children)
                    if (!child.Erased && child.Class.Name == "VaDbGridAssemblyInfill")
                        return child;
            return null;
        }

        /// <summary>Gives the grid assembly a copy of the values of the infill as its infill (in
        /// place of the one it had).</summary>
        public static ErrorStatus SetInfill(void* grid, void* infill)
        {
            DbObject owner = Kernel.Object(grid), source = Kernel.Object(infill);
            if (owner == null || source == null)
                return ErrorStatus.eNullPtr;
            if (owner.Database == null)
                return ErrorStatus.eNotInDatabase;
            DbObject old = Infill(owner);
            if (old != null)
            {
                old.Erased = true;
                old.SetOwner(null);
            }
            DbObject copy = owner.Database.Add("VaDbGridAssemblyInfill", owner, source.Name);
            foreach (var pair in source.Values)
                copy.Values[pair.Key] = pair.Value is GeometryBase g ? g.Duplicate() : pair.Value;
            return ErrorStatus.eOk;
        }

        // --- solid and figures ---

        [ShapeOf("VaDbCurtainWall")]
        static List<GeometryBase> Shape(DbObject wall)
        {
            double left, right;
            Faces(wall, out left, out right);
            return Shapes.SweptPath(wall, left, right, Height(wall));
        }

        [PropertyOf("VaDbCurtainWall")]
        static object Property(DbObject wall, string name)
        {
            Curve path = wall.Get<Curve>("PathCurve");
            double length = path == null ? 0.0 : Shapes.Length(path);
            switch (name)
            {
                case "thickness": return Thickness(wall);
                case "height": return Height(wall);
                case "length": return length;
                case "area": return length * Height(wall);
            }
            return null;
        }
    }
}
