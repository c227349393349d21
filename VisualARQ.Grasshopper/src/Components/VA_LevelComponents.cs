/*
 * Provides the level components. One deconstructs a level into its name, elevation, cut plane, top
 * and bottom offsets and sub-levels; the other declares a single level output. The deconstruct
 * component reads one level per solve and copies each value from the level's accessor methods to
 * the output at the matching index.
 */
#region Usings

using GH = Grasshopper;
using rg = Rhino.Geometry;
using System;
using Grasshopper.Kernel;
using System.Drawing;
using Grasshopper.Kernel.Parameters;

using TB = Quavevia;
using TbDb;
using TbGeo;
using TbGh;
using TbLog;
using TbMg;
using TbRh;
using TbRhGh;
using TbSys;
using TbUi;
using VA = VisualARQ;
using VaGh = VisualARQ.Grasshopper;
using VaUtil = VisualARQ.VisualARQUtilities;

using VisualARQ.Grasshopper.Types;
using VisualARQ.Grasshopper.Parameters;
using Quavevia.Grasshopper.Types;
using Quavevia.Grasshopper;
using static VisualARQ.Grasshopper.Parameters.GhVaDataAccessTools;
using static VisualARQ.Grasshopper.Parameters.GhVaDataTypesTools;
using static TbDb.Db;
#endregion

namespace VisualARQ.Grasshopper.Components
{
    /// <summary>
    /// Despite the class name, this is the level deconstruct component, as its display name and
    /// icon show.
    /// </summary>
    public class GhVaLevelComponents : VA_Component
    {
        #region Constructors

        public GhVaLevelComponents() : base("Deconstruct Level", "DeLevel",
              "Deconstruct a level into its constituent parts.", "VisualARQ", "B.Levels")
        {
        }

        public override Guid ComponentGuid => new Guid("{76328CA5-BD0F-4542-B3BA-AE361480DF8B}");

        #endregion

        #region IO

        protected override void RegisterInputParams(GH_Component.GH_InputParamManager pManager)
        {
            // Item access gives one level per solve; a wired list makes Grasshopper repeat the
            // solve for each level.
            pManager.AddParameter(new GhVaLevelParam(), "Level", "L", "Input level", GH_ParamAccess.item);
        }

        protected override void RegisterOutputParams(GH_Component.GH_OutputParamManager pManager)
        {

            pManager.AddTextParameter("Name", "N", "Level name", GH_ParamAccess.item);
            pManager.AddNumberParameter("Elevation", "E", "Level elevation", GH_ParamAccess.item);
            pManager.AddNumberParameter("Cut plane", "C", "Level cut plane", GH_ParamAccess.item);
            pManager.AddNumberParameter("Top offset", "T", "Level top offset", GH_ParamAccess.item);
            pManager.AddNumberParameter("Bottom offset", "B", "Level bottom offset", GH_ParamAccess.item);
            // Sub-levels use the same level parameter type as the input, so any of them can feed
            // back into this component.
            pManager.AddParameter(new GhVaLevelParam(), "SubLevels", "S", "SubLevels", GH_ParamAccess.list);
        }

        /// <summary>
        /// Reads one level and writes six outputs. The indices 0 to 5 used here must match the
        /// registration order in RegisterOutputParams.
        /// </summary>
        protected override void SolveInstance(IGH_DataAccess DA)
        {
            GhVaLevel level = null;
            string message = null;

            // inputs
            if (!DA.GetData(0, ref level))
            {
                // When input 0 cannot be read, a warning naming the Level parameter is shown on
                // the component and the solve ends with every output unset.
                message = null;
                message = string.Format("Error to collect '{0}' parameter.", "Level");
                this.AddRuntimeMessage(GH_RuntimeMessageLevel.Warning, message);
                return;
            }

            // outputs
            SetDataString(DA, 0, level.name());
            // Elevation, cut elevation and both offsets go out as plain numbers, in the order they
            // were registered.
            SetDataNumber(DA, 1, level.elevation());
            SetDataNumber(DA, 2, level.cutElevation());
            SetDataNumber(DA, 3, level.topOffset());
            SetDataNumber(DA, 4, level.bottomOffset());
            // Index 5 is the only list output; it receives the elements exactly as subLevels
            // returns them.
            DA.SetDataList(5, level.subLevels());
        }

        protected override Bitmap Icon => Resources_Icons.drk("GhVaLevelDecompose");
        #endregion

    }

    /// <summary>
    /// Registers only a single level output.
    /// </summary>
    public class GhVaLevelCreate : VA_Component
    {
        #region Constructors

        public GhVaLevelCreate() : base("Level", "Level",
              "Create a level.", "VisualARQ", "B.Levels")
        {
        }

        public override Guid ComponentGuid => new Guid("{A3626B25-8437-4C04-B837-1ADE0218DF8B}");

        #endregion
        #region IO

        protected override void RegisterOutputParams(GH_Component.GH_OutputParamManager pManager)
        {
            pManager.AddParameter(new GhVaLevelParam(), "Level", "L", "Resulting level", GH_ParamAccess.item);
        }

        #endregion

        protected override Bitmap Icon => Resources_Icons.drk("GhVaLevelCreate");
    }
}
