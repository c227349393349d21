/*
 * Static helpers that connect managed code to a native object model. Most of them treat ids,
 * handles and array holders as raw 8-byte values or buffer addresses: they read and write those
 * values, index elements by fixed byte strides, copy elements with memmove and free buffers
 * through deleteArrayBuffer. The database reactor callbacks pass each notified object on to
 * add_pipeline. The grid assembly setup methods chain native setters and stop at the first status
 * that is not kOk. The infill variants also build a perpendicular grid, clone the main grid into
 * it, configure it and attach it as the main grid's infill before running EntityDtor on it.
 * Integer converters map curtain wall panel and infill alignment codes to enum values and back, a
 * canvas hook adds a help entry to the Grasshopper Help menu, and the FieldInfo helpers resolve
 * and free GCHandles stored in native buffers.
 */
using Rhino.Geometry;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Security;
using System.Windows.Forms;
using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;

internal partial class Module1
{
    /// <summary>
    /// Decides from a profile class and a family whether a type filter can be offered for that
    /// class.
    /// </summary>
    internal static unsafe bool canTypeFilterBeSelected(TbRxClass* pProfileClass, VA_Profile.Family family)
    {
        // Mullion classes (single, double or single tube) pass whatever the family is, so this
        // test comes before the family switch.
        if (whereClassIsDerivedFrom(pProfileClass, vaDbProfileMullionSingle()) || whereClassIsDerivedFrom(pProfileClass, vaDbProfileMullionDouble()) || whereClassIsDerivedFrom(pProfileClass, vaDbProfileMullionSingleTube()))
        {
            return true;
        }
        // Once the mullion case is excluded, Neutral never qualifies. Structural accepts beam,
        // column or brace subclasses, Openings accepts opening subclasses, and any other family
        // value falls to false.
        switch (family)
        {
            case VA_Profile.Family.Neutral:
                return false;
            case VA_Profile.Family.Structural:
                return whereClassIsDerivedFrom(pProfileClass, vaDbProfileBeam()) || whereClassIsDerivedFrom(pProfileClass, vaDbProfileColumn()) || whereClassIsDerivedFrom(pProfileClass, vaDbProfileBrace());
            case VA_Profile.Family.Openings:
                return whereClassIsDerivedFrom(pProfileClass, vaDbProfileOpening());
            default:
                return false;
        }
    }

    /// <summary>
    /// Reinterprets the UUID buffer as a _GUID buffer at the same address, without copying.
    /// </summary>
    internal static unsafe _GUID* arrayGuiObjectCast(TbDbUUID* pArrayPtr) => (_GUID*)pArrayPtr;

    /// <summary>
    /// The holder's first 8 bytes are read as the element buffer address, with an 8-byte stride per
    /// id. For example, index 3 gives that address plus 24 bytes. The index is not range-checked.
    /// </summary>
    internal static unsafe TbDbObjectId* arrayObjectIdCast(ObjectIdArray* pArrayPtr, int index) => (TbDbObjectId*)(*(long*)pArrayPtr + index * 8L);

    /// <summary>
    /// Writes the id into the value's first 8 bytes through a ushort cast, so only the low 16 bits
    /// survive and the rest are zeroed. For example, 5 stores 5, 65537 stores 1, and -1 stores
    /// 65535.
    /// </summary>
    internal static unsafe TbDb.UnitsValue* unitsValueCtor(TbDb.UnitsValue* pValue, int id)
    {
        *(ulong*)pValue = (ulong)(ushort)id;
        return pValue;
    }

    /// <summary>
    /// Frees the string through the generic buffer deleter by reinterpreting the char** as void**.
    /// </summary>
    internal static unsafe void tbutDelString(char** pString) => tbutDelBuffer((void**)pString);

    /// <summary>
    /// Sets the id to the all-zero value that IsNull tests for, and returns the same pointer so the
    /// call can be used inline.
    /// </summary>
    internal static unsafe TbDbObjectId* zeroObjectId(TbDbObjectId* pObjectId)
    {
        *(long*)pObjectId = 0;
        return pObjectId;
    }

    /// <summary>
    /// An id is null exactly when its 8-byte payload is zero, the same value zeroObjectId writes.
    /// </summary>
    internal static unsafe bool IsNull(TbDbObjectId* pObjectId) => *(long*)pObjectId == 0;

    /// <summary>
    /// Passes the buffer address stored in the holder's first 8 bytes to deleteArrayBuffer. The
    /// holder struct itself is not freed.
    /// </summary>
    internal static unsafe void destroy(GePoint3dArray* pObject) => deleteArrayBuffer(*(long*)pObject);

    /// <summary>
    /// Points use a 24-byte stride, so index 2 lands 48 bytes past the buffer start.
    /// </summary>
    internal static unsafe TbGePoint3d* arrayGePoint3dCast(GePoint3dArray* pArrayPtr, int index) => (TbGePoint3d*)(*(long*)pArrayPtr + index * 24L);

    internal static unsafe void destroy(BufferPointerHolder* pObject) => deleteArrayBuffer(*(long*)pObject);

    /// <summary>
    /// Entity pointers use an 8-byte stride. The result is the address of the slot, not the entity
    /// itself.
    /// </summary>
    internal static unsafe TbDbEntity** arrayDbEntityBaseCast(BufferPointerHolder* pArrayPtr, int index) => (TbDbEntity**)(*(long*)pArrayPtr + index * 8L);

