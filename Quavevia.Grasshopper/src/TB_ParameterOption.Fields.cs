/*
 * Private fields of the parameter option: its category, type and description.
 */
namespace Quavevia.Grasshopper
{
    public partial class TB_ParameterOption
    {
        string mpCategory;
        int mType;
        string mpDescription;
    }
}
