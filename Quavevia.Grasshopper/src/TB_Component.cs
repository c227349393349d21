using System.Collections.Generic;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Types;
using Quavevia.Grasshopper.Types;
using Rhino.Geometry;

namespace Quavevia.Grasshopper
{
    /// <summary>
    /// Base of the library's components: Grasshopper components with helpers to register enum
    /// inputs and to read and write the data of one solution.
    /// </summary>
    public abstract class TB_Component : GH_Component
    {
        protected TB_Component(string name, string nickname, string description, string category, string subCategory)
            : base(name, nickname, description, category, subCategory)
        {
        }

        /// <summary>
        /// Registers the basic inputs, then the advanced ones; components that register all their
        /// inputs at once override this instead.
        /// </summary>
        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            RegisterInputParamsBasic(pManager);
            RegisterInputParamsAdvanced(pManager);
        }

        protected virtual void RegisterInputParamsBasic(GH_InputParamManager pManager)
        {
        }

        protected virtual void RegisterInputParamsAdvanced(GH_InputParamManager pManager)
        {
        }

        /// <summary>
        /// Adds an integer input whose values get names (Param_Enum.AddNamedValue) and that holds
        /// the default value until something is connected.
        /// </summary>
        public void AddEnumParameter(GH_InputParamManager pManager, string name, string nickname, string description, GH_ParamAccess access, int defaultValue)
        {
            var param = new Param_Enum();
            param.SetPersistentData(defaultValue);
            pManager.AddParameter(param, name, nickname, description, access);
        }

        /// <summary>
        /// Gives the path curve input a default: a line of unit length along X from the origin.
        /// </summary>
        public void SetDefaultPathCurve(IGH_Param param)
        {
            if (param is Param_Curve curveParam)
                curveParam.SetPersistentData(new LineCurve(new Point3d(0, 0, 0), new Point3d(1, 0, 0)));
        }

        /// <summary>
        /// Gives the boundary input (a curve or a geometry input) a default: the closed unit square
        /// on the world XY plane.
        /// </summary>
        public void SetDefaultClosedCurveGeom(IGH_Param param)
        {
            if (param is Param_Curve curveParam)
                curveParam.SetPersistentData(new Rectangle3d(Plane.WorldXY, 1, 1).ToNurbsCurve());
            else if (param is Param_Geometry geometryParam)
                geometryParam.SetPersistentData(new GH_Curve(new Rectangle3d(Plane.WorldXY, 1, 1).ToNurbsCurve()));
        }

        public IGH_Param GetParam(int index)
        {
            return Params.Input[index];
        }

        public bool GetData<T>(IGH_DataAccess DA, int pos, ref T value)
        {
            return DA.GetData(pos, ref value);
        }

        public bool GetDataGeneric(IGH_DataAccess DA, int pos, ref IGH_Goo value)
        {
            return DA.GetData(pos, ref value);
        }

        /// <summary>
        /// The value of the kernel object's property of this name: a number, text or boolean; null
        /// when the object or the property does not exist.
        /// </summary>
        public IGH_Goo GetPropertyValue(TB_Entity entity, GH_String propertyName)
        {
            if (entity == null || entity.DbObject == null || propertyName == null)
                return null;
            object value = Tibo.Properties.Get(entity.DbObject, propertyName.Value);
            return value == null ? null : GH_Convert.ToGoo(value);
        }

        public void SetDataOption(IGH_DataAccess DA, int pos, TB_Option option)
        {
            DA.SetData(pos, option);
        }

        public void SetDataCurve(IGH_DataAccess DA, int pos, Curve curve)
        {
            DA.SetData(pos, curve);
        }

        public void SetDataCurveList(IGH_DataAccess DA, int pos, IEnumerable<Curve> curves)
        {
            DA.SetDataList(pos, curves);
        }

        public void SetDataSurface(IGH_DataAccess DA, int pos, Brep surface)
        {
            DA.SetData(pos, surface);
        }

        public void SetDataSurfaceList(IGH_DataAccess DA, int pos, IEnumerable<Brep> surfaces)
        {
            DA.SetDataList(pos, surfaces);
        }

        public void SetDataNumber(IGH_DataAccess DA, int pos, double number)
        {
            DA.SetData(pos, number);
        }

        public void SetDataString(IGH_DataAccess DA, int pos, string text)
        {
            DA.SetData(pos, text);
        }

        public void SetDataPlane(IGH_DataAccess DA, int pos, Plane plane)
        {
            DA.SetData(pos, plane);
        }

        public void SetDataPoint(IGH_DataAccess DA, int pos, Point3d point)
        {
            DA.SetData(pos, point);
        }
    }
}
