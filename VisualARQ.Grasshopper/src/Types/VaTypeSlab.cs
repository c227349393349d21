/*
 * Slab settings and the slab wrapper. GhVaSlabOption holds an alignment, a list of thickness
 * values and an edge cut type. It copies the list both on construction and in the copy constructor
 * that Duplicate uses, so a new or duplicated option does not share the list it was built from.
 * GhVaSlab derives from GhVaHost and binds Class to the slab class.
 */
using System;
using Rhino.Geometry;
using VisualARQ;
using Tibo;
using Quavevia;
using Quavevia.Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using System.Collections.Generic;

namespace VisualARQ.Grasshopper.Types
{
    public partial class GhVaSlabOption : TB_Option
    {
        public GhVaSlabOption(TbDbObjectId styleId, VaDbSlab.Alignment alignment, List<double> thickness, VaDbSlabStyle.EdgeCutType edgeCut)
            : base(styleId)
        {
            mAlignment = alignment;

            List<double> list;
            // The list is copied, so later changes to the caller's list don't reach this option; a
            // null list stays null rather than becoming empty.
            if (thickness != null) list = new List<double>(thickness);
            else list = null;

            mThickness = list;
            mEdgeCut = edgeCut;
        }

        public GhVaSlabOption(GhVaSlabOption other)
            : base(other)
        {
            mAlignment = other.mAlignment;

            List<double> list;
            // Copies the other option's list too, so editing the duplicate's thickness leaves the
            // original unchanged.
            if (other.mThickness != null) list = new List<double>(other.mThickness);
            else list = null;

            mThickness = list;
            mEdgeCut = other.mEdgeCut;
        }

        public GhVaSlabOption()
        {
            mAlignment = VaDbSlab.Alignment.kTop;
            // The default uses an empty thickness list rather than null, together with top
            // alignment and a vertical edge cut.
            mThickness = new List<double>();
            mEdgeCut = VaDbSlabStyle.EdgeCutType.kVertical;
        }

        public override IGH_Goo Duplicate()
        {
            return new GhVaSlabOption(this);
        }

        public override string TypeName
        {
            get { return "Slab Options"; }
        }

        public override string ToString()
        {
            return "Slab Options";
        }

        public VaDbSlab.Alignment alignment()
        {
            return mAlignment;
        }

        /// <summary>
        /// Returns the stored list itself, not a copy, so changes a caller makes alter this option;
        /// the result may be null.
        /// </summary>
        public List<double> thickness()
        {
            return mThickness;
        }

        public VaDbSlabStyle.EdgeCutType edgeCut()
        {
            return mEdgeCut;
        }
    }

    public partial class GhVaSlab : GhVaHost
    {
        public GhVaSlab(TbDbObjectId id)
            : base(id)
        { }
        public GhVaSlab(Guid guid)
            : base(guid)
        { }

        public GhVaSlab()
        {

        }
        public override GhVaProduct Instantiate(TbDbObjectId id)
        {
            return new GhVaSlab(id);
        }

        static unsafe GhVaSlab()
        {
            Class = TbRxClass.TS_rxSlab();
        }
    }
} // namespace
