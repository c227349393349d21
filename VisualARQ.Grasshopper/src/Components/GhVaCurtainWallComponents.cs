/*
 * Grasshopper component that splits one curtain wall product back into its path curve and its
 * options. These are the same two values GhVaCurtainWallCreate takes as inputs. If the input can't
 * be read as a curtain wall, nothing is output.
 */
namespace VisualARQ.Grasshopper.Components
{
    using System;
    using System.Drawing;
    using System.Windows;
    using global::Grasshopper.Kernel;
    using global::Grasshopper.Kernel.Parameters;
    using Quavevia.Grasshopper;
    using VisualARQ.Grasshopper.Parameters;
    using VisualARQ.Grasshopper.Types;

    public class GhVaCurtainWallComponents : VA_Component
    {
        public GhVaCurtainWallComponents() : base("Deconstruct Curtain Wall", "DeCurtainWall", "Deconstruct a curtain wall into its constituent parts.", "VisualARQ", "02.Curtain Wall")
        { }

        public override Guid ComponentGuid => new Guid("{0E793C05-9AAD-48A2-960E-CD48EEFC28C7}");

        public override GH_Exposure Exposure => GH_Exposure.obscure;

        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            pManager.AddParameter(new GhVaCurtainWallParam(), "Curtain Wall", "W", "Input curtain wall", GH_ParamAccess.item);
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddCurveParameter("Curve", "C", "Path curve", GH_ParamAccess.item);
            pManager.AddParameter(new GhVaCurtainWallOptionParam(), "Options", "O", "Curtain wall options", GH_ParamAccess.item);
        }

        protected override void SolveInstance(IGH_DataAccess DA)
        {
            GhVaCurtainWall curtainWall = null;
            // GetDataProduct leaves curtainWall null when it fails. Returning here keeps PathCurve
            // and Option from being called on null.
            if (!GetDataProduct(DA, 0, ref curtainWall))
                return;

            // Output 0 is the curve and output 1 the options, as registered. An options value
            // taken from here can be wired back into the Options input of the create component.
            SetDataCurve(DA, 0, curtainWall.PathCurve());
            SetDataOption(DA, 1, curtainWall.Option());

        }

        protected override System.Drawing.Bitmap Icon => Module1.GetResourceBitmap("GhVaCurtainWallDecompose");
    }
}
