/*
 * Grasshopper value-list parameter, shown as "Opening Insert Point" under Params > Architectural
 * inputs, that offers three horizontal positions: Left as "0", Center as "1" and Right as "2".
 * Connected inputs receive the value string of the selected item, so this numbering has to stay in
 * step with whatever reads it.
 */
using System;
using System.Collections.Generic;

using System.Drawing;

using Grasshopper.Kernel;
using Grasshopper.Kernel.Special;
namespace VisualARQ.Grasshopper.Extra
{
    public class GhVaOpeningAlignHor : GH_ValueList
    {

        public GhVaOpeningAlignHor(): base()
        {
            this.Category = "Params";
            this.SubCategory = "Architectural inputs";
            this.Name = "Opening Insert Point";
            this.Description = "Provides a list of opening insert point alignment values.";

            List<GH_ValueListItem> bord = base.Values;
            // Clearing leaves only the three entries added below, whatever the base constructor
            // put in the list.
            bord.Clear();

            bord.Add(new GH_ValueListItem("Left", "0"));
            bord.Add(new GH_ValueListItem("Center", "1"));
            bord.Add(new GH_ValueListItem("Right", "2"));

            GC.KeepAlive(this);
        }

        public override Guid ComponentGuid
        {
            get {
                // Saved definitions find this object by this GUID, so it has to stay fixed.
                Guid bord = new Guid("{947DF84D-1B26-4CBC-B24B-81F54E949EBB}");
                Guid bort = bord;

                GC.KeepAlive(this);
                return bort; 
            }
        }

        /// <summary>
        /// Puts it in the third exposure group and also flags it obscure.
        /// </summary>
        public override GH_Exposure Exposure { get { return GH_Exposure.tertiary | GH_Exposure.obscure; } }

        protected override Bitmap Icon
        {
            get {
                Bitmap bord = Module1.GetResourceBitmap("GhVaOpeningAlignHor");

                GC.KeepAlive(this);
                return bord; 
            }
        }
    }
}
