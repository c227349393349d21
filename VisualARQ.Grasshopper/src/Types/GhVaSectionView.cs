/*
 * Declares the section view wrapper's constructors, a factory that wraps an id as a
 * GhVaSectionView, and a static constructor that binds Class to the section view class.
 */
using System;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using Quavevia.Grasshopper;
using VisualARQ.Grasshopper;

namespace VisualARQ.Grasshopper.Types
{
    public partial class GhVaSectionView : GhVaProduct
    {
        public GhVaSectionView(TbDbObjectId id) : base(id) { }
        public GhVaSectionView(Guid guid) : base(guid) { }
        public GhVaSectionView() { }
        public override GhVaProduct Instantiate(TbDbObjectId id)
        {
            return new GhVaSectionView(id);
        }

        static unsafe GhVaSectionView()
        {
            Class = Module1.GetSectionViewClass();
        }
    }
}