    internal static unsafe void destroy(Db3dSolidArray* pObject) => deleteArrayBuffer(*(long*)pObject);

    internal static unsafe TbDb3dSolid** arrayDb3dSolidCast(Db3dSolidArray* pArrayPtr, int index) => (TbDb3dSolid**)(*(long*)pArrayPtr + index * 8L);

    /// <summary>
    /// Returns its argument unchanged. The other unfancy overloads below do the same for their
    /// pointer types.
    /// </summary>
    internal static unsafe TbGePoint3d* unfancy(TbGePoint3d* _Val) => _Val;

    /// <summary>
    /// Compares the pointed-to values and returns one of the two pointers rather than a value. On a
    /// tie the left pointer wins: with both values equal to 4, _Left is returned.
    /// </summary>
    internal static unsafe int* _Max_value(int* _Left, int* _Right)
    {
        int* intPtr;
        if (*_Left >= *_Right)
            intPtr = _Left;
        else
            intPtr = _Right;
        return intPtr;
    }

    internal static unsafe TbDb3dSolid** unfancy(TbDb3dSolid** _Val) => _Val;

    /// <summary>
    /// Copies nCount 8-byte pointers with memmove, so overlapping ranges copy correctly. nBufLen is
    /// not consulted, so the destination must already hold at least nCount slots. For example, 3
    /// pointers move 24 bytes.
    /// </summary>
    internal static unsafe void @unsafe_copy_n(TbDb3dSolid** pDest, ulong nBufLen, TbDb3dSolid** pSource, ulong nCount)
    {
        memmove((void*)pDest, (void*)pSource, nCount * 8UL);
    }

    /// <summary>
    /// Same copy for points with a 24-byte element size. For example, 4 points move 96 bytes.
    /// </summary>
    internal static unsafe void @unsafe_copy_n(TbGePoint3d* pDest, ulong nBufLen, TbGePoint3d* pSource, ulong nCount)
    {
        memmove((void*)pDest, (void*)pSource, nCount * 24UL);
    }

    /// <summary>
    /// Releases memory through the native operator_delete, so it must only receive blocks from
    /// allocateMemory or operator_new.
    /// </summary>
    internal static unsafe void deleteMemory(void* p) => operator_delete(p);

    /// <summary>
    /// Allocates s bytes through the native operator_new. The matching release is deleteMemory.
    /// </summary>
    internal static unsafe void* allocateMemory(ulong s)
    {
        return operator_new(s);
    }

    internal static unsafe void destroy(DbDatabaseArray* pObject) => deleteArrayBuffer(*(long*)pObject);

    /// <summary>
    /// Database pointers use an 8-byte stride from the buffer address held in the holder's first 8
    /// bytes.
    /// </summary>
    internal static unsafe TbDbDatabase** arrayTbDbDatabasePtrCast(DbDatabaseArray* pArrayPtr, int index) => (TbDbDatabase**)(*(long*)pArrayPtr + index * 8L);

    internal static unsafe TbDbDatabase** addressOf(TbDbDatabase** _Arg) => _Arg;

    internal static unsafe TbDbDatabase** unfancy(TbDbDatabase** _Val) => _Val;

    /// <summary>
    /// Copies nCount database pointers (8 bytes each) with memmove. The caller must make sure the
    /// destination has room, since nBufLen is not used.
    /// </summary>
    internal static unsafe void @unsafe_copy_n(TbDbDatabase** pDest, ulong nBufLen,

        TbDbDatabase** pSource, ulong nCount)
    {
        memmove((void*)pDest, (void*)pSource, nCount * 8UL);
    }

    /// <summary>
    /// Runs the curve destructor first. Only when bit 0 of flags is set does it also free the
    /// 16-byte block, so flags 1 or 3 free it and flags 0 or 2 do not. The original pointer is
    /// returned in both cases.
    /// </summary>
    internal static unsafe void* kill(TbGeCurve3d* e, uint flags)
    {
        TbGeCurve3d_Dtor(e);
        if ((flags & 1U) != 0U)
            delete((void*)e, 16UL);
        return (void*)e;
    }

    /// <summary>
    /// Same destroy-then-optionally-free rule as the 3D overload, applied to a 2D curve.
    /// </summary>
    internal static unsafe void* kill(TbGeCurve2d* e, uint flags)
    {
        TbGeCurve2d_Dtor(e);
        if ((flags & 1U) != 0U)
            delete((void*)e, 16UL);
        return (void*)e;
    }

    /// <summary>
    /// Wraps a Rhino curve as a native external 3D entity of NURBS curve kind that points at the
    /// curve's native geometry. A null curve gives a null pointer.
    /// </summary>
    internal static unsafe TbGeCurve3d* ge_cast(Curve value)
    {
        if (value == null)
            return (TbGeCurve3d*)0;
        TbGeExternalEntity3d* tbGeCurve3dPtr1 = (TbGeExternalEntity3d*)@new(16UL);
        // flag turns true once construction finishes or the null branch is taken. If the
        // constructor throws, flag stays false and the finally block frees the 16-byte allocation
        // so it does not leak.
        bool flag = false;
        TbGeExternalEntity3d* tbGeCurve3dPtr2;
        try
        {
            if (tbGeCurve3dPtr1 != null)
            {
                // Uses the const native pointer of the Rhino geometry, so the wrapper refers to
                // that curve's existing native data.
                IntPtr ptr = Rhino.Runtime.Interop.NativeGeometryConstPointer((GeometryBase)value);
                tbGeCurve3dPtr2 = TbGeExternalEntity3d_Ctor_ExternalEntity(tbGeCurve3dPtr1, ptr.ToPointer(), TbGe.ExternalEntityKind.kTbGeNurbsCurveId, true, true);
                flag = true;
            }
            else
            {
                // When the 16-byte allocation returns null, the method returns null instead of
                // constructing.
                tbGeCurve3dPtr2 = (TbGeExternalEntity3d*)0;
                flag = true;
            }
        }
        finally
        {
            if (!flag)
                delete((void*)tbGeCurve3dPtr1, 16UL);
        }
        return (TbGeCurve3d*)tbGeCurve3dPtr2;
    }

