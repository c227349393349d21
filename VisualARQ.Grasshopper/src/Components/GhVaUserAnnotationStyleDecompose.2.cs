/*
 * Declares the ports of the component that splits an annotation style back into parts. It takes
 * one style item and produces Name, Components and Plan Block at output indices 0, 1 and 2, the
 * reverse of the create component's inputs. Keeping both orders aligned lets the outputs feed
 * straight back into creation.
 */
using System;
using Grasshopper.Kernel;
using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Components
{
  public class GhVaUserAnnotationStyleDecompose : VA_Component
  {
    public GhVaUserAnnotationStyleDecompose() : base("Deconstruct Annotation Style", "DeAnnotationSty", "Deconstruct an annotation style into its constituent parts.", "VisualARQ", "14.Annotation") { }

    public override Guid ComponentGuid
    {
      get { return new Guid("{1B5B9E78-271C-4223-BA0C-F1EDE2D06F92}"); }
    }

    protected override void RegisterInputParams(GH_InputParamManager pManager)
    {
      string description = "Input annotation style";
      string abbreviation = "S";
      string name = "Style";
      pManager.AddParameter(new GhVaUserAnnotationStyleParam(), name, abbreviation, description, GH_ParamAccess.item);
      GC.KeepAlive(this);
    }

    protected override void RegisterOutputParams(GH_OutputParamManager pManager)
    {
      // Output 0, the style's name as one text item.
      pManager.AddTextParameter("Name", "N", "UserAnnotation style name", GH_ParamAccess.item);
      string description = "Annotation style components\n(none)";
      string abbreviation = "C";
      string name = "Components";
      // Output 1, a list of the style's components.
      pManager.AddParameter(new GhVaComponentParam<GhVaComponent>(), name, abbreviation, description, GH_ParamAccess.list);
      // The three locals are reused for each port, so each must be reassigned before its
      // AddParameter call.
      description = "Annotation style block plan view";
      abbreviation = "Pb";
      name = "Plan Block";
      // Output 2 is nicknamed "Plan Block" here but "Block" on the create component's input, so
      // match them by index, not name.
      pManager.AddParameter(new Quavevia.Grasshopper.TB_BlockParam(), name, abbreviation, description, GH_ParamAccess.list);
      GC.KeepAlive(this);
    }

    protected override System.Drawing.Bitmap Icon
    {
      get { return VisualARQ.Grasshopper.ClassRepository.GhVaResourceRepository.GetIcon("GhVaUserAnnotationStyleDecompose"); }
    }
  }
}
