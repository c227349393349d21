/*
 * Grasshopper value-list parameter under Params > Architectural inputs that offers three curtain
 * wall panel alignments: Interior as "0", Center as "1" and Exterior as "2". The selected item's
 * value string is what connected inputs receive, so the order and numbering here must match what
 * consumers expect.
 */
using System;
using System.Collections.Generic;

using System.Drawing;

using Grasshopper.Kernel;
using Grasshopper.Kernel.Special;
namespace VisualARQ.Grasshopper.Extra
{
    public class GhVaCurtainWallPanelAlign : GH_ValueList
    {

        public GhVaCurtainWallPanelAlign(): base()
        {
            this.Category = "Params";
            this.SubCategory = "Architectural inputs";
            this.Name = "Curtain Wall Panel Alignment";
            this.Description = "Provides a list of curtain wall panel alignment values.";

            List<GH_ValueListItem> bord = base.Values;

            // Clearing leaves only the three entries added below, whatever the base constructor
            // put in the list.
            bord.Clear();

            bord.Add(new GH_ValueListItem("Interior", "0"));
            bord.Add(new GH_ValueListItem("Center", "1"));
            bord.Add(new GH_ValueListItem("Exterior", "2"));

            GC.KeepAlive(this);
        }

        public override Guid ComponentGuid
        {
            get {
                // Saved definitions find this object by this GUID, so it has to stay fixed.
                Guid bord = new Guid("{6583A250-3B6C-4EBF-9997-756D8596D850}");
                Guid bort = bord;

                GC.KeepAlive(this);
                return bort; 
            }
        }

        /// <summary>
        /// senary puts it in the sixth exposure group, next to the panel-type list.
        /// </summary>
        public override GH_Exposure Exposure { get { return GH_Exposure.senary; } }

        protected override Bitmap Icon
        {
            get {
                Bitmap bord = Module1.GetResourceBitmap("GhVaAlignHor");

                GC.KeepAlive(this);
                return bord; 
            }
        }
    }
}
