#pragma warning disable 1591
#pragma warning disable 419

using System;
using System.Linq;
using System.Drawing;

using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;

using Quavevia.Grasshopper;
using TbDb;

using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;
using Rhino.Geometry;

namespace VisualARQ.Grasshopper.Components
{
    /// <summary>
    /// Builds a roof style from a name, a slab style for the slopes and an edge cut.
    /// </summary>
    public class GhVaRoofStyleCreate : VA_Component
    {
        /// <summary>
        /// Initializes a new instance of the GhVaRoofStyleCreate class.
        /// </summary>
        public GhVaRoofStyleCreate() : base("Roof Style", "RoofSty", "Create a roof style from atomic inputs.", "VisualARQ", "11.Roof") { }

        /// <summary>
        /// Gets the unique ID for this component. Do not change this ID after release.
        /// </summary>
        public override Guid ComponentGuid => new Guid("{4B72FE81-68AB-468F-8662-F55B819990E2}");

        /// <summary>
        /// Gets the exposure level for this component.
        /// </summary>
        public override GH_Exposure Exposure => GH_Exposure.tertiary;

        /// <summary>
        /// Registers all the input parameters for this component.
        /// </summary>
        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            pManager.AddTextParameter("Name", "N", "Roof style name", GH_ParamAccess.item, "New roof style");
            // This input has no persistent default, unlike the name and edge cut, so a slab style
            // has to be supplied.
            pManager.AddParameter(new GhVaSlabStyleParam(), "Slab style", "S", "Slope slab style", GH_ParamAccess.item);

            pManager.AddIntegerParameter("Edge Cut", "E", "Edge cut\n0=Square, 1=Plumb, 2=Flat", GH_ParamAccess.item, 2);
            // Index 2 is hard-coded, so it is only correct while Name and Slab style stay
            // registered first and second.
            var cutP = pManager[2] as Param_Integer;
            if (cutP != null)
            {
                cutP.AddNamedValue("Square", 0);
                cutP.AddNamedValue("Plumb", 1);
                cutP.AddNamedValue("Flat", 2);
            }
        }

        /// <summary>
        /// Registers all the output parameters for this component.
        /// </summary>
        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddParameter(new GhVaRoofStyleParam(), "Style", "S", "Resulting roof style", GH_ParamAccess.item);
        }

        /// <summary>
        /// Makes the style of this name in the document's roof style table (a style of the same name
        /// is replaced) with the slab style and the edge cut; the empty slab style stands for the
        /// default one.
        /// </summary>
        protected override unsafe void SolveInstance(IGH_DataAccess DA)
        {
            string name = null;
            GhVaSlabStyle slabStyle = null;
            int edgeCut = 2;
            if (!DA.GetData(0, ref name) || !GetDataStyle(DA, 1, ref slabStyle) || !DA.GetData(2, ref edgeCut))
                return;
            Tibo.Database database = Tibo.Database.Active;
            TbDbObjectId tableId;
            Module1.vadbGetRoofStyleTableId(&tableId, database.Pointer);
            Tibo.DbObject table = Tibo.DbObject.From(tableId);
            Tibo.DbObject style = Tibo.Database.FindEntry(table, name);
            if (style == null)
                style = database.Add("VaDbRoofStyle", table, name);
            style.Set("SlabStyle", slabStyle.Id).Set("EdgeType", (VaDbSlabStyle.EdgeCutType)edgeCut);
            SetDataStyle(DA, 0, new GhVaRoofStyle(style.Id));
        }

        /// <summary>
        /// Gets the icon for this component.
        /// </summary>
        protected override Bitmap Icon => Module1.GetResourceBitmap("GhVaRoofStyleCreate");
    }
}
