/*
 * Wraps a style as a component with a reference name. The name is kept in archives under
 * "RefName", after whatever the base writes. Casting from a GH_String sets that name and loads the
 * object from the active Rhino document. Any other input goes to the base cast.
 */
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using GH_IO.Serialization;
using Rhino;
using Quavevia.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Types {
  public abstract partial class GhVaStyle : GhVaComponent, IGH_BakeAwareData {
    public GhVaStyle(TbDbObjectId id) : base(id) { }
    public GhVaStyle(TbDbHandle h, string name) : base(h) {
      mpReferenceName = name;
    }

    public GhVaStyle() : base() { }


    public override bool Write(GH_IWriter pWriter) {
      if (!base.Write(pWriter)) return false;
      pWriter.SetString("RefName", mpReferenceName);
      return true;
    }

    public override bool Read(GH_IReader pReader) {
      if (!base.Read(pReader)) return false;
      mpReferenceName = pReader.GetString("RefName");
      return true;
    }

    public string ReferenceName {
      get { return mpReferenceName; }
    }

    /// <summary>
    /// For a string, the name is set before LoadObject runs, so it stays changed even if loading
    /// returns false.
    /// </summary>
    public override bool CastFrom(object pObject) {
      var asStr = pObject as GH_String;
      if (asStr == null) return base.CastFrom(pObject);
      mpReferenceName = asStr.Value;
      return LoadObject(RhinoDoc.ActiveDoc);
    }

    /// <summary>
    /// Zeroes the first eight bytes of the id before calling Module1.vadbGetStyleTableId, then
    /// returns the same pointer it was given.
    /// </summary>
    protected virtual unsafe TbDbObjectId* GetTableID(TbDbObjectId* e, TbDbDatabase* pDatabase) {
      *(long *)e = 0L;
      Module1.vadbGetStyleTableId(e, ObjectClass, pDatabase);
      return e;
    }

    protected override void Dispose(bool disposing) {
      if (disposing) {
        try {
        }
        finally {
          base.Dispose(true);
        }
      }
      else {
      base.Dispose(false);
      }
    }

    static unsafe GhVaStyle() {
      Class = Module1.GetStyleClass();
    }
  }
}
