using Grasshopper.Kernel.Types;
using Quavevia.Grasshopper.Types;
using Rhino.Geometry;

internal partial class Module1
{
    /// <summary>
    /// The classes Is Kind Of? tells apart, numbered as its Class input's help lists them.
    /// </summary>
    internal enum GhVaTypes
    {
        Curve, Brep, VisualARQObject, Block, Annotation, Beam, Column, CurtainWall, Door, Element, Furniture,
        Opening, Railing, Roof, Section, Slab, Space, Stair, Wall, Window, SectionView, PlanView
    }

    /// <summary>
    /// The kernel class of each kind from VisualARQObject on, in the order of GhVaTypes.
    /// </summary>
    static readonly string[] s_kindClasses =
    {
        "VaDbElement", "TbDbBlockReference", "VaDbUserAnnotation", "VaDbBeam", "VaDbColumn", "VaDbCurtainWall", "VaDbDoor",
        "VaDbUserElement", "VaDbFurniture", "VaDbOpening", "VaDbRailing", "VaDbRoof", "VaDbSection", "VaDbSlab", "VaDbSpace",
        "VaDbStair", "VaDbWall", "VaDbWindow", "VaDbSectionView", "VaDbPlanView"
    };

    /// <summary>
    /// Whether the value is a curve, a brep, or a kernel object of the kind's class or of a class
    /// derived from it (a door is an opening).
    /// </summary>
    internal static bool IsKindOf(IGH_Goo goo, GhVaTypes kind)
    {
        if (kind == GhVaTypes.Curve || kind == GhVaTypes.Brep)
        {
            object value = goo == null ? null : goo.ScriptVariable();
            return kind == GhVaTypes.Curve ? value is Curve : value is Brep;
        }
        Tibo.DbObject obj = goo is TB_Object entity ? entity.DbObject : null;
        int index = (int)kind - (int)GhVaTypes.VisualARQObject;
        return obj != null && (uint)index < s_kindClasses.Length && obj.IsA(s_kindClasses[index]);
    }
}
