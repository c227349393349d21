/*
 * Connects Rhino and Grasshopper geometry and documents to native entity objects reached through
 * raw pointers, and runs the load and unload bookkeeping of the mixed managed/native module.
 * Reflection objects and the module's error message are parked in GCHandles whose pointer sits in
 * the first eight bytes of a caller-owned buffer. A Write or Alloc call must come first, reads
 * follow, and Free releases the handle and zeroes the slot. Pointer arrays are walked with an
 * eight-byte stride and released through deleteArrayBuffer. Load goes through LoadNativeModule,
 * which counts itself in cyc, and unload through OnModuleUnload or ReleaseLoadFailure, which
 * uninitialize only when that count reaches zero.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;
using System.Threading;
using Tibo;

#nullable enable
internal partial class Module1
{
    /// <summary>
    /// Allocates a normal GCHandle so the FieldInfo stays reachable while only native memory refers
    /// to it, and stores the handle's pointer in the first eight bytes of the buffer. The buffer is
    /// returned so the call can be chained, and the handle lives until it is freed.
    /// </summary>
    internal static unsafe FieldInfoHandleBuffer* WriteFieldInfoHandle(FieldInfoHandleBuffer* _This, FieldInfo field)
    {
        var handle = (IntPtr)GCHandle.Alloc(field);
        *(void**)_This = handle.ToPointer();
        return _This;
    }

    /// <summary>
    /// Rebuilds the GCHandle from the pointer kept in the buffer's first eight bytes and returns
    /// its target. A handle written by WritePropertyInfoHandle yields that PropertyInfo, while a
    /// target of another type makes the cast throw. The slot must still hold a live handle, so this
    /// cannot follow FreePropertyInfoHandle.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe PropertyInfo? GetPropertyInfoFromHandle(PropertyInfoHandleBuffer* _This)
    {
        nint handle = new IntPtr(*(void***)_This);
        GCHandle gcHandle = (GCHandle)handle;
        return (PropertyInfo)gcHandle.Target;
    }

    /// <summary>
    /// Performs the same read as GetPropertyInfoFromHandle: the stored pointer is turned back into
    /// a GCHandle and its target is cast to PropertyInfo.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe PropertyInfo? ResolvePropertyInfoHandle(PropertyInfoHandleBuffer* _This)
    {
        nint handle = new IntPtr(*(void***)_This);
        GCHandle gcHandle = (GCHandle)handle;
        return (PropertyInfo)gcHandle.Target;
    }

    /// <summary>
    /// Releases the handle so the PropertyInfo can be collected, then zeroes the slot so the buffer
    /// no longer refers to a freed handle.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreePropertyInfoHandle(PropertyInfoHandleBuffer* _This)
    {
        nint handle = new IntPtr(*(void***)_This);
        GCHandle gcHandle = (GCHandle)handle;
        gcHandle.Free();
        *(void***)_This = null;
    }

    /// <summary>
    /// Stores a new normal GCHandle for the PropertyInfo in the buffer's first eight bytes. Each
    /// such handle must be released by exactly one FreePropertyInfoHandle, because freeing a
    /// GCHandle twice is an error.
    /// </summary>
    internal static unsafe PropertyInfoHandleBuffer* WritePropertyInfoHandle(PropertyInfoHandleBuffer* _This, PropertyInfo pi)
    {
        var handle = (IntPtr)GCHandle.Alloc(pi);
        *(void**)_This = handle.ToPointer();
        return _This;
    }

    /// <summary>
    /// These identity helpers each return their argument unchanged, so a pointer to an
    /// entity-pointer slot passes through as is.
    /// </summary>
    internal static unsafe TbDbEntity** PassThroughEntityArg(TbDbEntity** _Arg) => _Arg;
    internal static unsafe TbDbEntity** PassThroughEntityValue(TbDbEntity** _Val) => _Val;
    internal static unsafe TbDbEntity** ReturnEntityPointer(TbDbEntity** _Val) => _Val;
    /// <summary>
    /// Moves nCount pointers of eight bytes each, so 5 entries move 40 bytes. memmove keeps the
    /// result correct when the source and destination ranges overlap.
    /// </summary>
    internal static unsafe void CopyEntityPointers(TbDbEntity** pDest, ulong nBufLen, TbDbEntity** pSource, ulong nCount) => memmove(pDest, pSource, nCount * 8);
    /// <summary>
    /// This is the placement form: the storage belongs to the caller, so there is nothing to
    /// release and the body is empty.
    /// </summary>
    internal static unsafe void delete(void* _Ptr, void* _Where, ja.__clr_placement_new_t _Tag)
    {
    }
    /// <summary>
    /// Placement new allocates no memory: _Size is ignored and the caller-supplied address _Where
    /// is returned so the object is constructed in place.
    /// </summary>
    internal static unsafe void* @new(ulong _Size, void* _Where, ja.__clr_placement_new_t _Tag) => _Where;
    internal static unsafe void delete(void* _Ptr, void* _Where, jc.__clr_placement_new_t _Tag)
    {
    }
    internal static unsafe void* @new(ulong _Size, void* _Where, jc.__clr_placement_new_t _Tag) => _Where;
    internal static unsafe void delete(void* _Ptr, void* _Where, ds.__clr_placement_new_t _Tag)
    {
    }
    internal static unsafe void* @new(ulong _Size, void* _Where, ds.__clr_placement_new_t _Tag) => _Where;
    /// <summary>
    /// Asks the roof, through TbDbObject_queryX, for the extension object described by
    /// VaDbOpeningHostPE_desc() and casts the answer to the opening-host type. SlabToOpeningHost
    /// does the same for slabs.
    /// </summary>
    internal static unsafe VaDbOpeningHostPE* RoofToOpeningHost(VaDbRoof* pObject) => (VaDbOpeningHostPE*)TbDbObject_queryX((TbRxObject*)pObject, VaDbOpeningHostPE_desc());

    /// <summary>
    /// Reads the array's base pointer from the handle's first eight bytes and passes it to
    /// deleteArrayBuffer. The handle keeps the old pointer, so it must not be indexed afterwards.
    /// </summary>
    internal static unsafe void ReleaseElementArray(ElementArrayHandle* _This)
    {
        deleteArrayBuffer((long)*(void***)_This);
    }

    /// <summary>
    /// Returns the address of slot i, not its content: the base pointer plus i times eight bytes,
    /// so i = 3 gives base + 24. i is widened to 64 bits before the multiply, but it is not checked
    /// against the array length.
    /// </summary>
    internal static unsafe TbGeBrepSurface** GetElementAt(ElementArrayHandle* _This, int i)
    {
        long offset = (nint)i;
        return (TbGeBrepSurface**)(offset * 8L + (nint)(*(void***)_This));
    }

    /// <summary>
    /// The holder's first eight bytes are read as the entity pointer array.
    /// </summary>
    internal static unsafe TbDbEntity** GetBufferPointer(BufferPointerHolder* _This) => *(TbDbEntity***)_This;
    internal static unsafe VaDbOpeningHostPE* SlabToOpeningHost(VaDbSlab* pObject) => (VaDbOpeningHostPE*)TbDbObject_queryX((TbRxObject*)pObject, VaDbOpeningHostPE_desc());

    internal static unsafe void ReleaseShapeArray(ShapeArrayHandle* _This)
    {
        deleteArrayBuffer((long)*(void***)_This);
    }

    /// <summary>
    /// Shape slots use the same eight-byte stride: slot 0 is at the base and slot 2 at base + 16.
    /// </summary>
    internal static unsafe VaDbShape** GetShapeAt(ShapeArrayHandle* _This, int i)
    {
        long offset = (nint)i;
        return (VaDbShape**)(offset * 8L + (nint)(*(void***)_This));
    }

    internal static unsafe VaDbShape** PassThroughShapePointer(VaDbShape** _Val) => _Val;
    /// <summary>
    /// Follows the same byte-count rule as CopyEntityPointers, so 4 shapes move 32 bytes.
    /// </summary>
    internal static unsafe void CopyShapePointers(VaDbShape** pDest, ulong nBufLen, VaDbShape** pSource, ulong nCount) => memmove(pDest, pSource, nCount * 8);

    /// <summary>
    /// This is the same placement pair as above: delete releases nothing and new hands back _Where.
    /// </summary>
    internal static unsafe void delete(void* _Ptr, void* _Where, cd.__clr_placement_new_t _Tag)
    {
    }

    internal static unsafe void* @new(ulong _Size, void* _Where, cd.__clr_placement_new_t _Tag) => _Where;
    internal static unsafe void delete(void* _Ptr, void* _Where, mt.__clr_placement_new_t _Tag)
    {
    }
    internal static unsafe void* @new(ulong _Size, void* _Where, mt.__clr_placement_new_t _Tag) => _Where;
    internal static unsafe void delete(void* _Ptr, void* _Where, cc.__clr_placement_new_t _Tag)
    {
    }
    internal static unsafe void* @new(ulong _Size, void* _Where, cc.__clr_placement_new_t _Tag) => _Where;
    internal static unsafe void delete(void* _Ptr, void* _Where, gu.__clr_placement_new_t _Tag)
    {
    }
    internal static unsafe void* @new(ulong _Size, void* _Where, gu.__clr_placement_new_t _Tag) => _Where;
    internal static unsafe void delete(void* _Ptr, void* _Where, ba.__clr_placement_new_t _Tag)
    {
    }
    internal static unsafe void* @new(ulong _Size, void* _Where, ba.__clr_placement_new_t _Tag) => _Where;

    /// <summary>
    /// The vector's components become the three scale factors in order, so (2, 1, 0.5) doubles X,
    /// keeps Y and halves Z. The result buffer is filled in place and returned.
    /// </summary>
    internal static unsafe TbGeScale3d* SetScaleFromVector(TbGeScale3d* _Result, Rhino.Geometry.Vector3d vector)
    {
        TbGeScale3d_set(_Result, vector.X, vector.Y, vector.Z);
        return _Result;
    }

    /// <summary>
    /// Builds a matrix whose first three columns are the plane's X, Y and Z axes and whose last
    /// column is the origin, with a bottom row of 0, 0, 0, 1. For example, the world XY plane moved
    /// to (1, 2, 3) gives an identity rotation with M03 = 1, M13 = 2 and M23 = 3, which maps local
    /// (0, 0, 0) to (1, 2, 3).
    /// </summary>
    internal static Rhino.Geometry.Transform PlaneToTransform(Rhino.Geometry.Plane plane)
    {
        Rhino.Geometry.Transform xForm = default(Rhino.Geometry.Transform);
        xForm.M00 = plane.XAxis.X;
        xForm.M10 = plane.XAxis.Y;
        xForm.M20 = plane.XAxis.Z;
        xForm.M30 = 0.0;
        xForm.M01 = plane.YAxis.X;
        xForm.M11 = plane.YAxis.Y;
        xForm.M21 = plane.YAxis.Z;
        xForm.M31 = 0.0;
        xForm.M02 = plane.ZAxis.X;
        xForm.M12 = plane.ZAxis.Y;
        xForm.M22 = plane.ZAxis.Z;
        xForm.M32 = 0.0;
        xForm.M03 = plane.Origin.X;
        xForm.M13 = plane.Origin.Y;
        xForm.M23 = plane.Origin.Z;
        xForm.M33 = 1.0;
        return xForm;
    }

    /// <summary>
    /// Reverses PlaneToTransform by reading the origin from the last column and the X and Y axes
    /// from the first two columns. The third column and the bottom row are not read, so only the
    /// origin and the first two axes carry over into the plane.
    /// </summary>
    internal static Rhino.Geometry.Plane TransformToPlane(Rhino.Geometry.Transform xForm)
    {
        Rhino.Geometry.Plane result;
        Rhino.Geometry.Point3d origin = new(xForm.M03, xForm.M13, xForm.M23);
        Rhino.Geometry.Vector3d xAxis = new(xForm.M00, xForm.M10, xForm.M20);
        Rhino.Geometry.Vector3d yAxis = new(xForm.M01, xForm.M11, xForm.M21);
        result = new(origin, xAxis, yAxis);
        return result;
    }

    /// <summary>
    /// The output starts as null so that every failing path leaves it null. A Brep is returned as
    /// is, any other Surface is wrapped into a new Brep, and other geometry or no geometry leaves
    /// null. The status depends only on whether pOnBrep ends up non-null, so a failed
    /// CreateFromSurface also gives eInvalidInput.
    /// </summary>
    internal static unsafe ErrorStatus TryGetBrepFromShape(VaDbShape* pShape, ref Rhino.Geometry.Brep? pOnBrep)
    {
        pOnBrep = null;

        var geometryBase = VaDbShape_geometry(pShape);
        if (geometryBase is not null)
        {
            pOnBrep = geometryBase as Rhino.Geometry.Brep;

            if (pOnBrep is null)
            {
                var brepFace = geometryBase as Rhino.Geometry.Surface;
                if (brepFace is not null)
                {
                    pOnBrep = Rhino.Geometry.Brep.CreateFromSurface(brepFace);
                }
            }
        }

        return pOnBrep is null ? ErrorStatus.eInvalidInput : ErrorStatus.eOk;
    }

    /// <summary>
    /// Wraps the Brep's native geometry pointer in a 16-byte external entity and, if its type
    /// passes the check below, hands it out through pBrepEnt.
    /// </summary>
    internal static unsafe ErrorStatus CreateBrepEntity(Rhino.Geometry.Brep pOnBrep, TbGeBrepEnt** pBrepEnt)
    {
        TbGeExternalEntity3d* externalEntity3d;
        // The 16-byte block is freed in finally only if construction did not complete, so an
        // exception in the constructor does not leak it. When allocation returns null,
        // construction is treated as completed and externalEntity3d stays null.
        TbGeExternalEntity3d* allocation = (TbGeExternalEntity3d*)@new(16uL);
        bool constructed = false;
        try
        {
            if (allocation != null)
            {
                IntPtr pObject = Rhino.Runtime.Interop.NativeGeometryConstPointer(pOnBrep);
                externalEntity3d = TbGeExternalEntity3d_Ctor_ExternalEntity(allocation, pObject.ToPointer(), TbGe.ExternalEntityKind.eExternalBrepSurface, true, true);
            }
            else
            {
                externalEntity3d = null;
            }

            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(allocation, 16uL);
            }
        }

        // Only kLayer, kExternal and kBrep are accepted; every other type, kBrepSurface included,
        // yields a null output and eInvalidInput. For kBrep the first two tests pass and the
        // parenthesis is false, because the type is neither kBrepSurface nor anything other than
        // kBrep.
        TbGe.EntityId entityId = TbGeExternalEntity3d_type(externalEntity3d);
        if (entityId is not TbGe.EntityId.kLayer && entityId is not TbGe.EntityId.kExternal && (entityId is TbGe.EntityId.kBrepSurface || entityId is not TbGe.EntityId.kBrep))
        {
            *(void***)pBrepEnt = null;
            return ErrorStatus.eInvalidInput;
        }

        *(void**)pBrepEnt = externalEntity3d;
        return ErrorStatus.eOk;
    }

    /// <summary>
    /// Runs the destructor first. The returned pointer is the same address whether or not the block
    /// was freed, so callers must not use it after a call with bit 0 set.
    /// </summary>
    internal static unsafe void* DisposeBrepSolid(TbGeBrepSolid* _Ptr, uint flags)
    {
        TbGeBrepSolid_Dtor(_Ptr);
        // Bit 0 of flags chooses between running only the cleanup (bit clear) and also freeing the
        // 16-byte block (bit set).
        if ((flags & 1) != 0)
        {
            delete(_Ptr, 16uL);
        }

        return _Ptr;
    }

    /// <summary>
    /// Follows the same pattern as DisposeBrepSolid for external entities: flags 1 destroys and
    /// frees the block, while flags 0 only destroys it.
    /// </summary>
    internal static unsafe void* DisposeExternalEntity(TbGeExternalEntity3d* _Ptr, uint flags)
    {
        TbGeExternalEntity3d_Dtor(_Ptr);
        if ((flags & 1) != 0)
        {
            delete(_Ptr, 16uL);
        }

        return _Ptr;
    }

    /// <summary>
    /// Tests the Grasshopper wrapper types in a fixed order and returns the result for the first
    /// match. Curve, surface, Brep and mesh wrappers yield their Value, while box, line, circle,
    /// arc, rectangle and point wrappers become new Rhino geometry. Any other wrapper, and a null
    /// argument, returns null.
    /// </summary>
    internal static Rhino.Geometry.GeometryBase? ConvertToGeometryBase(Grasshopper.Kernel.Types.IGH_GeometricGoo pGeometry)
    {
        Grasshopper.Kernel.Types.GH_Curve? gH_Curve = pGeometry as Grasshopper.Kernel.Types.GH_Curve;
        if (gH_Curve is not null)
        {
            return gH_Curve.Value;
        }

        Grasshopper.Kernel.Types.GH_Surface? gH_Surface = pGeometry as Grasshopper.Kernel.Types.GH_Surface;
        if (gH_Surface is not null)
        {
            return gH_Surface.Value;
        }

        Grasshopper.Kernel.Types.GH_Brep? gH_Brep = pGeometry as Grasshopper.Kernel.Types.GH_Brep;
        if (gH_Brep is not null)
        {
            return gH_Brep.Value;
        }

        if (pGeometry is Grasshopper.Kernel.Types.GH_Mesh gH_Mesh)
        {
            return gH_Mesh.Value;
        }

        Grasshopper.Kernel.Types.GH_Box? gH_Box = pGeometry as Grasshopper.Kernel.Types.GH_Box;
        if (gH_Box is not null)
        {
            // A box is not a GeometryBase, so it is converted to a Brep.
            return gH_Box.Value.ToBrep();
        }

        if (pGeometry is Grasshopper.Kernel.Types.GH_Line gH_Line)
        {
            // Line, circle, arc and rectangle values are structs rather than GeometryBase, so each
            // is wrapped in a curve object. Circles and arcs both become ArcCurve.
            return new Rhino.Geometry.LineCurve(gH_Line.Value);
        }

        if (pGeometry is Grasshopper.Kernel.Types.GH_Circle gH_Circle)
        {
            return new Rhino.Geometry.ArcCurve(gH_Circle.Value);
        }

        if (pGeometry is Grasshopper.Kernel.Types.GH_Arc gH_Arc)
        {
            return new Rhino.Geometry.ArcCurve(gH_Arc.Value);
        }

        if (pGeometry is Grasshopper.Kernel.Types.GH_Rectangle gH_Rectangle)
        {
            // The rectangle becomes a polyline through its corners, stored as a PolylineCurve.
            return new Rhino.Geometry.PolylineCurve(gH_Rectangle.Value.ToPolyline());
        }

        if (pGeometry is Grasshopper.Kernel.Types.GH_Point gH_Point)
        {
            return new Rhino.Geometry.Point(gH_Point.Value);
        }

        return null;
    }

    /// <summary>
    /// Compares the class descriptor pointer with each known profile class and returns the display
    /// name of the first match. Matching is by pointer identity, so a class that derives from one
    /// of these profiles still reports "Unknown".
    /// </summary>
    internal static unsafe string GetProfileClassName(TbRxClass* pProfileClass)
    {
        if (pProfileClass == vaDbProfileCustom())
        {
            return "Custom";
        }

        if (pProfileClass == vaDbProfileRectangular())
        {
            return "Rectangular";
        }

        if (pProfileClass == vaDbProfileRectangularHollow())
        {
            return "Rectangular Hollow";
        }

        if (pProfileClass == vaDbProfileCircular())
        {
            return "Circular";
        }

        if (pProfileClass == vaDbProfileCircularHollow())
        {
            return "Circular Hollow";
        }

        if (pProfileClass == vaDbProfileIShape())
        {
            return "I Shape";
        }

        if (pProfileClass == vaDbProfileLShape())
        {
            return "L Shape";
        }

        if (pProfileClass == vaDbProfileTShape())
        {
            return "T Shape";
        }

        if (pProfileClass == vaDbProfileUShape())
        {
            return "U Shape";
        }

        if (pProfileClass == vaDbProfile90Arc())
        {
            return "90º Arc";
        }

        if (pProfileClass == vaDbProfileGothic())
        {
            return "Gothic";
        }

        if (pProfileClass == vaDbProfileRomanic())
        {
            return "Romanic";
        }

        return "Unknown";
    }

    /// <summary>
    /// Looks the id up in the resource set: a Bitmap is returned as is, an Icon is converted to a
    /// new Bitmap, and a missing entry or any other object type gives null.
    /// </summary>
    internal static Bitmap? GetResourceBitmap(string id)
    {
        object? @object = VisualARQ.Grasshopper.Util.ResourceClass.getResource().GetObject(id);
        Bitmap? bitmap = @object as Bitmap;
        if (bitmap is not null)
        {
            return bitmap;
        }

        Icon? icon = @object as Icon;
        if (icon is not null)
        {
            return icon.ToBitmap();
        }

        return null;
    }

    internal static unsafe void ReleasePointerArray(PointerArrayHandle* _This)
    {
        deleteArrayBuffer((long)*(void***)_This);
    }

    /// <summary>
    /// Untyped slot access uses base + i × 8, so slot 1 sits at base + 8.
    /// </summary>
    internal static unsafe void** GetPointerAt(PointerArrayHandle* _This, int i)
    {
        long offset = (nint)i;
        return (void**)(offset * 8L + (nint)(*(void***)_This));
    }

    internal static unsafe void ReleaseHandleBuffer(ReleasableHandleBuffer* _This)
    {
        deleteArrayBuffer((long)*(void***)_This);
    }

    /// <summary>
    /// Reads the MethodInfo back through the GCHandle whose pointer WriteMethodInfoHandle placed in
    /// the buffer.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe MethodInfo? ReadMethodInfoHandle(MethodInfoHandleBuffer* _This)
    {
        nint handle = new IntPtr(*(void***)_This);
        GCHandle gcHandle = (GCHandle)handle;
        return (MethodInfo)gcHandle.Target;
    }

    /// <summary>
    /// Frees the handle and zeroes the slot. Call it at most once per WriteMethodInfoHandle,
    /// because the handle is rebuilt from the slot before it is freed.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreeMethodInfoHandle(MethodInfoHandleBuffer* _This)
    {
        nint handle = new IntPtr(*(void***)_This);
        GCHandle gcHandle = (GCHandle)handle;
        gcHandle.Free();
        *(void***)_This = null;
    }

    internal static unsafe MethodInfoHandleBuffer* WriteMethodInfoHandle(MethodInfoHandleBuffer* _This, MethodInfo mi)
    {
        var handle = (IntPtr)GCHandle.Alloc(mi);
        *(void**)_This = handle.ToPointer();
        return _This;
    }

    internal static unsafe void** PassThroughVoidArg(void** _Arg) => _Arg;
    /// <summary>
    /// Copies nCount curve pointers of eight bytes each; CopyVoidPointers below does the same for
    /// untyped pointers.
    /// </summary>
    internal static unsafe void CopyCurvePointers(TbDbCurve** pDest, ulong nBufLen, TbDbCurve** pSource, ulong nCount) => memmove(pDest, pSource, nCount * 8);
    internal static unsafe void** ReturnVoidPointer(void** _Val) => _Val;
    internal static unsafe TbDbCurve** PassThroughCurvePointer(TbDbCurve** _Val) => _Val;
    internal static unsafe void CopyVoidPointers(void** pDest, ulong nBufLen, void** pSource, ulong nCount) => memmove(pDest, pSource, nCount * 8);

    internal static unsafe void delete(void* _Ptr, void* _Where, bf.__clr_placement_new_t _Tag)
    {
    }

    internal static unsafe void* @new(ulong _Size, void* _Where, bf.__clr_placement_new_t _Tag) => _Where;

    internal static unsafe void ReleaseEntityArray(EntityArrayHandle* _This)
    {
        deleteArrayBuffer((long)*(void***)_This);
    }

    internal static unsafe TbDbEntity** GetEntityAt(EntityArrayHandle* _This, int i)
    {
        long offset = (nint)i;
        return (TbDbEntity**)(offset * 8L + (nint)(*(void***)_This));
    }

    internal static unsafe TbDbEntity** PassThroughEntityParam(TbDbEntity** _Arg) => _Arg;
    internal static unsafe TbDbEntity** ReturnEntityValue(TbDbEntity** _Val) => _Val;
    internal static unsafe void CopyEntityArray(TbDbEntity** pDest, ulong nBufLen, TbDbEntity** pSource, ulong nCount) => memmove(pDest, pSource, nCount * 8);

    /// <summary>
    /// Passes the handle as the address of its char pointer so that vadbLoadString can place the
    /// text for resource id into the buffer.
    /// </summary>
    internal static unsafe void LoadStringResource(uint id, StringBufferHandle* buffer)
    {
        vadbLoadString((char**)buffer, id);
    }

    /// <summary>
    /// The handle is itself the char* slot, so the cast exposes it without any offset.
    /// </summary>
    internal static unsafe char** GetStringBufferPointer(StringBufferHandle* _This) => (char**)_This;

    internal static unsafe void UpdateStringBuffer(StringBufferHandle* _This, char* input)
    {
        tbutUpdString(input, (char**)_This);
    }

    /// <summary>
    /// This is the call that hands the buffer to tbutDelBuffer.
    /// </summary>
    internal static unsafe void DeleteStringBuffer(StringBufferHandle* _This)
    {
        tbutDelBuffer((void**)_This);
    }

    /// <summary>
    /// Only zeroes the eight-byte pointer slot and frees nothing.
    /// </summary>
    internal static unsafe StringBufferHandle* ClearStringBuffer(StringBufferHandle* _This)
    {
        *(ulong*)_This = 0uL;
        return _This;
    }

    /// <summary>
    /// Applies the settings in a fixed order (style, path curve, alignment, alignment offset,
    /// height, elevation). It stops at the first call that does not return eOk and returns that
    /// status.
    /// </summary>
    internal static unsafe ErrorStatus ConfigureWall(VaDbWall* pWall, TbDbObjectId styleId, TbGeCurve3d* pGePathCurve, double elevation, VisualARQ.Grasshopper.Types.GhVaWallOption pOption)
    {
        ErrorStatus status = VaDbProduct_setStyle((VaDbProduct*)pWall, styleId);
        if (status == ErrorStatus.eOk)
        {
            status = VaDbWall_setPathCurve(pWall, pGePathCurve, true);
            if (status == ErrorStatus.eOk)
            {
                status = VaDbWall_setAlignment(pWall, pOption.alignment());
                if (status == ErrorStatus.eOk)
                {
                    status = VaDbWall_setAlignmentOffset(pWall, pOption.alignmentOffset());
                    if (status == ErrorStatus.eOk)
                    {
                        // A height of 0 or less skips the setter and keeps the status at eOk, so
                        // the elevation is still applied. For example, height 0 with elevation 3
                        // sets only the elevation after the offset.
                        if (pOption.height() > 0.0)
                        {
                            status = VaDbWall_setHeight(pWall, pOption.height());
                        }

                        if (status == ErrorStatus.eOk)
                        {
                            status = VaDbWall_setElevation(pWall, elevation);
                        }
                    }
                }
            }
        }

        return status;
    }

    internal static unsafe void delete(void* _Ptr, void* _Where, i.__clr_placement_new_t _Tag)
    {
    }

    internal static unsafe void* @new(ulong _Size, void* _Where, i.__clr_placement_new_t _Tag) => _Where;
    internal static unsafe void delete(void* _Ptr, void* _Where, dc.__clr_placement_new_t _Tag)
    {
    }

    internal static unsafe void* @new(ulong _Size, void* _Where, dc.__clr_placement_new_t _Tag) => _Where;
    internal static unsafe void delete(void* _Ptr, void* _Where, ky.__clr_placement_new_t _Tag)
    {
    }

    internal static unsafe void* @new(ulong _Size, void* _Where, ky.__clr_placement_new_t _Tag) => _Where;
    internal static unsafe void delete(void* _Ptr, void* _Where, ej.__clr_placement_new_t _Tag)
    {
    }

    internal static unsafe void* @new(ulong _Size, void* _Where, ej.__clr_placement_new_t _Tag) => _Where;
    internal static unsafe void delete(void* _Ptr, void* _Where, ay.__clr_placement_new_t _Tag)
    {
    }

    internal static unsafe void* @new(ulong _Size, void* _Where, ay.__clr_placement_new_t _Tag) => _Where;
    internal static unsafe void delete(void* _Ptr, void* _Where, lc.__clr_placement_new_t _Tag)
    {
    }

    internal static unsafe void* @new(ulong _Size, void* _Where, lc.__clr_placement_new_t _Tag) => _Where;
    internal static unsafe void delete(void* _Ptr, void* _Where, ek.__clr_placement_new_t _Tag)
    {
    }

    internal static unsafe void* @new(ulong _Size, void* _Where, ek.__clr_placement_new_t _Tag) => _Where;
    internal static unsafe void delete(void* _Ptr, void* _Where, cx.__clr_placement_new_t _Tag)
    {
    }
    internal static unsafe void* @new(ulong _Size, void* _Where, cx.__clr_placement_new_t _Tag) => _Where;
    internal static unsafe void* @new(ulong _Size, void* _Where, ia.__clr_placement_new_t _Tag) => _Where;

    internal static unsafe void DestroyExceptionPtr(CppStandard.exception_ptr* _Arg)
    {
        __ExceptionPtrDestroy(_Arg);
    }

    /// <summary>
    /// This assignment copies no bytes; the destination pointer is returned unchanged, as in
    /// AssignAgp and AssignAgo.
    /// </summary>
    [SpecialName]
    internal static unsafe CppStandard.un* AssignUnionValue(CppStandard.un* _Result, CppStandard.un* other) => _Result;

    /// <summary>
    /// Copies the first eight bytes of the right-hand iterator base into this one and returns this.
    /// </summary>
    internal static unsafe CppStandard._Iterator_base12* CopyIteratorBase(CppStandard._Iterator_base12* _This, CppStandard._Iterator_base12* _Right)
    {
        *(ulong*)_This = *(ulong*)_Right;
        return _This;
    }

    /// <summary>
    /// Transparency is copied as a single byte.
    /// </summary>
    [SpecialName]
    internal static unsafe TbCmTransparency* AssignTransparency(TbCmTransparency* _Result, TbCmTransparency* other)
    {
        *(byte*)_Result = *(byte*)other;
        return _Result;
    }

    /// <summary>
    /// Reads the dimension pointer kept in the first eight bytes of the dimension data.
    /// </summary>
    internal static unsafe TbDbDimension* GetDimensionValue(TbDbDimData* _This) => *(TbDbDimension**)_This;

    /// <summary>
    /// The version is copied as two bytes.
    /// </summary>
    [SpecialName]
    internal static unsafe VaDb.Version* AssignVersion(VaDb.Version* _Result, VaDb.Version* other)
    {
        *(ushort*)_Result = *(ushort*)other;
        return _Result;
    }

    /// <summary>
    /// Reinterprets the start of the grip data as its point; no copy is made.
    /// </summary>
    internal static unsafe TbGePoint3d* GripDataToPoint(TbDbGripData* _This) => (TbGePoint3d*)_This;

    [SpecialName]
    internal static unsafe CppStandard.agp* AssignAgp(CppStandard.agp* _Result, CppStandard.agp* other) => _Result;

    [SpecialName]
    internal static unsafe CppStandard.ago* AssignAgo(CppStandard.ago* _Result, CppStandard.ago* other) => _Result;

    /// <summary>
    /// Gets the native Rhino document pointer from RhinoCommon and maps it to the matching native
    /// application document through TbApGetDocument.
    /// </summary>
    internal static unsafe TbApDocument* native_cast(Rhino.RhinoDoc cli_doc)
    {
        IntPtr pObject = Rhino.Runtime.Interop.NativeRhinoDocPointer(cli_doc);
        return TbApGetDocument(pObject.ToPointer());
    }

    /// <summary>
    /// A null object gives a null database. Otherwise the object's document is mapped as in
    /// native_cast, and the database is chosen by the object's worksession reference serial number.
    /// </summary>
    internal static unsafe TbDbDatabase* native_db(Rhino.DocObjects.RhinoObject cli_obj)
    {
        if (cli_obj is null)
        {
            return null;
        }

        uint worksessionReferenceSerialNumber = cli_obj.WorksessionReferenceSerialNumber;
        IntPtr pObject = Rhino.Runtime.Interop.NativeRhinoDocPointer(cli_obj.Document);
        return TbApGetDatabase(TbApGetDocument(pObject.ToPointer()), worksessionReferenceSerialNumber);
    }

    /// <summary>
    /// Copies the null-terminated UTF-16 text at pInput into a new managed string; a null pInput
    /// gives a null string. The status is eOk in every case.
    /// </summary>
    internal static unsafe ErrorStatus tbutNewString(char* pInput, ref string? pOutput)
    {
        nint ptr = new IntPtr(pInput);
        pOutput = Marshal.PtrToStringUni(ptr);
        return ErrorStatus.eOk;
    }

    /// <summary>
    /// Performs the same copy as tbutNewString, and the new managed string replaces whatever
    /// pOutput held.
    /// </summary>
    internal static unsafe ErrorStatus tbutUpdString(char* pInput, ref string? pOutput)
    {
        nint ptr = new IntPtr(pInput);
        pOutput = Marshal.PtrToStringUni(ptr);
        return ErrorStatus.eOk;
    }

    /// <summary>
    /// None of the three throw helpers returns. The nested form wraps both the first failure and
    /// the one raised while cleaning up after it.
    /// </summary>
    internal static void ThrowNestedModuleException(Exception innerException, Exception? nestedException)
    {
        throw new CrtImplementationDetails.ModuleLoadExceptionHandlerException("A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n", innerException, nestedException);
    }

    internal static void ThrowModuleLoadException(string errorMessage)
    {
        throw new CrtImplementationDetails.ModuleLoadException(errorMessage);
    }

    internal static void ThrowModuleLoadExceptionWithInner(string errorMessage, Exception? innerException)
    {
        throw new CrtImplementationDetails.ModuleLoadException(errorMessage, innerException);
    }

    /// <summary>
    /// Adds the handler to the module uninitializer list; RegisterUnloadEvents uses it to hook
    /// OnModuleUnload.
    /// </summary>
    internal static void RegisterUninitializer(EventHandler handler)
    {
        CrtImplementationDetails.ModuleUninitializer._ModuleUninitializer.AddHandler(handler);
    }

    /// <summary>
    /// Returns false while __scrt_native_dllmain_reason is 0 or 1, and true for any other value.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool __scrt_is_safe_for_managed_code()
    {
        return __scrt_native_dllmain_reason switch
        {
            0u or 1u => false,
            _ => true,
        };
    }

    /// <summary>
    /// Returns 0 in every case.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe int KeepAliveCookie(void* cookie)
    {
        GC.KeepAlive(int.MaxValue);
        return 0;
    }

    /// <summary>
    /// True in two cases: the process is exiting and cyb is false, or the module is detaching while
    /// cyh is false and native startup is in the uninitialized state. RunNativeExitCallbacks clears
    /// both cyb and cyh.
    /// </summary>
    [SecuritySafeCritical]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsNativeShutdownPending()
    {
        return (IsProcessExiting() && !cyb) || (IsModuleDetaching() && !cyh && __scrt_current_native_startup_state == __scrt_native_startup_state.__scrt_uninitialized);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsNativeStartupComplete()
    {
        return cxz;
    }

    /// <summary>
    /// With cyd at 0, OnModuleUnload does nothing, because its first test requires cyd to be
    /// nonzero.
    /// </summary>
    internal static void ResetCydCounter()
    {
        cyd = 0;
    }

    /// <summary>
    /// Setting cxu back to 0 reopens the gate that lets only one OnModuleUnload call through.
    /// </summary>
    internal static void ResetCxuFlag()
    {
        cxu = 0;
    }

    internal static void ClearCyfFlag()
    {
        cyf = false;
    }

    /// <summary>
    /// Each Reset*Progress helper puts one progress field back to eNotReached.
    /// </summary>
    internal static void ResetCygProgress()
    {
        cyg = CrtImplementationDetails.Progress.eNotReached;
    }

    internal static void ResetCxwProgress()
    {
        cxw = CrtImplementationDetails.Progress.eNotReached;
    }

    internal static void ResetCyiProgress()
    {
        cyi = CrtImplementationDetails.Progress.eNotReached;
    }

    internal static void ResetCxyProgress()
    {
        cxy = CrtImplementationDetails.Progress.eNotReached;
    }

    /// <summary>
    /// The message is set before the step, so a failure raised by the step leaves this text as the
    /// module's error message. LoadNativeModule puts that message into its ModuleLoadException.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe void InitializeDefaultAppDomain(CrtImplementationDetails.LanguageSupport* pThis)
    {
        SetModuleErrorMessage((ModuleErrorHandle*)pThis, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
        InitializeDefaultDomain();
    }

    /// <summary>
    /// Follows the same pattern: the message is set first, then OnModuleUnload is registered
    /// through RegisterUninitializer.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void RegisterUnloadEvents(CrtImplementationDetails.LanguageSupport* pThis)
    {
        SetModuleErrorMessage((ModuleErrorHandle*)pThis, "The C++ module failed to load during registration for the unload events.\n");
        RegisterUninitializer(OnModuleUnload);
    }

    [SecurityCritical]
    internal static void RunAppExitCallback()
    {
        _app_exit_callback();
    }

    /// <summary>
    /// Runs the exit callback and clears cyb. If cye is set, it also runs _cexit, marks native
    /// startup as uninitialized and clears cye, so that branch runs once per setting of cye. cyh is
    /// cleared at the end, and the method returns 0.
    /// </summary>
    [SecurityCritical]
    internal static unsafe int RunNativeExitCallbacks(void* cookie)
    {
        _exit_callback();
        cyb = false;
        if (cye)
        {
            _cexit();
            __scrt_current_native_startup_state = __scrt_native_startup_state.__scrt_uninitialized;
            cye = false;
        }

        cyh = false;
        return 0;
    }

    /// <summary>
    /// Interlocked.Exchange sets cxu to 1 and lets only the caller that saw 0 continue, so
    /// concurrent or repeated unload events run the shutdown once. Nothing happens while cyd is 0.
    /// </summary>
    [PrePrepareMethod]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [SecurityCritical]
    internal static void OnModuleUnload(object sender, EventArgs eventArgs)
    {
        if (cyd != 0 && Interlocked.Exchange(ref cxu, 1) == 0)
        {
            // The reference count cyc is decremented before the app exit callback runs, so the
            // result is captured first; only the call that drops it to zero goes on to UninitializeModule().
            bool flag = Interlocked.Decrement(ref cyc) == 0;
            RunAppExitCallback();
            if (flag)
            {
                UninitializeModule();
            }
        }
    }

    /// <summary>
    /// Gives back the count taken by LoadNativeModule after a failed load. An exception from the
    /// cleanup is rethrown wrapped together with innerException, the original failure; a
    /// non-Exception throw is wrapped with a null nested exception.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    internal static unsafe void ReleaseLoadFailure(CrtImplementationDetails.LanguageSupport* pThis, Exception innerException)
    {
        try
        {
            bool flag = Interlocked.Decrement(ref cyc) == 0;
            RunAppExitCallback();
            if (flag)
            {
                UninitializeModule();
            }
        }
        catch (Exception nestedException)
        {
            ThrowNestedModuleException(innerException, nestedException);
        }
        catch
        {
            ThrowNestedModuleException(innerException, null);
        }
    }

    /// <summary>
    /// CreateLoadErrorHandle allocates the error-message handle and FreeLanguageSupport releases
    /// it; every other message call must fall between the two.
    /// </summary>
    [SecurityCritical]
    internal static unsafe CrtImplementationDetails.LanguageSupport* CreateLoadErrorHandle(CrtImplementationDetails.LanguageSupport* _This)
    {
        AllocModuleErrorHandle((ModuleErrorHandle*)_This);
        return _This;
    }

    [SecurityCritical]
    internal static unsafe void FreeLanguageSupport(CrtImplementationDetails.LanguageSupport* _This)
    {
        FreeModuleErrorHandle((ModuleErrorHandle*)_This);
    }

    /// <summary>
    /// Increments cyc in the finally block of an empty try inside a constrained region, so an
    /// asynchronous abort cannot separate the increment from the flag. On failure the count is
    /// given back only when the flag shows it was taken. The rethrown ModuleLoadException carries
    /// the last message set before the failure.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    internal static unsafe void LoadNativeModule(CrtImplementationDetails.LanguageSupport* pThis)
    {
        bool flag = false;
        RuntimeHelpers.PrepareConstrainedRegions();
        try
        {
            SetModuleErrorMessage((ModuleErrorHandle*)pThis, "The C++ module failed to load.\n");
            RuntimeHelpers.PrepareConstrainedRegions();
            try
            {
            }
            finally
            {
                Interlocked.Increment(ref cyc);
                flag = true;
            }

            LoadModule(pThis);
        }
        catch (Exception ex)
        {
            if (flag)
            {
                ReleaseLoadFailure(pThis, ex);
            }

            ThrowModuleLoadExceptionWithInner(GetModuleErrorMessage((ModuleErrorHandle*)pThis), ex);
        }
        catch
        {
            if (flag)
            {
                ReleaseLoadFailure(pThis, null);
            }

            ThrowModuleLoadExceptionWithInner(GetModuleErrorMessage((ModuleErrorHandle*)pThis), null);
        }
    }

    /// <summary>
    /// Returns the handle's target, which is the message most recently set, or null before the
    /// first set.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe string? GetModuleErrorMessage(ModuleErrorHandle* _This)
    {
        nint handle = new IntPtr(*(void***)_This);
        GCHandle gcHandle = (GCHandle)handle;
        return (string?)gcHandle.Target;
    }

    /// <summary>
    /// Replaces the target of the existing handle in place, so no new handle is allocated for each
    /// message.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe ModuleErrorHandle* SetModuleErrorMessage(ModuleErrorHandle* _This, string _Arg)
    {
        nint handle = new IntPtr(*(void***)_This);
        GCHandle gcHandle = (GCHandle)handle;
        gcHandle.Target = _Arg;
        return _This;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreeModuleErrorHandle(ModuleErrorHandle* _This)
    {
        nint handle = new IntPtr(*(void***)_This);
        GCHandle gcHandle = (GCHandle)handle;
        gcHandle.Free();
        *(void***)_This = null;
    }

    /// <summary>
    /// Allocates a normal handle with a null target; SetModuleErrorMessage attaches the message
    /// later.
    /// </summary>
    [SecuritySafeCritical]
    [DebuggerStepThrough]
    internal static unsafe ModuleErrorHandle* AllocModuleErrorHandle(ModuleErrorHandle* _Result)
    {
        var handle = (IntPtr)GCHandle.Alloc(null);
        *(void**)_Result = handle.ToPointer();
        return _Result;
    }

    /// <summary>
    /// Returns the GCHandle rebuilt from managedStateHandle, boxed as a ValueType, or null when no
    /// pointer is stored.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe ValueType? GetManagedStateValue()
    {
        if (managedStateHandle != null)
        {
            IntPtr ptr = new IntPtr(managedStateHandle);
            return (ValueType?)GCHandle.FromIntPtr(ptr);
        }

        return null;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void SetManagedStateValue(object? value)
    {
        // The stored pointer is cleared before AllocManagedStateHandle runs, so GetManagedStateValue returns null in
        // the meantime.
        managedStateHandle = null;
        AllocManagedStateHandle(value);
    }
}
