/*
 * Defines a family of wrapper types rooted at GhVaComponent, which extends TB_Object, with one
 * subclass for each building part kind: walls, coatings, doors, windows, sills, openings, slab
 * layers, stair slabs, railings and curtain wall pieces. Every subclass has the same shape. It has
 * three constructors that pass an object id, a handle or nothing to the base. It has a Dispose
 * override that ends in the base Dispose, and a static constructor that stores the result of a
 * matching Module1 getter into Class. GhVaComponent itself adds a display description and
 * AddComponents, which clones a list of components with this instance passed to Clone.
 */
using System.Collections.Generic;
using Quavevia.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Types {
  public partial class GhVaComponent : TB_Object {
    /// <summary>
    /// Wraps an existing object identified by id, leaving all setup to TB_Object.
    /// </summary>
    public GhVaComponent(TbDbObjectId id) : base(id) { }

    /// <summary>
    /// Parameterless form, which passes no id or handle to the base.
    /// </summary>
    public GhVaComponent() : base() { }


    /// <summary>
    /// Builds the description by putting "VisualARQ" and a space before TypeName: a TypeName of
    /// "Wall" gives "VisualARQ Wall". A null TypeName gives "VisualARQ " because string
    /// concatenation treats null as empty.
    /// </summary>
    public override string TypeDescription {
      get {
        var typeName = TypeName;
        return "VisualARQ" + " " + typeName;
      }
    }


    /// <summary>
    /// Walks the list in order and calls Clone with this instance as the argument for each non-null
    /// entry. Null entries are skipped and an empty list returns true. The first clone that comes
    /// back null stops the loop and returns false, and entries already processed are not rolled
    /// back.
    /// </summary>
    public bool AddComponents(List<GhVaComponent> pComponentsList) {
      foreach (GhVaComponent component in pComponentsList) {
        if (component != null) {
          // The explicit cast throws InvalidCastException if Clone returns an object that is not a
          // GhVaComponent, instead of giving null. Only the null check uses the result.
          var clone = (GhVaComponent)component.Clone(this);
          if (clone == null)
            return false;
        }
      }
      // Reached when the list is empty, holds only nulls, or every clone succeeded.
      return true;
    }



    /// <summary>
    /// Passes the disposing flag through to the base unchanged in both branches.
    /// </summary>
    protected override void Dispose(bool disposing) {
      if (disposing) {
        // Cleanup for this type would go in the try block. The finally makes sure the base
        // disposal still runs if that cleanup throws.
        try {
        }
        finally {
          base.Dispose(true);
        }
      }
      else {
      // No cleanup happens at this level, and the call goes straight to the base with false.
      base.Dispose(false);
      }
    }

    /// <summary>
    /// Runs once, before the first instance is created or a static member of GhVaComponent is
    /// accessed, and stores the result of Module1.GetComponentClass into Class.
    /// </summary>
    static unsafe GhVaComponent() {
      Class = Module1.GetComponentClass();
    }
  }

  public partial class GhVaWallComponent : GhVaComponent {
    /// <summary>
    /// Wraps a wall component by id. The overload below takes a TbDbHandle instead, and both pass
    /// straight to GhVaComponent.
    /// </summary>
    public GhVaWallComponent(TbDbObjectId id) : base(id) { }
    public GhVaWallComponent(TbDbHandle h) : base(h) { }

    /// <summary>
    /// Parameterless constructor, matching the base.
    /// </summary>
    public GhVaWallComponent() : base() { }


    /// <summary>
    /// Has nothing wall-specific to release. The finally keeps the base call unconditional when
    /// disposing.
    /// </summary>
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

    /// <summary>
    /// Sets Class from Module1.GetWallComponentClass on first use of GhVaWallComponent. Each
    /// subclass below pairs itself with its own Module1 getter in the same way.
    /// </summary>
    static unsafe GhVaWallComponent() {
      Class = Module1.GetWallComponentClass();
    }
  }

  public partial class GhVaCoating : GhVaComponent {
    public GhVaCoating(TbDbObjectId id) : base(id) { }
    public GhVaCoating(TbDbHandle h) : base(h) { }

    public GhVaCoating() : base() { }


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

    /// <summary>
    /// GhVaCoating takes its Class value from GetCoatingClass, assigned once on first use of this
    /// type.
    /// </summary>
    static unsafe GhVaCoating() {
      Class = Module1.GetCoatingClass();
    }
  }

  public partial class GhVaDoorFrame : GhVaComponent {
    public GhVaDoorFrame(TbDbObjectId id) : base(id) { }
    public GhVaDoorFrame(TbDbHandle h) : base(h) { }

    public GhVaDoorFrame() : base() { }


    /// <summary>
    /// Door frame disposal adds nothing of its own and defers to the base with the original flag.
    /// </summary>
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

    /// <summary>
    /// Door frames map to GetDoorFrameClass. The door set of frame, leaf, glass, handle and stop
    /// follows, with one getter each.
    /// </summary>
    static unsafe GhVaDoorFrame() {
      Class = Module1.GetDoorFrameClass();
    }
  }

  public partial class GhVaDoorLeaf : GhVaComponent {
    public GhVaDoorLeaf(TbDbObjectId id) : base(id) { }
    public GhVaDoorLeaf(TbDbHandle h) : base(h) { }

    public GhVaDoorLeaf() : base() { }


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

    static unsafe GhVaDoorLeaf() {
      Class = Module1.GetDoorLeafClass();
    }
  }

  public partial class GhVaDoorLeafGlass : GhVaComponent {
    public GhVaDoorLeafGlass(TbDbObjectId id) : base(id) { }
    public GhVaDoorLeafGlass(TbDbHandle h) : base(h) { }

    public GhVaDoorLeafGlass() : base() { }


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

    /// <summary>
    /// Glass in a door leaf has its own getter, separate from the window and opening glass types
    /// further down.
    /// </summary>
    static unsafe GhVaDoorLeafGlass() {
      Class = Module1.GetDoorLeafGlassClass();
    }
  }

  public partial class GhVaDoorLeafHandle : GhVaComponent {
    public GhVaDoorLeafHandle(TbDbObjectId id) : base(id) { }
    public GhVaDoorLeafHandle(TbDbHandle h) : base(h) { }

    public GhVaDoorLeafHandle() : base() { }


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

    static unsafe GhVaDoorLeafHandle() {
      Class = Module1.GetDoorLeafHandleClass();
    }
  }

  public partial class GhVaDoorStop : GhVaComponent {
    public GhVaDoorStop(TbDbObjectId id) : base(id) { }
    public GhVaDoorStop(TbDbHandle h) : base(h) { }

    public GhVaDoorStop() : base() { }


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

    /// <summary>
    /// The door stop completes the door set. The window set below repeats the same five kinds with
    /// window getters.
    /// </summary>
    static unsafe GhVaDoorStop() {
      Class = Module1.GetDoorStopClass();
    }
  }

  public partial class GhVaWindowFrame : GhVaComponent {
    public GhVaWindowFrame(TbDbObjectId id) : base(id) { }
    public GhVaWindowFrame(TbDbHandle h) : base(h) { }

    public GhVaWindowFrame() : base() { }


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

    static unsafe GhVaWindowFrame() {
      Class = Module1.GetWindowFrameClass();
    }
  }

  public partial class GhVaWindowLeaf : GhVaComponent {
    public GhVaWindowLeaf(TbDbObjectId id) : base(id) { }
    public GhVaWindowLeaf(TbDbHandle h) : base(h) { }

    public GhVaWindowLeaf() : base() { }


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

    static unsafe GhVaWindowLeaf() {
      Class = Module1.GetWindowLeafClass();
    }
  }

  public partial class GhVaWindowLeafGlass : GhVaComponent {
    public GhVaWindowLeafGlass(TbDbObjectId id) : base(id) { }
    public GhVaWindowLeafGlass(TbDbHandle h) : base(h) { }

    public GhVaWindowLeafGlass() : base() { }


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

    static unsafe GhVaWindowLeafGlass() {
      Class = Module1.GetWindowLeafGlassClass();
    }
  }

  public partial class GhVaWindowLeafHandle : GhVaComponent {
    public GhVaWindowLeafHandle(TbDbObjectId id) : base(id) { }
    public GhVaWindowLeafHandle(TbDbHandle h) : base(h) { }

    public GhVaWindowLeafHandle() : base() { }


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

    static unsafe GhVaWindowLeafHandle() {
      Class = Module1.GetWindowLeafHandleClass();
    }
  }

  public partial class GhVaWindowStop : GhVaComponent {
    public GhVaWindowStop(TbDbObjectId id) : base(id) { }
    public GhVaWindowStop(TbDbHandle h) : base(h) { }

    public GhVaWindowStop() : base() { }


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

    /// <summary>
    /// The window stop maps to GetWindowStopClass. Sills, listed next, sit outside the window set
    /// and use their own getter.
    /// </summary>
    static unsafe GhVaWindowStop() {
      Class = Module1.GetWindowStopClass();
    }
  }

  public partial class GhVaSill : GhVaComponent {
    public GhVaSill(TbDbObjectId id) : base(id) { }
    public GhVaSill(TbDbHandle h) : base(h) { }

    public GhVaSill() : base() { }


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

    static unsafe GhVaSill() {
      Class = Module1.GetSillClass();
    }
  }

  public partial class GhVaOpeningFrame : GhVaComponent {
    public GhVaOpeningFrame(TbDbObjectId id) : base(id) { }
    public GhVaOpeningFrame(TbDbHandle h) : base(h) { }

    public GhVaOpeningFrame() : base() { }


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

    /// <summary>
    /// The opening set has frame, leaf, glass and stop kinds, but no handle type, unlike doors and
    /// windows.
    /// </summary>
    static unsafe GhVaOpeningFrame() {
      Class = Module1.GetOpeningFrameClass();
    }
  }

  public partial class GhVaOpeningLeaf : GhVaComponent {
    public GhVaOpeningLeaf(TbDbObjectId id) : base(id) { }
    public GhVaOpeningLeaf(TbDbHandle h) : base(h) { }

    public GhVaOpeningLeaf() : base() { }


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

    static unsafe GhVaOpeningLeaf() {
      Class = Module1.GetOpeningLeafClass();
    }
  }

  public partial class GhVaOpeningLeafGlass : GhVaComponent {
    public GhVaOpeningLeafGlass(TbDbObjectId id) : base(id) { }
    public GhVaOpeningLeafGlass(TbDbHandle h) : base(h) { }

    public GhVaOpeningLeafGlass() : base() { }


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

    static unsafe GhVaOpeningLeafGlass() {
      Class = Module1.GetOpeningLeafGlassClass();
    }
  }

  public partial class GhVaOpeningStop : GhVaComponent {
    public GhVaOpeningStop(TbDbObjectId id) : base(id) { }
    public GhVaOpeningStop(TbDbHandle h) : base(h) { }

    public GhVaOpeningStop() : base() { }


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

    /// <summary>
    /// Last of the opening kinds, bound to GetOpeningStopClass.
    /// </summary>
    static unsafe GhVaOpeningStop() {
      Class = Module1.GetOpeningStopClass();
    }
  }

  public partial class GhVaSlabLayer : GhVaComponent {
    public GhVaSlabLayer(TbDbObjectId id) : base(id) { }
    public GhVaSlabLayer(TbDbHandle h) : base(h) { }

    public GhVaSlabLayer() : base() { }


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

    /// <summary>
    /// Slab layers use GetSlabLayerClass. This type and the stair slab below stand alone, outside
    /// any set.
    /// </summary>
    static unsafe GhVaSlabLayer() {
      Class = Module1.GetSlabLayerClass();
    }
  }

  public partial class GhVaStairSlab : GhVaComponent {
    public GhVaStairSlab(TbDbObjectId id) : base(id) { }
    public GhVaStairSlab(TbDbHandle h) : base(h) { }

    public GhVaStairSlab() : base() { }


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

    static unsafe GhVaStairSlab() {
      Class = Module1.GetStairSlabClass();
    }
  }

  public partial class GhVaRailingRail : GhVaComponent {
    public GhVaRailingRail(TbDbObjectId id) : base(id) { }
    public GhVaRailingRail(TbDbHandle h) : base(h) { }

    public GhVaRailingRail() : base() { }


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

    /// <summary>
    /// Railings split into rail, post and baluster types, each bound to its own getter, starting
    /// here.
    /// </summary>
    static unsafe GhVaRailingRail() {
      Class = Module1.GetRailingRailClass();
    }
  }

  public partial class GhVaRailingPost : GhVaComponent {
    public GhVaRailingPost(TbDbObjectId id) : base(id) { }
    public GhVaRailingPost(TbDbHandle h) : base(h) { }

    public GhVaRailingPost() : base() { }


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

    static unsafe GhVaRailingPost() {
      Class = Module1.GetRailingPostClass();
    }
  }

  public partial class GhVaRailingBaluster : GhVaComponent {
    public GhVaRailingBaluster(TbDbObjectId id) : base(id) { }
    public GhVaRailingBaluster(TbDbHandle h) : base(h) { }

    public GhVaRailingBaluster() : base() { }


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

    static unsafe GhVaRailingBaluster() {
      Class = Module1.GetRailingBalusterClass();
    }
  }

  public partial class GhVaCurtainWallFrame : GhVaComponent {
    public GhVaCurtainWallFrame(TbDbObjectId id) : base(id) { }
    public GhVaCurtainWallFrame(TbDbHandle h) : base(h) { }

    public GhVaCurtainWallFrame() : base() { }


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

    /// <summary>
    /// Curtain walls have four part types (frame, mullion, support and cell), beginning with this
    /// frame.
    /// </summary>
    static unsafe GhVaCurtainWallFrame() {
      Class = Module1.GetCurtainWallFrameClass();
    }
  }

  public partial class GhVaCurtainWallMullion : GhVaComponent {
    public GhVaCurtainWallMullion(TbDbObjectId id) : base(id) { }
    public GhVaCurtainWallMullion(TbDbHandle h) : base(h) { }

    public GhVaCurtainWallMullion() : base() { }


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

    static unsafe GhVaCurtainWallMullion() {
      Class = Module1.GetCurtainWallMullionClass();
    }
  }

  public partial class GhVaCurtainWallSupport : GhVaComponent {
    public GhVaCurtainWallSupport(TbDbObjectId id) : base(id) { }
    public GhVaCurtainWallSupport(TbDbHandle h) : base(h) { }

    public GhVaCurtainWallSupport() : base() { }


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

    static unsafe GhVaCurtainWallSupport() {
      Class = Module1.GetCurtainWallSupportClass();
    }
  }

  public partial class GhVaCurtainWallCell : GhVaComponent {
    public GhVaCurtainWallCell(TbDbObjectId id) : base(id) { }
    public GhVaCurtainWallCell(TbDbHandle h) : base(h) { }

    public GhVaCurtainWallCell() : base() { }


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

    /// <summary>
    /// Cells close the list. A new component kind would copy this same shape with its own Module1
    /// getter.
    /// </summary>
    static unsafe GhVaCurtainWallCell() {
      Class = Module1.GetCurtainWallCellClass();
    }
  }
}
