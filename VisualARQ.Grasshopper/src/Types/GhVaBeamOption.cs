/*
 * Declares a beam option item type that adds only a parameterless constructor to TB_Item.
 */
using Tbgh;

namespace VisualARQ.Grasshopper.Types
{
    /// <summary>
    /// GhVaBeamOption class.
    /// </summary>
    public class GhVaBeamOption : Quavevia.Grasshopper.TB_Item
    {
        #region Constructors

        public GhVaBeamOption() : base()
        {
        }

        #endregion
    }

}
