using System.Collections.Generic;
using System.Linq;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using Quavevia.Grasshopper.Types;
using Rhino.Geometry;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Components
{
    public abstract partial class VA_Component
    {
        /// <summary>
        /// The key a parameter's value is kept under on a kernel object: its name without spaces,
        /// "Show label border" as "ShowLabelBorder".
        /// </summary>
        protected static string ValueKey(IGH_Param param)
        {
            var key = new System.Text.StringBuilder();
            foreach (string word in param.Name.Split(' '))
                if (word.Length > 0)
                    key.Append(char.ToUpperInvariant(word[0])).Append(word.Substring(1));
            return key.ToString();
        }

        /// <summary>
        /// The style of this name in the style table, made when there is none, with no values (unless
        /// kept) and no sub-components: a style made again under the same name replaces the old one.
        /// </summary>
        protected static Tibo.DbObject ReplaceStyle(TbDbObjectId tableId, string className, string name, bool keepValues = false)
        {
            Tibo.DbObject table = Tibo.DbObject.From(tableId);
            Tibo.DbObject style = Tibo.Database.FindEntry(table, name) ?? table.Database.Add(className, table, name);
            if (!keepValues)
                style.Values.Clear();
            foreach (Tibo.DbObject old in style.Children.ToArray())
                old.Erased = true;
            style.Children.Clear();
            return style;
        }

        /// <summary>
        /// Gives the style at output 0 once copies of the components are added to it; an error names
        /// the kind of component instead when one could not be added.
        /// </summary>
        protected void SetDataStyleWith(IGH_DataAccess DA, GhVaStyle style, List<GhVaComponent> components, string kind)
        {
            if (!style.AddComponents(components))
            {
                AddRuntimeMessage(GH_RuntimeMessageLevel.Error, "A " + kind + " could not be added to the style.");
                return;
            }
            SetDataStyle(DA, 0, style);
        }

        /// <summary>
        /// Keeps the value of each item input from the first given on, under its key; false when
        /// one has none.
        /// </summary>
        protected bool StoreInputs(IGH_DataAccess DA, int first, Tibo.DbObject obj)
        {
            for (int i = first; i < Params.Input.Count; i++)
            {
                IGH_Goo value = null;
                if (!DA.GetData(i, ref value) || value == null)
                    return false;
                obj.Set(ValueKey(Params.Input[i]), value.ScriptVariable());
            }
            return true;
        }

        /// <summary>
        /// Gives each output from the first given on the value kept under its key.
        /// </summary>
        protected void SetOutputs(IGH_DataAccess DA, int first, Tibo.DbObject obj)
        {
            for (int i = first; i < Params.Output.Count; i++)
            {
                object value;
                if (obj.Values.TryGetValue(ValueKey(Params.Output[i]), out value))
                    DA.SetData(i, value);
            }
        }

        /// <summary>
        /// The space style of the name at input 0, made again with each other input kept, at output 0.
        /// </summary>
        protected unsafe void SolveSpaceStyle(IGH_DataAccess DA)
        {
            string name = null;
            if (!DA.GetData(0, ref name))
                return;
            TbDbObjectId tableId;
            Module1.vadbGetSpaceStyleTableId(&tableId, Tibo.Database.Active.Pointer);
            Tibo.DbObject style = ReplaceStyle(tableId, "VaDbSpaceStyle", name);
            if (StoreInputs(DA, 1, style))
                SetDataStyle(DA, 0, new GhVaSpaceStyle(style.Id));
        }

        /// <summary>
        /// True when the status is an error: the object made for the step is then erased and the
        /// error reported.
        /// </summary>
        protected bool ErasedOnError(Tibo.DbObject obj, Tibo.ErrorStatus status)
        {
            if (status == Tibo.ErrorStatus.eOk)
                return false;
            obj.Erased = true;
            AddVisualARQError(status);
            return true;
        }

        /// <summary>
        /// Places a product of the class on the plane with the style, turned about the plane's
        /// normal and scaled as given, and gives it on the first output.
        /// </summary>
        protected unsafe void Place(IGH_DataAccess DA, string className, Plane plane, TbDbObjectId styleId, double rotation, Vector3d scale)
        {
            Tibo.DbObject product = Tibo.Database.Active.Add(className);
            Tibo.ErrorStatus status = Module1.VaDbProduct_setStyle((VaDbProduct*)product.Pointer, styleId);
            if (ErasedOnError(product, status))
                return;
            product.Set("Plane", plane).Set("Rotation", rotation).Set("Scale", scale);
            SetDataProduct(DA, 0, product.Id);
        }

        /// <summary>
        /// Gives at output 0 the style of a furniture or element style component's name (replacing
        /// one of the same name), with its components and the ids of its model and plan blocks;
        /// nothing when an input has no value.
        /// </summary>
        protected void ReplaceBlockStyle<S>(IGH_DataAccess DA, TbDbObjectId tableId, string className) where S : GhVaStyle, new()
        {
            string name = null;
            var components = new List<GhVaComponent>();
            var model = new List<TB_Block>();
            var plan = new List<TB_Block>();
            if (!DA.GetData(0, ref name) || !DA.GetDataList(2, model) || !DA.GetDataList(3, plan))
                return;
            DA.GetDataList(1, components);
            Tibo.DbObject style = ReplaceStyle(tableId, className, name);
            style.Set("ModelBlock", model.ConvertAll(block => block.Id)).Set("PlanBlock", plan.ConvertAll(block => block.Id));
            SetDataStyleWith(DA, new S().Instantiate(style.Id), components, "component");
        }

        /// <summary>
        /// Gives a furniture or element style's name, components and model and plan blocks.
        /// </summary>
        protected unsafe void SetBlockStyleOutputs(IGH_DataAccess DA, GhVaStyle style)
        {
            SetDataString(DA, 0, style.Name);
            SetDataComponentList(DA, 1, (VaDbComponent*)style.DbObject.Pointer);
            DA.SetDataList(2, style.Value("ModelBlock", new List<TbDbObjectId>()).ConvertAll(id => new TB_Block(id)));
            DA.SetDataList(3, style.Value("PlanBlock", new List<TbDbObjectId>()).ConvertAll(id => new TB_Block(id)));
        }
    }
}