    internal static unsafe void destroy(ObjectIdArray* pObject) => deleteArrayBuffer(*(long*)pObject);

    /// <summary>
    /// A new hard ownership id starts as the zero value that IsNull treats as empty.
    /// </summary>
    internal static unsafe TbDbHardOwnershipId* hardOwnershipIdCtor(TbDbHardOwnershipId* e)
    {
        *(long*)e = 0L;
        return e;
    }

    /// <summary>
    /// Reactor construction and destruction do no work here: the constructor returns the pointer
    /// unchanged and the destructor is empty.
    /// </summary>
    internal static unsafe TbDbDatabaseReactor* databaseReactorCtor(TbDbDatabaseReactor* e) => e;

    internal static unsafe void databaseReactorDtor(TbDbDatabaseReactor* e) {}

    /// <summary>
    /// Appended, unappended, reappended, modified and erased notifications all take the same path.
    /// Each passes the object to add_pipeline and does not use the database argument.
    /// </summary>
    internal static unsafe void objectAppended(
    GhVaPipelineDatabaseReactor* e,
    TbDbDatabase* pDb,
    TbDbObject* dbObj)
    {
        Module1.add_pipeline(e, dbObj);
    }

    internal static unsafe void objectUnAppended(
    GhVaPipelineDatabaseReactor* e,
    TbDbDatabase* pDb,
    TbDbObject* dbObj)
    {
        Module1.add_pipeline(e, dbObj);
    }

    internal static unsafe void objectReAppended(
    GhVaPipelineDatabaseReactor* e,
    TbDbDatabase* pDb,
    TbDbObject* dbObj)
    {
        Module1.add_pipeline(e, dbObj);
    }

    internal static unsafe void objectModified(
    GhVaPipelineDatabaseReactor* e,
    TbDbDatabase* pDb,
    TbDbObject* dbObj)
    {
        Module1.add_pipeline(e, dbObj);
    }

    internal static unsafe void objectErased(
    GhVaPipelineDatabaseReactor* e,
    TbDbDatabase* pDb,
    TbDbObject* dbObj,
    bool pErased)
    {
        // pErased is ignored, so erase and unerase notifications are handled the same way.
        Module1.add_pipeline(e, dbObj);
    }

    /// <summary>
    /// Queries the class for its reflection protocol extension, using the reflection descriptor as
    /// the key, and casts the result.
    /// </summary>
    internal static unsafe TbRfReflectionPE* tbrxClassQueryX(TbRxClass* pClass)
    {
        return (TbRfReflectionPE*)Module1.TbRxClass_queryX(pClass, Module1.TbRfReflection_desc());
    }

    internal static unsafe void docManagerReactorDtor(TbApDocManagerReactor* thisPtr) {}

    internal static unsafe TbRxObject* rxObjectCast(TbRxObject* val) => val;

    /// <summary>
    /// An id's 8-byte payload is the stub address itself, so converting in either direction only
    /// reinterprets it.
    /// </summary>
    internal static unsafe TbDbStub* dbObjectIdToStub(TbDbObjectId* id) => (TbDbStub*)*(long*)id;

    /// <summary>
    /// Stores the stub address as the id's payload. objectIdFromStub followed by dbObjectIdToStub
    /// gives back the same stub.
    /// </summary>
    internal static unsafe TbDbObjectId* objectIdFromStub(TbDbObjectId* e, TbDbStub* pStub)
    {
        *(long*)e = (long)pStub;
        return e;
    }

    /// <summary>
    /// Overload that opens an id as an entity. The TbDbObject overload below opens it as a general
    /// object.
    /// </summary>
    internal static unsafe Tibo.ErrorStatus tbdbOpenObject(TbDbEntity** pEnt, TbDbObjectId id, TbDb.OpenMode mode, bool openErased)
    {
        return tbdbOpenTbDbEntity(pEnt, id, mode, openErased);
    }

    internal static unsafe void rxObjectDtor(TbRxObject* e) {}

    /// <summary>
    /// tbdbSymbolUtilitiesService and tbdbSymUtil both return the same services pointer.
    /// </summary>
    internal static unsafe TbDbSymbolUtilities.@Services* tbdbSymbolUtilitiesService()
    {
        return TbDbSymbolUtilitiesServices();
    }

    internal static unsafe TbDbSymbolUtilities.@Services* tbdbSymUtil()
    {
        return TbDbSymbolUtilitiesServices();
    }

    internal static unsafe void destroy(GeCurve3dArray* pObject) => deleteArrayBuffer(*(long*)pObject);

    internal static unsafe TbGeCurve3d** unfancy(TbGeCurve3d** _Val) => _Val;

