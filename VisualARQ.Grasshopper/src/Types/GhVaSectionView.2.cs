/*
 * Wraps VisualARQ section views. GhVaSectionViewOption holds a style id, a title, and flags for
 * showing projections and for automatic updates, and GhVaSectionView is the object wrapper bound
 * to the section view class.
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
  public partial class GhVaSectionViewOption : TB_Option
  {
    // Construction
    public GhVaSectionViewOption(TbDbObjectId styleId,
                                 string title,
                                 bool showProjections,
                                 bool autoUpdate)
    : base(styleId)
    {
      mTitle = title;
      mShowProjections = showProjections;
      mAutoUpdate = autoUpdate;
    }

    public GhVaSectionViewOption()
    {
      // The default title is a template with placeholders for the section's reference text rather
      // than fixed text, and both flags default to on.
      mTitle = "%<section.referenceText>% - %<section.referenceText>%'";
      mShowProjections = true;
      mAutoUpdate = true;
    }


    // TB_Option: Naming
    public override string TypeName { get { return "Section View Options"; } }

    public override string ToString() { return "Section View Options"; }

    // Accessors
    public string title() { return mTitle; }

    public bool showProjections() { return mShowProjections; }

    public bool autoUpdate() { return mAutoUpdate; }
  }
}


namespace VisualARQ.Grasshopper.Types
{
  public partial class GhVaSectionView : GhVaProduct
  {
    // Construction
    // Common construction
    public GhVaSectionView(TbDbObjectId id)
    : base(id)
    {
    }

    public GhVaSectionView(Guid guid)
    : base(guid)
    {
    }

    public GhVaSectionView()
    {
    }


    // GhVaProduct: Allocation
    public override GhVaProduct Instantiate(TbDbObjectId id)
    {
      // Overrides the base factory so that an id is wrapped as a GhVaSectionView.
      return new GhVaSectionView(id);
    }

    static unsafe GhVaSectionView()
    {
      // The static constructor sets Class once, before the type is first used.
      Class = Module1.GetSectionViewClass();
    }
  };
}
