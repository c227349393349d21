using System.Linq;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;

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
        /// The style of this name in the style table, made when there is none, with no values and no
        /// sub-components: a style made again under the same name replaces the old one.
        /// </summary>
        protected static Tibo.DbObject ReplaceStyle(TbDbObjectId tableId, string className, string name)
        {
            Tibo.DbObject table = Tibo.DbObject.From(tableId);
            Tibo.DbObject style = Tibo.Database.FindEntry(table, name) ?? table.Database.Add(className, table, name);
            style.Values.Clear();
            foreach (Tibo.DbObject old in style.Children.ToArray())
                old.Erased = true;
            style.Children.Clear();
            return style;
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
    }
}