    internal static unsafe void @unsafe_copy_n(TbGeCurve3d** pDest, ulong nBufLen, TbGeCurve3d** pSource, ulong nCount)
    {
        memmove((void*)pDest, (void*)pSource, nCount * 8UL);
    }

    internal static unsafe void destroy(GeVector3dArray* pObject) => deleteArrayBuffer(*(long*)pObject);

    /// <summary>
    /// Returns the start of the vector buffer, which is element 0, without an index.
    /// </summary>
    internal static unsafe TbGeVector3d* arrayGeVector3dData(GeVector3dArray* pArrayPtr) => (TbGeVector3d*)*(long*)pArrayPtr;

    /// <summary>
    /// Sets the division method to maximum cell size and then the vertical orientation. The
    /// orientation is only set if the first call returns kOk, and the first non-kOk status is
    /// returned.
    /// </summary>
    internal static unsafe Tibo.ErrorStatus setupVerticalGridAssembly(VaDbGridAssembly* pGridAssembly)
    {
        Tibo.ErrorStatus e = GridAssemblySetDivisionMethod(pGridAssembly,
            VaDbGridAssembly.DivisionType.MAX_CELL_SIZE);
        if (e == Tibo.ErrorStatus.kOk)
            e = GridAssemblySetFitType(pGridAssembly, VaDbGridAssembly.Orientation.VERTICAL);
        return e;
    }

    internal static unsafe TbDbObjectId* unfancy(TbDbObjectId* _Val) => _Val;

    /// <summary>
    /// Copies nCount 8-byte ids with memmove. This works because an id is a plain 8-byte value.
    /// </summary>
    internal static unsafe void @unsafe_copy_n(TbDbObjectId* pDest, ulong nBufLen, TbDbObjectId* pSource, ulong nCount)
    {
        memmove((void*)pDest, (void*)pSource, nCount * 8UL);
    }

    /// <summary>
    /// Vectors use a 24-byte stride, the same as points. For example, index 1 is 24 bytes in.
    /// </summary>
    internal static unsafe TbGeVector3d* arrayGeVector3dCast(GeVector3dArray* pArrayPtr, int index)
    {
        return (TbGeVector3d*)(*(long*)pArrayPtr + index * 24L);
    }

    internal static unsafe void destroy(DbCurveArray* pObject) => deleteArrayBuffer(*(long*)pObject);

    internal static unsafe TbDbCurve** arrayDbCurvePtrCast(DbCurveArray* pArrayPtr, int index) => (TbDbCurve**)(*(long*)pArrayPtr + index * 8L);

    /// <summary>
    /// objectIdFromUInt64 and objectIdToUInt64 round-trip the 8-byte payload bit for bit. For
    /// example, 0x10 written in is read back as 0x10.
    /// </summary>
    internal static unsafe TbDbObjectId* objectIdFromUInt64(TbDbObjectId* pObjectId, ulong oldId)
    {
        *(long*)pObjectId = (long)oldId;
        return pObjectId;
    }

    internal static unsafe ulong objectIdToUInt64(TbDbObjectId* pObjectId) => (ulong) *(long*) pObjectId;

    /// <summary>
    /// Handles store the same 8-byte payload as ids. handleToUInt64 reads it back, and
    /// IsNull(TbDbHandle*) treats zero as empty.
    /// </summary>
    internal static unsafe TbDbHandle* handleFromUInt64(TbDbHandle* pHandle, ulong i)
    {
        *(long*)pHandle = (long)i;
        return pHandle;
    }

    internal static unsafe Tibo.ErrorStatus tbdbOpenObject(TbDbObject** pObj, TbDbObjectId id, TbDb.OpenMode mode, bool openErased)
    {
        return tbdbOpenTbDbObject(pObj, id, mode, openErased);
    }

    /// <summary>
    /// Looks up the class-details protocol extension on the class, using its descriptor as the key.
    /// </summary>
    internal static unsafe TbRxClassDetailsPE* rxClassDetailsPE(TbRxClass* pClass)
    {
        return (TbRxClassDetailsPE*)Module1.TbRxClass_queryX(pClass, Module1.TbRxClassDetailsPE_desc());
    }

    internal static unsafe char* wcschr(char* _String, char _C) => Module1.wcschrNative(_String, _C);

    internal static unsafe ulong handleToUInt64(TbDbHandle* pHandle) => (ulong) *(long*) pHandle;

    /// <summary>
    /// Code 0 maps to OnSlabEdge and code 1 to Straight. Every other code also gives OnSlabEdge, so
    /// with panelStyleToInt an input such as 7 comes back as 0.
    /// </summary>
    internal static VaDbCurtainWallStyle.PanelStyle intToPanelStyle(int type)
    {
        switch (type)
        {
            case 0:
                return VaDbCurtainWallStyle.PanelStyle.OnSlabEdge;
            case 1:
                return VaDbCurtainWallStyle.PanelStyle.Straight;
            default:
                return VaDbCurtainWallStyle.PanelStyle.OnSlabEdge;
        }
    }

    /// <summary>
    /// Codes 0, 1 and 2 map to Bottom, Middle and Top. Any other code falls back to Middle, so -1
    /// round-trips to 1.
    /// </summary>
    internal static VaDbCurtainWallStyle.PanelAlignment intToPanelAlignment(int align)
    {
        switch (align)
        {
            case 0:
                return VaDbCurtainWallStyle.PanelAlignment.Bottom;
            case 1:
                return VaDbCurtainWallStyle.PanelAlignment.Middle;
            case 2:
                return VaDbCurtainWallStyle.PanelAlignment.Top;
            default:
                return VaDbCurtainWallStyle.PanelAlignment.Middle;
        }
    }

