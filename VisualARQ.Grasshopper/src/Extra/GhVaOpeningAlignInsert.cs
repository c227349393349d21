/*
 * Grasshopper value-list parameter, shown as "Opening Alignment" under Params > Architectural
 * inputs, that offers Interior as "0", Center as "1" and Exterior as "2". Connected inputs receive
 * the value string of the selected item, so these numbers have to stay in step with whatever reads
 * them.
 */
using System;
using System.Collections.Generic;

using System.Drawing;

using Grasshopper.Kernel;
using Grasshopper.Kernel.Special;
namespace VisualARQ.Grasshopper.Extra
{
    public class GhVaOpeningAlignInsert : GH_ValueList
    {

        public GhVaOpeningAlignInsert(): base()
        {
            this.Category = "Params";
            this.SubCategory = "Architectural inputs";
            this.Name = "Opening Alignment";
            this.Description = "Provides a list of opening alignment values.";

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
                Guid bord = new Guid("{D3DD7E92-DC77-4DAE-AF82-30AFAF5963E8}");
                Guid bort = bord;

                GC.KeepAlive(this);
                return bort; 
            }
        }

        /// <summary>
        /// Puts it in the third exposure group and also flags it obscure, the same as the other
        /// opening list.
        /// </summary>
        public override GH_Exposure Exposure { get { return GH_Exposure.tertiary | GH_Exposure.obscure; } }

        protected override Bitmap Icon
        {
            get {
                Bitmap bord = Module1.GetResourceBitmap("GhVaOpeningAlignInsert");

                GC.KeepAlive(this);
                return bord; 
            }
        }
    }
}
