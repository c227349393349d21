using System.Collections.Generic;

using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;

using Rhino.Geometry;

using TbDb;
using VisualARQ.Grasshopper.Types;


namespace VisualARQ.Grasshopper.Components
{
  public abstract partial class VA_BakeComponent
  {
    /// <summary>
    /// The solve the add and subtract components share: the object at input 0 and the geometry
    /// list at input 1 give, at output 0, a copy of the object that takes the geometry in (Add) or
    /// gives it up (Subtract), as the kernel's operation for the object's class does it. A kernel
    /// error leaves the output empty.
    /// </summary>
    protected static void SolveInstance(VA_BakeComponent component, IGH_DataAccess DA, BoolOperType operation)
    {
      GhVaProduct product = null;
      var operands = new List<IGH_GeometricGoo>();
      if (!component.GetDataProduct(DA, 0, ref product) || !DA.GetDataList(1, operands) || product.DbObject == null)
        return;
      var geometry = new List<GeometryBase>();
      foreach (IGH_GeometricGoo operand in operands)
        geometry.Add(operand == null ? null : Module1.ConvertToGeometryBase(operand));
      Tibo.DbObject result = product.DbObject.Clone(null);
      Tibo.ErrorStatus status = Tibo.Booleans.Apply(result, geometry, operation);
      if (component.ErasedOnError(result, status))
        return;
      component.SetDataProduct(DA, 0, result.Id);
    }
  }
}
