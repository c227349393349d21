/*
 * Grasshopper value-list parameter under Params > Architectural inputs that offers two curtain
 * wall panel types: Flat panel as "0" and Curved panel as "1". Connected inputs receive the value
 * string of the selected item, so this numbering is the contract with whatever reads it.
 */
using System;
using System.Collections.Generic;

using System.Drawing;

using Grasshopper.Kernel;
using Grasshopper.Kernel.Special;
namespace VisualARQ.Grasshopper.Extra
{
    public class GhVaCurtainWallPanelType : GH_ValueList
    {

        public GhVaCurtainWallPanelType(): base()
        {
            this.Category = "Params";
            this.SubCategory = "Architectural inputs";
            this.Name = "Curtain Wall Panel Type";
            this.Description = "Provides a list of curtain wall panel type values.";

            List<GH_ValueListItem> bord = base.Values;

            // Clearing leaves only the two entries added below, whatever the base constructor put
            // in the list.
            bord.Clear();

            bord.Add(new GH_ValueListItem("Flat panel", "0"));
            bord.Add(new GH_ValueListItem("Curved panel", "1"));

            GC.KeepAlive(this);

        }

        public override Guid ComponentGuid
        {
            get {
                // Saved definitions find this object by this GUID, so it has to stay fixed.
                Guid bord = new Guid("{B4FDB07B-DACA-4B78-A1B0-13517E62D6A4}");
                Guid bort = bord;

                GC.KeepAlive(this);
                return bort; 
            }
        }

        public override GH_Exposure Exposure { get { return GH_Exposure.senary; } }

        protected override Bitmap Icon
        {
            get {
                Bitmap bord = Module1.GetResourceBitmap("GhVaCurtainWallPanel");

                GC.KeepAlive(this);
                return bord; 
            }
        }
    }
}
