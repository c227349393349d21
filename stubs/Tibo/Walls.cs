// Stand-in for the BIM kernel's walls (the kernel is not rebuilt): a wall's solid is its path
// swept sideways by its thickness and up by its height; its thickness is the sum of its style's
// layers (or of its own overrides of them). A wall with no style takes the kernel's default wall
// style: one layer 0.2 thick, 3 high.
using System;
using System.Collections.Generic;
using Rhino.Geometry;

namespace Tibo
{
    public static class Walls
    {
        public const double DefaultThickness = 0.2;
        public const double DefaultHeight = 3.0;

        /// <summary>The layers of a style, in order.</summary>
        public static List<DbObject> Layers(DbObject style)
        {
            return DbObject.SubObjects(style, "VaDbWallComponent");
        }

        /// <summary>The wall's value of a layer property: its own override, else its style's layer's;
        /// one value a layer (the default style has one layer).</summary>
        public static List<double> LayerValues(DbObject wall, string property)
        {
            List<DbObject> layers = Layers(wall.Referenced("Style"));
            var values = new List<double>();
            if (layers.Count == 0)
                values.Add(property == "Thickness" ? DefaultThickness : 0.0);
            foreach (DbObject layer in layers)
                values.Add(layer.Get(property, 0.0));
            double?[] overrides = wall.Get<double?[]>("Layer" + property);
            if (overrides != null)
                for (int i = 0; i < values.Count && i < overrides.Length; i++)
                    if (overrides[i].HasValue)
                        values[i] = overrides[i].Value;
            return values;
        }

        public static double Thickness(DbObject wall)
        {
            double thickness = 0;
            foreach (double layer in LayerValues(wall, "Thickness"))
                thickness += layer;
            return thickness;
        }

        /// <summary>The wall's own height when it has one, else its style's, else the default.</summary>
        public static double Height(DbObject wall)
        {
            DbObject style = wall.Referenced("Style");
            return wall.Positive("Height", style == null ? DefaultHeight : style.Positive("Height", DefaultHeight));
        }

        /// <summary>How far the wall's faces lie to the left of its path (looking along it): the path
        /// is the wall's left face, its axis or its right face, moved by the alignment offset.</summary>
        public static void Faces(DbObject wall, out double left, out double right)
        {
            Shapes.Faces((int)wall.Get("Alignment", VaDbWall.Alignment.kCenter), Thickness(wall), wall.Get("AlignmentOffset", 0.0), out left, out right);
        }

        [ShapeOf("VaDbWall")]
        static List<GeometryBase> Shape(DbObject wall)
        {
            var solids = new List<GeometryBase>();
            List<Brep> given = wall.Get<List<Brep>>("Solids");
            if (given != null)
            {
                foreach (Brep brep in given)
                    solids.Add(brep.DuplicateBrep());
                return solids;
            }
            double left, right;
            Faces(wall, out left, out right);
            return Shapes.SweptPath(wall, left, right, Height(wall));
        }

        [PropertyOf("VaDbWall")]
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
                case "volume": return length * Height(wall) * Thickness(wall);
            }
            return null;
        }

        [PropertyOf("VaDbWallStyle")]
        static object StyleProperty(DbObject style, string name)
        {
            if (name != "thickness")
                return null;
            double thickness = 0;
            foreach (DbObject layer in Layers(style))
                thickness += layer.Get("Thickness", 0.0);
            return thickness;
        }
    }
}