    /// <summary>
    /// Inverse of intToPanelStyle. An unlisted enum value gives 0.
    /// </summary>
    internal static int panelStyleToInt(VaDbCurtainWallStyle.PanelStyle type)
    {
        switch (type)
        {
            case VaDbCurtainWallStyle.PanelStyle.OnSlabEdge:
                return 0;
            case VaDbCurtainWallStyle.PanelStyle.Straight:
                return 1;
            default:
                return 0;
        }
    }

    /// <summary>
    /// Inverse of intToPanelAlignment. An unlisted enum value gives 1, for Middle.
    /// </summary>
    internal static int panelAlignmentToInt(VaDbCurtainWallStyle.PanelAlignment align)
    {
        switch (align)
        {
            case VaDbCurtainWallStyle.PanelAlignment.Bottom:
                return 0;
            case VaDbCurtainWallStyle.PanelAlignment.Middle:
                return 1;
            case VaDbCurtainWallStyle.PanelAlignment.Top:
                return 2;
            default:
                return 1;
        }
    }

    /// <summary>
    /// Mirror of setupVerticalGridAssembly that uses minimum cell size and horizontal orientation,
    /// with the same stop-on-first-error order.
    /// </summary>
    internal static unsafe Tibo.ErrorStatus setupHorizontalGridAssembly(VaDbGridAssembly* pGridAssembly)
    {
        Tibo.ErrorStatus e = GridAssemblySetDivisionMethod(pGridAssembly,
            VaDbGridAssembly.DivisionType.MIN_CELL_SIZE);
        if (e == Tibo.ErrorStatus.kOk)
            e = GridAssemblySetFitType(pGridAssembly, VaDbGridAssembly.Orientation.HORIZONTAL);
        return e;
    }

