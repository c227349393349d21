/*
 * Splits a door leaf handle into its name and eight values read from its database object by key,
 * each with a default. The outputs follow the inputs of Door Leaf Handle in order, so they can be
 * wired back into that component to make a changed copy. If the handle can't be read, no output is
 * set.
 */
using VisualARQ.Grasshopper.Types;
using System;
using System.Drawing;
using Grasshopper.Kernel;
using VisualARQ.Grasshopper.Parameters;

namespace VisualARQ.Grasshopper.Components
{
    /// <summary>
    /// Grasshopper component that splits a door leaf handle into its 9 atomic properties.
    /// </summary>
    public class GhVaDoorLeafHandleDecompose : VA_Component
    {
        public GhVaDoorLeafHandleDecompose()
          : base("Deconstruct Door Leaf Handle", "DeDoorLeafHandle",
                 "Deconstruct a door leaf handle into its constituent parts.",
                 "VisualARQ", "05.Door")
        { }

        public override Guid ComponentGuid => new Guid("{2FD8D6EA-409C-4EAE-AA0E-7CD3573C8D53}");
        public override GH_Exposure Exposure => GH_Exposure.quarternary;

        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            pManager.AddParameter(new GhVaDoorLeafHandleParam(), "Handle", "H", "Input door leaf handle", GH_ParamAccess.item);
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            // The order here fixes the indices 0 to 8 written in SolveInstance, so moving an
            // output means moving its SetData index too.
            pManager.AddTextParameter   ("Name"                , "N"  , "Handle name"                                , GH_ParamAccess.item);
            pManager.AddIntegerParameter("Handle Type"         , "H"  , "\n0=Lever, 1=Knob, 2=Embedded"              , GH_ParamAccess.item);
            pManager.AddIntegerParameter("Escutcheon"          , "E"  , " Escutcheon Type \n0=Rectangle, 1=Circle, 2=Square", GH_ParamAccess.item);
            pManager.AddIntegerParameter("Orientation"         , "O"  , " Orientation of the handle \n0=Vertical, 1=Horizontal", GH_ParamAccess.item);
            pManager.AddIntegerParameter("Vertical Alignment"  , "VA" , "\n0=Top, 1=Middle, 2=Bottom"                , GH_ParamAccess.item);
            pManager.AddNumberParameter ("Vertical Offset"     , "VO" , "Handle vertical offset"                    , GH_ParamAccess.item);
            pManager.AddIntegerParameter("Horizontal Alignment", "HA" , "\n0=Edge, 1=Center"                         , GH_ParamAccess.item);
            pManager.AddNumberParameter ("Horizontal Offset"   , "HO" , "Handle horizontal offset"                   , GH_ParamAccess.item);
            pManager.AddIntegerParameter("Side"                , "S"  , " Side of the door for the handle \n0=Interior, 1=Exterior", GH_ParamAccess.item);
        }

        protected override void SolveInstance(IGH_DataAccess DA)
        {
            GhVaDoorLeafHandle handle = null;
            if (!GetDataComponent(DA, 0, ref handle))
                return;
            // The name comes from the handle wrapper itself, not from a keyed Value call.
            SetDataString(DA, 0, handle.Name);
            // Codes are passed on as stored, and a value outside the listed range is not clamped.
            DA.SetData(1, handle.Value("HandleType", 0));
            DA.SetData(2, handle.Value("Escutcheon", 0));
            DA.SetData(3, handle.Value("Orientation", 0));
            // The default for VerticalAlignment is 1, Middle, matching the create component's
            // input default; the other integer defaults are 0.
            DA.SetData(4, handle.Value("VerticalAlignment", 1));
            // The two offsets are numbers sent through SetDataNumber, while the integer codes are
            // sent with DA.SetData.
            SetDataNumber(DA, 5, handle.Value("VerticalOffset", 0.0));
            DA.SetData(6, handle.Value("HorizontalAlignment", 0));
            SetDataNumber(DA, 7, handle.Value("HorizontalOffset", 0.0));
            // A handle without a Side value reports 0, Interior.
            DA.SetData(8, handle.Value("Side", 0));
        }

        protected override System.Drawing.Bitmap Icon => Module1.GetResourceBitmap("GhVaDoorLeafHandleDecompose");
    }
}
