/*
 * Wraps VisualARQ sections. GhVaSectionOption pairs a style id with a depth and a reference text
 * for creating a section, and GhVaSection is the object wrapper bound to the section class.
 */
using System;

using Rhino.Geometry;

using VisualARQ;

using Quavevia.Grasshopper;

using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Types;

using VisualARQ.Grasshopper.Types;


namespace VisualARQ.Grasshopper.Types
{
  public partial class GhVaSectionOption : TB_Option
  {
    // Construction
    public GhVaSectionOption(TbDbObjectId styleId,
                             double depth,
                             string refText)
    : base(styleId)
    {
      mDepth = depth;
      // Both values are kept as given and returned unchanged by depth() and refText().
      mRefText = refText;
    }


    // TB_Option: Naming
    public override string TypeName { get { return "Section Options"; } }

    public override string ToString() { return "Section Options"; }

    // Accessors
    public double depth() { return mDepth; }
    public string refText() { return mRefText;}
  }
}


namespace VisualARQ.Grasshopper.Types
{
  public partial class GhVaSection : GhVaProduct
  {
    // Construction
    // Common construction
    public GhVaSection(TbDbObjectId id)
    : base(id)
    {
    }

    public GhVaSection(Guid guid)
    : base(guid)
    {
    }

    public GhVaSection()
    {
    }


    // GhVaProduct: Allocation
    public override GhVaProduct Instantiate(TbDbObjectId id)
    {
      // Overrides the base factory so that an id is wrapped as a GhVaSection.
      return new GhVaSection(id);
    }

    static unsafe GhVaSection()
    {
      // Set once by the static constructor before the type is first used.
      Class = Module1.GetSectionClass();
    }
  };

}
