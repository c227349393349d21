/*
 * Tests each item of a generic list against one class chosen by an enumerated input and outputs
 * one boolean per item. Registration adds the list input and then the enum input, whose integers
 * are Module1.GhVaTypes values, and names each value so it can be picked by name. Solving casts
 * the chosen integer to that enum and hands every test to Module1.IsKindOf. The output keeps the
 * same order and length as the input list.
 */
namespace VisualARQ.Grasshopper.Components
{
    using System;
    using System.Collections.Generic;
    using global::Grasshopper.Kernel.Types;
    using System.Drawing;
    using global::Grasshopper.Kernel;
    using VisualARQ.Grasshopper;
    using VisualARQ.Grasshopper.Types;
    using Rhino.Geometry;
    using Quavevia.Grasshopper;
    using TB = Quavevia;

    public class GhVaIsKindOf : VA_Component
    {
        public GhVaIsKindOf()
            : base("Is Kind Of?", "IsKindOf", "Marks the elements of a certain class as true.", "VisualARQ", "D.Generics")
        { }
        
        public override Guid ComponentGuid
        {
            get { return new Guid("{30E617F8-2925-4C53-B66D-B61C04102E1B}"); }
        }

        public override GH_Exposure Exposure
        {
            get { return GH_Exposure.secondary; }
        }
        
        protected override void RegisterInputParams(GH_Component.GH_InputParamManager pManager)
        {
            pManager.AddGenericParameter("Geometry", "G", "Geometry objects", GH_ParamAccess.list);
            // The numbers in the description text are only shown to the user. The values actually
            // stored come from the Module1.GhVaTypes casts, and the default when nothing is
            // connected is Curve.
            AddEnumParameter(pManager, "Class", "C", "Object class\n" +
                "0=Curve, 1=Brep, 2=VisualARQ Object\n" +
                "3=Block 4=Annotation 5=Beam\n" +
                "6=Column 7=CurtainWall 8=Door\n" +
                "9=Element 10=Furniture 11=Opening\n" +
                "12=Railing 13=Roof 14=Section\n" +
                "15=Slab 16=Space 17=Stair\n" +
                "18=Wall 19=Window\n" +
                "20=Section View 21=Plan View",
                GH_ParamAccess.item, (int)Module1.GhVaTypes.Curve);

            // Reads back the parameter just added at index 1. If it isn't a Param_Enum, the null
            // check skips naming and the input still takes plain integers.
            var modeParam = pManager[1] as Param_Enum;
            if (modeParam != null)
            {
                modeParam.AddNamedValue("Curve", (int)Module1.GhVaTypes.Curve);
                modeParam.AddNamedValue("Brep", (int)Module1.GhVaTypes.Brep);
                modeParam.AddNamedValue("Block", (int)Module1.GhVaTypes.Block);
                modeParam.AddNamedValue("VisualARQ Object", (int)Module1.GhVaTypes.VisualARQObject);
                modeParam.AddNamedValue("Annotation", (int)Module1.GhVaTypes.Annotation);
                modeParam.AddNamedValue("Beam", (int)Module1.GhVaTypes.Beam);
                modeParam.AddNamedValue("Column", (int)Module1.GhVaTypes.Column);
                modeParam.AddNamedValue("Curtain Wall", (int)Module1.GhVaTypes.CurtainWall);
                modeParam.AddNamedValue("Door", (int)Module1.GhVaTypes.Door);
                modeParam.AddNamedValue("Element", (int)Module1.GhVaTypes.Element);
                modeParam.AddNamedValue("Furniture", (int)Module1.GhVaTypes.Furniture);
                modeParam.AddNamedValue("Opening", (int)Module1.GhVaTypes.Opening);
                modeParam.AddNamedValue("Plan View", (int)Module1.GhVaTypes.PlanView);
                modeParam.AddNamedValue("Railing", (int)Module1.GhVaTypes.Railing);
                modeParam.AddNamedValue("Roof", (int)Module1.GhVaTypes.Roof);
                modeParam.AddNamedValue("Section", (int)Module1.GhVaTypes.Section);
                modeParam.AddNamedValue("Section View", (int)Module1.GhVaTypes.SectionView);
                modeParam.AddNamedValue("Slab", (int)Module1.GhVaTypes.Slab);
                modeParam.AddNamedValue("Space", (int)Module1.GhVaTypes.Space);
                modeParam.AddNamedValue("Stair", (int)Module1.GhVaTypes.Stair);
                modeParam.AddNamedValue("Wall", (int)Module1.GhVaTypes.Wall);
                modeParam.AddNamedValue("Window", (int)Module1.GhVaTypes.Window);
            }
        }

        protected override void RegisterOutputParams(GH_Component.GH_OutputParamManager pManager)
        {
            pManager.AddBooleanParameter("IsOfType", "I", "True if i-elem is of class", GH_ParamAccess.list);
        }
        
        protected override void SolveInstance(IGH_DataAccess DA)
        {
            var objects = new List<IGH_Goo>();
            int kind = 0;
            // Both inputs must be read; if either read fails, the output stays empty rather than
            // testing with the initial kind of 0.
            if (!DA.GetDataList(0, objects) || !DA.GetData(1, ref kind))
                return;
            // The integer is cast straight to Module1.GhVaTypes, which C# does without a range
            // check, so a number outside the named values still reaches IsKindOf. ConvertAll gives
            // one result per input in order: for three inputs the output holds three booleans, and
            // item i answers for input i.
            DA.SetDataList(0, objects.ConvertAll(goo => Module1.IsKindOf(goo, (Module1.GhVaTypes)kind)));
        }

        protected override Bitmap Icon
        {
            get { return Module1.GetResourceBitmap("GhVaIsKindOf"); }
        }
    }
}
