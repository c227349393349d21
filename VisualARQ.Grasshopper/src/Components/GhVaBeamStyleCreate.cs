/*
 * Creates or replaces a named beam style from a profile and a list of profile sizes. SolveInstance
 * reads the name, profile and sizes and fetches the beam style table of the active database. It
 * then hands the table id and the inputs to ProfileStyle and wraps the style it returns as a
 * GhVaBeamStyle output.
 */
using System;
using Grasshopper.Kernel;
using Rhino.Geometry;
using System.Linq;
using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Components
{
    public class GhVaBeamStyleCreate : VA_Component
    {
        public GhVaBeamStyleCreate() : base("Beam Style", "BeamSty", "Create beam style from atomic inputs.", "VisualARQ", "03.Beam")
        {
        }

        public override Guid ComponentGuid
        {
            get { return new Guid("{47F7DA51-E62B-4156-B004-B8C7C765CE39}"); }
        }

        public override GH_Exposure Exposure => GH_Exposure.quarternary;

        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            // The name defaults to "New beam style", so runs without a name keep targeting that
            // same style.
            pManager.AddTextParameter("Name",  "N",  "Beam style name", GH_ParamAccess.item, "New beam style");
            // The profile has no default, so the solve stops with no output until one is
            // connected.
            pManager.AddParameter(new VA_ProfileParam(), "Profile", "P", "Beam style profile", GH_ParamAccess.item);

            var profileSizeParam = new VA_ProfileParam();
            // The single default size is Module1.DefaultBlock as a profile, the value that stands
            // for the style's own profile.
            profileSizeParam.SetPersistentData(new VA_Profile(Module1.DefaultBlock));
            pManager.AddParameter(profileSizeParam, "Sizes", "S", "Beam style profile sizes", GH_ParamAccess.list);
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddParameter(new GhVaBeamStyleParam(), "Style", "S", "Resulting beam style", GH_ParamAccess.item);
        }

        /// <summary>
        /// Makes the style of this name in the document's beam style table (a style of the same name
        /// is replaced) with the profile and its sizes; a size that is the default profile stands
        /// for the style's profile itself.
        /// </summary>
        protected override unsafe void SolveInstance(IGH_DataAccess DA)
        {
            string name = null;
            VA_Profile profile = null;
            var sizes = new System.Collections.Generic.List<VA_Profile>();
            if (!DA.GetData(0, ref name) || !DA.GetData(1, ref profile) || !DA.GetDataList(2, sizes))
                return;
            TbDbObjectId tableId;
            // Looks up the beam style table of the active database, the same call
            // GhVaBeamStyle.GetTableID makes.
            Module1.vadbGetBeamStyleTableId(&tableId, Tibo.Database.Active.Pointer, true);
            Tibo.DbObject style = ProfileStyle(tableId, "VaDbBeamStyle", name, profile, sizes);
            // When ProfileStyle returns null the output stays empty.
            if (style != null)
                SetDataStyle(DA, 0, new GhVaBeamStyle(style.Id));
        }

        protected override System.Drawing.Bitmap Icon => Module1.GetResourceBitmap("GhVaBeamStyleCreate");
    }
}
