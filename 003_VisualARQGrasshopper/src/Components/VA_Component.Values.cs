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
