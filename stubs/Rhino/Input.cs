// Stand-in for RhinoCommon's object requests (Rhino, the CAD system, is not rebuilt): there is no
// viewport to pick in, so a request answers the objects selected in the active document.
using System;
using System.Linq;
using Rhino.Commands;
using Rhino.DocObjects;

namespace Rhino.Commands
{
    public enum Result { Success, Cancel, Nothing }
}

namespace Rhino.DocObjects
{
    /// <summary>A reference to an object of the document.</summary>
    public class ObjRef
    {
        public ObjRef(RhinoObject obj) { ObjectId = obj.Id; }
        public Guid ObjectId { get; }
    }
}

namespace Rhino.Input
{
    public static class RhinoGet
    {
        /// <summary>The selected objects of the filter's types; Cancel (or Nothing, where nothing is
        /// accepted) when there are none.</summary>
        public static Result GetMultipleObjects(string prompt, bool acceptNothing, ObjectType filter, out ObjRef[] rhObjects)
        {
            rhObjects = RhinoDoc.ActiveDoc.Objects.GetSelectedObjects(false, false)
                .Where(obj => (obj.Geometry.ObjectType & filter) != 0).Select(obj => new ObjRef(obj)).ToArray();
            if (rhObjects.Length > 0)
                return Result.Success;
            return acceptNothing ? Result.Nothing : Result.Cancel;
        }
    }
}
