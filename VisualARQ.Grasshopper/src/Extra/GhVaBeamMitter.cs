/*
 * Grasshopper value-list parameter, listed under Params > Architectural inputs, that offers four
 * beam mitter choices: Auto, Horizontal, Vertical and Perpendicular. Their item values are the
 * strings "0" to "3". The value string of the selected item is what flows to connected inputs, so
 * renumbering an entry changes what existing definitions pass on.
 */
using System;
using System.Collections.Generic;

using System.Drawing;

using Grasshopper.Kernel;
using Grasshopper.Kernel.Special;
namespace VisualARQ.Grasshopper.Extra
{
    public class GhVaBeamMitter : GH_ValueList
    {

        public GhVaBeamMitter(): base()
        {
            this.Category = "Params";
            this.SubCategory = "Architectural inputs";
            this.Name = "Beam Mitter";
            this.Description = "Provides a list of beam mitter values.";

            List<GH_ValueListItem> bord = base.Values;

            // Clearing first means the list ends up holding only the four entries added below,
            // whatever the base constructor put in it.
            bord.Clear();

            bord.Add(new GH_ValueListItem("Auto", "0"));
            bord.Add(new GH_ValueListItem("Horizontal", "1"));
            bord.Add(new GH_ValueListItem("Vertical", "2"));
            bord.Add(new GH_ValueListItem("Perpendicular", "3"));

            GC.KeepAlive(this);
        }

        public override Guid ComponentGuid
        {
            get {
                // Saved definitions find this object by this GUID, so it has to stay fixed.
                Guid bord = new Guid("{CAE71F5B-6669-46CD-96AD-740C004327BE}");
                Guid bort = bord;

                GC.KeepAlive(this);
                return bort; 
            }
        }

        public override GH_Exposure Exposure { get { return GH_Exposure.secondary; } }

        protected override Bitmap Icon
        {
            get {
                Bitmap bord = Module1.GetResourceBitmap("GhVaBeamMitter");

                GC.KeepAlive(this);
                return bord; 
            }
        }
    }
}