    /// <summary>
    /// Configures a size-based infill grid. The main grid is vertical and sized by cellWidth with
    /// rowFit. A perpendicular horizontal grid is sized by cellHeight with columnFit. Each setter
    /// runs only after the previous one returned kOk, and the last status is returned.
    /// </summary>
    internal static unsafe Tibo.ErrorStatus setupInfillBySize(VaDbGridAssemblyInfill* pGridAssembly, double cellHeight, double cellWidth,
        VaDbGridAssembly.FitType rowFit, VaDbGridAssembly.FitType columnFit, int align)
    {
        VaDbGridAssembly.StartEndFit verticalFit;
        VaDbGridAssembly.StartEndFit horizontalFit;
        // align packs both fits as vertical index plus 3 times horizontal index, with End=0,
        // Start=1 and Middle=2. For example, align 5 gives horizontal Start and vertical Middle.
        // Values of 8 or above, or negative values, give Middle on both axes.
        switch (align)
        {
            case 0:
                horizontalFit = VaDbGridAssembly.StartEndFit.END_FIT_IS_FORCED;
                verticalFit = VaDbGridAssembly.StartEndFit.END_FIT_IS_FORCED;
                break;
            case 1:
                horizontalFit = VaDbGridAssembly.StartEndFit.END_FIT_IS_FORCED;
                verticalFit = VaDbGridAssembly.StartEndFit.START_FIT_IS_FORCED;
                break;
            case 2:
                horizontalFit = VaDbGridAssembly.StartEndFit.END_FIT_IS_FORCED;
                verticalFit = VaDbGridAssembly.StartEndFit.MIDDLE_FIT_IS_FORCED;
                break;
            case 3:
                horizontalFit = VaDbGridAssembly.StartEndFit.START_FIT_IS_FORCED;
                verticalFit = VaDbGridAssembly.StartEndFit.END_FIT_IS_FORCED;
                break;
            case 4:
                horizontalFit = VaDbGridAssembly.StartEndFit.START_FIT_IS_FORCED;
                verticalFit = VaDbGridAssembly.StartEndFit.START_FIT_IS_FORCED;
                break;
            case 5:
                horizontalFit = VaDbGridAssembly.StartEndFit.START_FIT_IS_FORCED;
                verticalFit = VaDbGridAssembly.StartEndFit.MIDDLE_FIT_IS_FORCED;
                break;
            case 6:
                horizontalFit = VaDbGridAssembly.StartEndFit.MIDDLE_FIT_IS_FORCED;
                verticalFit = VaDbGridAssembly.StartEndFit.END_FIT_IS_FORCED;
                break;
            case 7:
                horizontalFit = VaDbGridAssembly.StartEndFit.MIDDLE_FIT_IS_FORCED;
                verticalFit = VaDbGridAssembly.StartEndFit.START_FIT_IS_FORCED;
                break;
            default:
                horizontalFit = VaDbGridAssembly.StartEndFit.MIDDLE_FIT_IS_FORCED;
                verticalFit = VaDbGridAssembly.StartEndFit.MIDDLE_FIT_IS_FORCED;
                break;
        }

        Tibo.ErrorStatus e = GridAssemblySetDivisionMethod((VaDbGridAssembly*)pGridAssembly, VaDbGridAssembly.DivisionType.CELL_SIZE);
        if (e == Tibo.ErrorStatus.kOk)
        {
            e = GridAssemblySetFitType((VaDbGridAssembly*)pGridAssembly, VaDbGridAssembly.Orientation.VERTICAL);
            if (e == Tibo.ErrorStatus.kOk)
            {
                e = GridAssemblySetStartEndFitType((VaDbGridAssembly*)pGridAssembly, verticalFit);
                if (e == Tibo.ErrorStatus.kOk)
                {
                    e = GridAssemblySetRowFitType((VaDbGridAssembly*)pGridAssembly, rowFit);
                    if (e == Tibo.ErrorStatus.kOk)
                    {
                        e = GridAssemblySetCellSize((VaDbGridAssembly*)pGridAssembly, cellWidth);
                        if (e == Tibo.ErrorStatus.kOk)
                        {
                            // Create and define parameters in perpendicular direction
                            void* memory = operator_new(32UL);
                            // constructed guards the raw 32-byte block, which is freed only if the
                            // infill constructor throws before assignment.
                            bool constructed = false;
                            VaDbGridAssemblyInfill* otherGridAssembly;
                            try
                            {
                                otherGridAssembly = VaDbGridAssemblyInfillCtor((VaDbGridAssemblyInfill*)memory);
                                constructed = true;
                            }
                            finally
                            {
                                if (!constructed)
                                    deleteMemory(memory);
                            }

                            // A null result from the constructor is reported as kOutOfMemory, and
                            // the remaining steps are skipped.
                            if (otherGridAssembly != null)
                            {
                                // The perpendicular grid starts as a clone of the fully configured
                                // main grid. The following calls override its inner perimeter,
                                // division, orientation, start/end fit, row fit and cell size.
                                e = GridAssemblyClone((VaDbGridAssembly*)pGridAssembly, (VaDbGridAssembly*)otherGridAssembly);
                                if (e == Tibo.ErrorStatus.kOk)
                                {
                                    GridAssemblySetInnerPerimeter((VaDbGridAssembly*)otherGridAssembly, true);
                                    e = GridAssemblySetDivisionMethod((VaDbGridAssembly*)otherGridAssembly, VaDbGridAssembly.DivisionType.CELL_SIZE);
                                    if (e == Tibo.ErrorStatus.kOk)
                                    {
                                        e = GridAssemblySetFitType((VaDbGridAssembly*)otherGridAssembly, VaDbGridAssembly.Orientation.HORIZONTAL);
                                        if (e == Tibo.ErrorStatus.kOk)
                                        {
                                            e = GridAssemblySetStartEndFitType((VaDbGridAssembly*)otherGridAssembly, horizontalFit);
                                            if (e == Tibo.ErrorStatus.kOk)
                                            {
                                                e = GridAssemblySetRowFitType((VaDbGridAssembly*)otherGridAssembly, columnFit);
                                                if (e == Tibo.ErrorStatus.kOk)
                                                    e = GridAssemblySetCellSize((VaDbGridAssembly*)otherGridAssembly, cellHeight);
                                                // The grid keeps a copy of the perpendicular one as its infill.
                                                if (e == Tibo.ErrorStatus.kOk)
                                                    e = GridAssemblySetInfill((VaDbGridAssembly*)pGridAssembly, otherGridAssembly);
                                            }
                                        }
                                    }
                                }

                                // EntityDtor runs on the perpendicular grid whether or not any of
                                // the setters succeeded, because the main grid keeps its own copy
                                // once the infill is set.
                                EntityDtor((TbDbObject*)otherGridAssembly);
                            }
                            else
                            {
                                e = Tibo.ErrorStatus.kOutOfMemory;
                            }
                        }
                    }
                }
            }
        }

        return e;
    }

    /// <summary>
    /// Inverse of the align decoding in setupInfillBySize: the result is the vertical index plus 3
    /// times the horizontal index. For example, vertical Start with horizontal Middle gives 1 + 3×2
    /// = 7. Any combination that is not listed returns 0.
    /// </summary>
    internal static int GridAssemblyInfillAlignToGhAssemblyInfillAlign(
    VaDbGridAssembly.StartEndFit vertical_start_end_fit,
    VaDbGridAssembly.StartEndFit horizontal_start_end_fit)
    {
        switch (vertical_start_end_fit)
        {
            case VaDbGridAssembly.StartEndFit.END_FIT_IS_FORCED:
                switch (horizontal_start_end_fit)
                {
                    case VaDbGridAssembly.StartEndFit.END_FIT_IS_FORCED:
                        return 0;
                    case VaDbGridAssembly.StartEndFit.START_FIT_IS_FORCED:
                        return 3;
                    case VaDbGridAssembly.StartEndFit.MIDDLE_FIT_IS_FORCED:
                        return 6;
                }

                break;

            case VaDbGridAssembly.StartEndFit.START_FIT_IS_FORCED:
                switch (horizontal_start_end_fit)
                {
                    case VaDbGridAssembly.StartEndFit.END_FIT_IS_FORCED:
                        return 1;
                    case VaDbGridAssembly.StartEndFit.START_FIT_IS_FORCED:
                        return 4;
                    case VaDbGridAssembly.StartEndFit.MIDDLE_FIT_IS_FORCED:
                        return 7;
                }

                break;

            case VaDbGridAssembly.StartEndFit.MIDDLE_FIT_IS_FORCED:
                switch (horizontal_start_end_fit)
                {
                    case VaDbGridAssembly.StartEndFit.END_FIT_IS_FORCED:
                        return 2;
                    case VaDbGridAssembly.StartEndFit.START_FIT_IS_FORCED:
                        return 5;
                    case VaDbGridAssembly.StartEndFit.MIDDLE_FIT_IS_FORCED:
                        return 8;
                }

                break;
        }

        return 0;
    }

