/*
 * Creates or replaces a named opening style in the document's opening style table, sets its
 * profile, sizes, host types and leaves alignment, then attaches the given frame components and
 * outputs the style. The inputs are read first, the table id is fetched through a pointer call,
 * and the style object is made. Its properties are set in one chained call, and only after that
 * are components added.
 */
using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;
using Rhino.Geometry;
using System;
using System.Linq;
using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Components
{
    public class GhVaOpeningStyleCreate : VA_Component
    {
        #region Constructor

        public GhVaOpeningStyleCreate()
            : base("Opening Style", "OpeningSty",
                "Create opening style from atomic inputs.",
                "VisualARQ", "07.Opening")
        {
        }
        #endregion

        #region Properties
        public override Guid ComponentGuid
            => new Guid("{30E6AF6E-E7BE-41A3-A192-07AD83227CC6}");
        public override GH_Exposure Exposure => GH_Exposure.tertiary | GH_Exposure.obscure;
        #endregion

        #region Methods

        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            pManager.AddTextParameter("Name", "N", "Opening style name", GH_ParamAccess.item, "New Opening style");
            pManager.AddParameter(new GhVaComponentParam<GhVaComponent>(), "Components", "C", "Opening style components" +
                "\n(Frame component)", GH_ParamAccess.list);
            var paramSty = new VA_ProfileParam();
            paramSty.SetPersistentData(new VA_Profile(Module1.DefaultBlock));
            pManager.AddParameter(new VA_ProfileParam(), "Profile", "P", "Opening style profile", GH_ParamAccess.item);
            pManager.AddParameter(paramSty, "Sizes", "S", "Opening style profile sizes", GH_ParamAccess.list);
            pManager.AddIntegerParameter("Host types", "HT", "Valid host types", GH_ParamAccess.list);
            // pManager[4] is Host types only because of the registration order above, and the
            // is-object check skips the setting if the cast fails. Marking the input optional lets
            // the component solve with nothing connected there.
            var paramHt = pManager[4] as Param_Integer;
            if (paramHt is object)
            {
                paramHt.Optional = true;
            }
            pManager.AddIntegerParameter("Alignment", "A", "Leaves Alignment" +
                "\n0=Interior, 1=Center, 2=Exterior", GH_ParamAccess.item, 0);
            // Index 5 is Alignment. The named values offer its three codes as picks on the input.
            var paramO = pManager[5] as Param_Integer;
            if (paramO is object)
            {
                paramO.AddNamedValue("Interior", 0);
                paramO.AddNamedValue("Center", 1);
                paramO.AddNamedValue("Exterior", 2);
            }
            
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddParameter(new GhVaOpeningStyleParam(), "Style", "S", "Resulting opening style", GH_ParamAccess.item);
        }

        /// <summary>
        /// Makes the style of this name in the document's opening style table (a style of the same
        /// name is replaced) with copies of its frame components; the host types may be left empty.
        /// </summary>
        protected override unsafe void SolveInstance(IGH_DataAccess DA)
        {
            string name = null;
            var components = new System.Collections.Generic.List<GhVaComponent>();
            VA_Profile profile = null;
            var sizes = new System.Collections.Generic.List<VA_Profile>();
            var hostTypes = new System.Collections.Generic.List<int>();
            int alignment = 0;
            // The component list is read outside the guard, so a missing or empty list does not
            // stop the solve.
            DA.GetDataList(1, components);
            if (!DA.GetData(0, ref name) || !DA.GetData(2, ref profile) || !DA.GetDataList(3, sizes) || !DA.GetData(5, ref alignment))
                return;
            // Host types are read after the guard and the result is ignored, so an unconnected
            // input gives an empty array.
            DA.GetDataList(4, hostTypes);
            TbDbObjectId tableId;
            // tableId is a local struct passed by address, which is why SolveInstance is unsafe.
            // The table is the one in the active Tibo database.
            Module1.vadbGetOpeningStyleTableId(&tableId, Tibo.Database.Active.Pointer, true);
            Tibo.DbObject style = ReplaceStyle(tableId, "VaDbOpeningStyle", name);
            // Sizes are stored as an array of profile ids in list order, and host types as the
            // integers given.
            style.Set("Profile", profile.Id).Set("Sizes", sizes.Select(size => size.Id).ToArray()).Set("HostTypes", hostTypes.ToArray()).Set("Alignment", alignment);
            var result = new GhVaOpeningStyle(style.Id);
            // Components of any type other than GhVaOpeningFrame are dropped without a message.
            if (!result.AddComponents(components.Where(component => component is GhVaOpeningFrame).ToList()))
            {
                // At this point the style is already in the table with its properties set. The
                // error only withholds the output.
                AddRuntimeMessage(GH_RuntimeMessageLevel.Error, "A component could not be added to the style.");
                return;
            }
            SetDataStyle(DA, 0, result);
        }

        protected override System.Drawing.Bitmap Icon => Module1.GetResourceBitmap("GhVaOpeningStyleCreate");

        #endregion
    }
}
