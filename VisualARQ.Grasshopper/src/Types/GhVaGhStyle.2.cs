/*
 * Defines the style type reported as "Grasshopper Style": a GhVaStyle subclass with the same three
 * constructors as the other style types. Unlike the wall, slab and plan view styles, it does not
 * override GetTableID.
 */
using System;
using System.Runtime.InteropServices;
using VisualArq;

namespace VisualARQ.Grasshopper.Types
{
  public class GhVaGhStyle : GhVaStyle
  {
    public GhVaGhStyle(TbDbObjectId objectId)
    : base(objectId)
    {
    }

    public GhVaGhStyle(TbDbHandle h, String name)
    : base(h, name)
    {
    }

    public GhVaGhStyle()
    : base()
    {
    }

    public override String TypeName
    {
      get
      {
        return "Grasshopper Style";
      }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public override unsafe bool CastFrom(object pObject)
    {
      // Adds no casting rules of its own. The result is whatever the base GhVaStyle cast returns.
      var rc = base.CastFrom(pObject);
      return rc;
    }

    /// <summary>
    /// Overriding Instantiate makes base-class code that builds a style from an id produce this
    /// subclass.
    /// </summary>
    public override GhVaStyle Instantiate(TbDbObjectId id)
    {
      return new GhVaGhStyle(id);
    }
  }
}