    /// <summary>
    /// Count-based version of the infill setup. The main vertical grid is split into verticalCount
    /// cells. The perpendicular horizontal grid gets horizontalCount cells and the WALL_PROFILE
    /// infill type, which the size-based version never sets.
    /// </summary>
    internal static unsafe Tibo.ErrorStatus setupInfillVertical(VaDbGridAssemblyInfill* pGridAssembly, int verticalCount,
    int horizontalCount)
    {
    Tibo.ErrorStatus e = GridAssemblySetDivisionMethod((VaDbGridAssembly*)pGridAssembly, VaDbGridAssembly.DivisionType.CELL_COUNT);
    if (e == Tibo.ErrorStatus.kOk)
    {
        e = GridAssemblySetFitType((VaDbGridAssembly*)pGridAssembly, VaDbGridAssembly.Orientation.VERTICAL);
        if (e == Tibo.ErrorStatus.kOk)
        {
        e = GridAssemblySetCellCount((VaDbGridAssembly*)pGridAssembly, verticalCount);
        if (e == Tibo.ErrorStatus.kOk)
        {
            // Create and define parameters in perpendicular direction
            void* memory = operator_new(32UL);
            // If the constructor throws, the finally block frees the 32-byte allocation, the same
            // guard used in setupInfillBySize.
            bool constructed = false;
            VaDbGridAssemblyInfill* otherGridAssembly;
            try
            {
                otherGridAssembly = VaDbGridAssemblyInfillCtor((VaDbGridAssemblyInfill*)memory);
                constructed = true;
            }
            finally
            {
                if (!constructed)
                    deleteMemory(memory);
            }

            if (otherGridAssembly != null)
            {
            // Cloning first copies the main grid's settings into the perpendicular grid, and the
            // calls that follow change only what differs on that axis.
            e = GridAssemblyClone((VaDbGridAssembly*)pGridAssembly, (VaDbGridAssembly*)otherGridAssembly);
            if (e == Tibo.ErrorStatus.kOk)
            {
                GridAssemblySetInnerPerimeter((VaDbGridAssembly*)otherGridAssembly, true);
                GridAssemblyInfillSetInfillType(otherGridAssembly,
                VaDbGridAssemblyInfill.InfillType.WALL_PROFILE);
                e = GridAssemblySetDivisionMethod((VaDbGridAssembly*)otherGridAssembly,
                VaDbGridAssembly.DivisionType.CELL_COUNT);
                if (e == Tibo.ErrorStatus.kOk)
                {
                e = GridAssemblySetFitType((VaDbGridAssembly*)otherGridAssembly,
                    VaDbGridAssembly.Orientation.HORIZONTAL);
                if (e == Tibo.ErrorStatus.kOk)
                    e = GridAssemblySetCellCount((VaDbGridAssembly*)otherGridAssembly, horizontalCount);
                // The grid keeps a copy of the perpendicular one as its infill.
                if (e == Tibo.ErrorStatus.kOk)
                    e = GridAssemblySetInfill((VaDbGridAssembly*)pGridAssembly, otherGridAssembly);
                }
            }

            // EntityDtor runs on the perpendicular grid on every path once it exists, whatever the
            // status.
            EntityDtor((TbDbObject*)otherGridAssembly);
            }
            else
            {
                // Reports a null infill object as kOutOfMemory.
                e = Tibo.ErrorStatus.kOutOfMemory;
            }
        }
        }
    }

    return e;
    }

    internal static unsafe void destroy(RxClassArray* pObject) => deleteArrayBuffer(*(long*)pObject);

    internal static unsafe TbRxClass** addressOf(TbRxClass** _Arg) => _Arg;

    internal static unsafe TbRxClass** unfancy(TbRxClass** _Val) => _Val;

    /// <summary>
    /// Copies nCount class pointers with an 8-byte element size. The destination size is not
    /// checked.
    /// </summary>
    internal static unsafe void @unsafe_copy_n(TbRxClass** pDest, ulong nBufLen, TbRxClass** pSource, ulong nCount)
    {
        memmove((void*)pDest, (void*)pSource, nCount * 8UL);
    }

    /// <summary>
    /// Class pointers use an 8-byte stride. For example, index 2 is 16 bytes past the buffer start.
    /// </summary>
    internal static unsafe TbRxClass** arrayRxClassPtrCast(RxClassArray* pArrayPtr, int index) => (TbRxClass**)(*(long*)pArrayPtr + index * 8L);

    internal static unsafe bool IsNull(TbDbHandle* pHandle) => *(long*)pHandle == 0;

    /// <summary>
    /// Opens the online help page through Process.Start, which hands the address to the shell's
    /// default handler.
    /// </summary>
    internal static void OnHelpMenuClick(object sender, EventArgs e)
    {
        Process.Start("https://www.product-help.example/support/help/");
    }

