/*
 * Creates a window object in the active kernel database from three inputs: a host, an insert point
 * and a set of window options. The options supply a style id and a profile id, which are read
 * through pointers. They also supply the alignment, elevation, opening and cut values, which are
 * written onto the new window after it is inserted. Inputs are read in order, and any failure
 * stops the solve before anything is added.
 */
using System;
using System.Drawing;
using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;
using Grasshopper.Kernel;
using Rhino.Geometry;

namespace VisualARQ.Grasshopper.Components
{
    public class GhVaWindowCreate : VA_BakeComponent
    {
        public GhVaWindowCreate()
            : base
            (
                "Window",
                "Window",
                "Create a window from insert point.",
                "VisualARQ",
                "06.Window"
            )
        { }

        #region Properties
        /// <summary>
        /// Grasshopper identifies the component by this id in saved definitions, so changing it
        /// detaches existing files from this class.
        /// </summary>
        public override Guid ComponentGuid => new Guid("{0F998FF2-95A5-42C1-A450-83743EBADDB6}");
        public override GH_Exposure Exposure => GH_Exposure.primary;
        protected override Bitmap Icon => Module1.GetResourceBitmap("GhVaWindowCreate");
        #endregion
        #region Methods
        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            // The host and options inputs each get a persistent default value, so only the
            // position input has no value of its own.
            var hostPar = new GhVaHostParam<GhVaHost>();
            hostPar.AddPersistentData(new GhVaHost());
            pManager.AddParameter(hostPar, "Host", "H", "Window insertion host", GH_ParamAccess.item);
            pManager.AddPointParameter("Position", "P", "Window insert point", GH_ParamAccess.item);

            var optionPar = new GhVaWindowOptionParam();
            optionPar.AddPersistentData(new GhVaWindowOption());
            pManager.AddParameter(optionPar, "Options", "O", "Window options", GH_ParamAccess.item);
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager    )
        {
            pManager.AddParameter(new GhVaWindowParam(), "Window", "W", "Resulting window", GH_ParamAccess.item);
        }

        /// <summary>
        /// Makes a window in the document's kernel database, inserted in the host at the point and
        /// set up by the options.
        /// </summary>
        protected override unsafe void SolveInstance(IGH_DataAccess DA)
        {
            GhVaHost host = null;
            Point3d position = Point3d.Unset;
            GhVaWindowOption option = null;
            // The || chain stops at the first input that fails, and the method returns with no
            // output set and nothing added to the database.
            if (!GetDataProduct(DA, 0, ref host) || !DA.GetData(1, ref position) || !DA.GetData(2, ref option))
                return;
            TbDbObjectId styleId, profileId;
            // The option writes the two ids into these locals through their addresses, which is
            // why the method is unsafe.
            option.styleId(&styleId);
            option.profileId(&profileId);
            Tibo.DbObject window = Tibo.Database.Active.Add("VaDbWindow");
            // The style is set before insertion, and Insert runs only if that call returned eOk.
            // Either failing status goes to ErasedOnError, and the solve ends when it returns
            // true.
            Tibo.ErrorStatus status = Module1.VaDbProduct_setStyle((VaDbProduct*)window.Pointer, styleId);
            if (status == Tibo.ErrorStatus.eOk)
                status = Tibo.Windows.Insert(window, host.Id, position);
            if (ErasedOnError(window, status))
                return;
            window.Set("Profile", profileId).Set("VerticalAlignment", option.verticalAlignment()).Set("HorizontalAlignment", option.horizontalAlignment())
                .Set("InsertAlignment", option.insertAlignment()).Set("AlignmentOffset", option.alignmentOffset()).Set("Elevation", option.elevation())
                .Set("OpeningSide", option.openingSide()).Set("Aperture", option.aperture()).Set("MaxAperture", option.maxAperture()).Set("CutDepth", option.cutDepth());
            SetDataProduct(DA, 0, window.Id);
        }
        #endregion
    }
}