    /// <summary>
    /// We need to ensure that the main menu includes VisualARQ Components Help as the system may fail to do so intermitently.
    /// </summary>
    internal static void OnCanvasCreated(Grasshopper.GUI.Canvas.GH_Canvas canvas)
    {
        // Only runs while the static flag is false and the document editor exists. The flag is set
        // after that first pass, so later canvas creations do not add the entry again.
        if (!genHelpIncludetd && Grasshopper.Instances.IsDocumentEditor)
        {
            if (((Form)Grasshopper.Instances.DocumentEditor).MainMenuStrip != null)
            {
                foreach (ToolStripItem item in ((Form)Grasshopper.Instances.DocumentEditor).MainMenuStrip.Items)
                {
                    // Matches the Help menu by its item name rather than its display text. Only
                    // drop-down items can take the new entries.
                    if (item.Name.Equals("mnuHelp"))
                    {
                        var gh_guiTipItem = item as ToolStripDropDownItem;
                        if (gh_guiTipItem != null)
                        {
                            // A separator is added before the help item so the new entry sits
                            // apart from the existing Help entries.
                            ToolStripItem[] items = new ToolStripItem[]
                            {
                                new ToolStripSeparator(),
                                new ToolStripMenuItem("VisualARQ Components Help",
                                    GetResourceBitmap("logo"),
                                    new EventHandler(OnHelpMenuClick))
                            };
                            items[1].ToolTipText =
                                "View the online help for VisualARQ Grasshopper Components";
                            gh_guiTipItem.DropDownItems.AddRange(items);
                        }
                    }
                }
            }

            genHelpIncludetd = true;
        }
    }

    /// <summary>
    /// Returns true for any argument without reading it.
    /// </summary>
    internal static unsafe bool isValid(GhVaApplication* e) => true;

    internal static unsafe void destroy(GeCurve2dArray* pObject) => deleteArrayBuffer(*(long*)pObject);

    /// <summary>
    /// 2D curve pointers use an 8-byte stride. For example, index 4 is 32 bytes in.
    /// </summary>
    internal static unsafe TbGeCurve2d** arrayGeCurve2dPtrCast(GeCurve2dArray* pArrayPtr, int index)
    {
        return (TbGeCurve2d**)(*(long*)pArrayPtr + index * 8L);
    }

    internal static unsafe TbGeCurve2d** unfancy(TbGeCurve2d** _Val) => _Val;

    /// <summary>
    /// Copies nCount 2D curve pointers, 8 bytes each, with memmove.
    /// </summary>
    internal static unsafe void @unsafe_copy_n(TbGeCurve2d** pDest, ulong nBufLen, TbGeCurve2d** pSource, ulong nCount)
    {
        memmove((void*)pDest, (void*)pSource, nCount * 8UL);
    }

    /// <summary>
    /// Looks up the object-details protocol extension on the profile object, using its descriptor
    /// as the key.
    /// </summary>
    internal static unsafe TbDbObjectDetailsPE* objectDetailsPE(VaDbProfile* pObject) =>
        (TbDbObjectDetailsPE*)Module1.TbDbObject_queryX((TbRxObject*)pObject, Module1.TbDbObjectDetailsPE_desc());

    /// <summary>
    /// Reads the database pointer from the holder's first 8 bytes and makes it the host
    /// application's working database.
    /// </summary>
    internal static unsafe void setWorkingDatabase(TbDbWorkingDatabase* e)
    {
        TbDbHostApplicationServices_setWorkingDatabase(tbdbHostApplicationServices(), *(long*)e);
    }

    /// <summary>
    /// Passes typeof(T) explicitly to the overload that does the lookup, so callers only name the
    /// type once.
    /// </summary>
    internal static T getProperty<T>(string pPropertyName) => Module1.getProperty<T>(typeof(T), pPropertyName);

    internal static unsafe void destroy(VaDbElementArray* pObject) => deleteArrayBuffer(*(long*)pObject);

    /// <summary>
    /// Returns the element buffer start (element 0) held in the holder's first 8 bytes.
    /// </summary>
    internal static unsafe VaDbElement** arrayVaDbElementPtrCast(VaDbElementArray* pArrayPtr) => (VaDbElement**)*(long*)pArrayPtr;

    [SecuritySafeCritical]
    internal static unsafe FieldInfo GetFieldInfo(FieldInfoHandleBuffer* e)
    {
        // The buffer's 8 bytes hold a GCHandle's IntPtr, which is turned back into the handle. The
        // cast throws if the target is not a FieldInfo, and converting a zero IntPtr throws
        // InvalidOperationException.
        IntPtr target = new IntPtr(*(long*)e);
        GCHandle gcHandle = (GCHandle)target;
        return (FieldInfo)gcHandle.Target;
    }

    [SecuritySafeCritical]
    internal static unsafe FieldInfo GetFieldInfoConst(FieldInfoHandleBuffer* e)
    {
        // Same lookup as GetFieldInfo. Both read the same slot and return the same target.
        IntPtr target = new IntPtr(*(long*)e);
        GCHandle gcHandle = (GCHandle)target;
        return (FieldInfo)gcHandle.Target;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreeFieldInfo(FieldInfoHandleBuffer* e)
    {
        // Frees the GCHandle so the FieldInfo is no longer rooted by it, then zeroes the slot.
        // After this, GetFieldInfo on the same buffer fails on the zero handle instead of using a
        // freed one.
        IntPtr target = new IntPtr(*(long*)e);
        GCHandle gcHandle = (GCHandle)target;
        gcHandle.Free();
        *(long*)e = 0L;
    }
}
