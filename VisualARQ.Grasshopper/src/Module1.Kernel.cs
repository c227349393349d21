/*
 * Gives the module's native-style entry points a managed body. Memory, string and process-exit
 * calls go to Tibo.Crt. Class lookups, protocol extensions, object opening, geometry, grid
 * assembly and wall setters, and style tables go to Tibo.Kernel, mostly naming the kernel class or
 * property as a string. The file also holds the module's startup state as static fields, one of
 * which AllocManagedStateHandle writes. The pieces fit together by passing pointers: a class or
 * extension descriptor from one getter becomes the argument of whereClassIsDerivedFrom or a queryX
 * call, and a document from TbApGetDocument becomes the argument of TbApGetDatabase.
 */
using System;
using Tibo;

/// <summary>
/// The kernel functions the module calls, each passed on to the kernel.
/// </summary>
internal partial class Module1
{
    // C runtime

    internal static unsafe void memmove(void* pDest, void* pSource, ulong nBytes) => Crt.Move(pDest, pSource, nBytes);
    internal static unsafe void* operator_new(ulong size) => Crt.Allocate(size);
    internal static unsafe void* @new(ulong size) => Crt.Allocate(size);
    internal static unsafe void operator_delete(void* p) => Crt.Free(p);
    internal static unsafe void delete(void* p, ulong size) => Crt.Free(p);
    /// <summary>
    /// The buffer address arrives as a 64-bit integer and is cast back to a pointer. The value must
    /// be an address that came from Crt.Allocate.
    /// </summary>
    internal static unsafe void deleteArrayBuffer(long data) => Crt.Free((void*)data);
    /// <summary>
    /// Unlike operator_delete, this takes the location of the buffer pointer rather than the
    /// pointer itself, and hands that location to Crt.FreeBuffer.
    /// </summary>
    internal static unsafe void tbutDelBuffer(void** pBuffer) => Crt.FreeBuffer(pBuffer);
    internal static unsafe char* wcschrNative(char* pString, char c) => Crt.FindChar(pString, c);
    /// <summary>
    /// The string for id is loaded into the buffer whose location pBuffer gives, so the caller owns
    /// that buffer and must free it.
    /// </summary>
    internal static unsafe void vadbLoadString(char** pBuffer, uint id) => Crt.LoadString(pBuffer, id);
    internal static unsafe void __ExceptionPtrDestroy(CppStandard.exception_ptr* pException) => Crt.DestroyExceptionPtr(pException);
    /// <summary>
    /// _app_exit_callback, _exit_callback and _cexit all run the same Crt.RunExitCallbacks, so
    /// whichever exit path is taken, the same callbacks run.
    /// </summary>
    internal static void _app_exit_callback() => Crt.RunExitCallbacks();
    internal static void _exit_callback() => Crt.RunExitCallbacks();
    internal static void _cexit() => Crt.RunExitCallbacks();
    /// <summary>
    /// These two ask Crt about the process and module state; code that tears down shared state can
    /// test them before touching anything the exit callbacks may already have released.
    /// </summary>
    internal static bool IsProcessExiting() => Crt.ProcessExiting();
    internal static bool IsModuleDetaching() => Crt.ModuleDetaching();
    internal static void InitializeDefaultDomain() => Crt.InitializeDefaultDomain();
    internal static unsafe void LoadModule(CrtImplementationDetails.LanguageSupport* pThis) => Crt.LoadModule(pThis);
    internal static void UninitializeModule() => Crt.UninitializeModule();
    /// <summary>
    /// The handle Crt.Handle makes for value is stored in managedStateHandle. A second call
    /// replaces the stored handle with the new one.
    /// </summary>
    internal static unsafe void AllocManagedStateHandle(object value) => managedStateHandle = Crt.Handle(value);

    // The module's startup state.

    internal static __scrt_native_startup_state __scrt_current_native_startup_state = __scrt_native_startup_state.__scrt_initialized;
    internal static uint __scrt_native_dllmain_reason = uint.MaxValue;
    internal static int cxu;
    internal static CrtImplementationDetails.Progress cxw;
    internal static CrtImplementationDetails.Progress cxy;
    internal static bool cxz = true;
    internal static bool cyb;
    internal static int cyc;
    internal static int cyd;
    internal static bool cye;
    internal static bool cyf;
    internal static CrtImplementationDetails.Progress cyg;
    internal static bool cyh;
    internal static CrtImplementationDetails.Progress cyi;
    internal static unsafe void* managedStateHandle;
    internal static bool genHelpIncludetd;

    // Classes

    internal static unsafe TbRxClass* GetProductClass() => Kernel.Class("VaDbProduct");
    /// <summary>
    /// Each getter looks its class up by name on every call. The string must match the kernel's
    /// class name exactly; IsKindOf's s_kindClasses and the pipeline's FilterClasses name the same
    /// classes by the same strings.
    /// </summary>
    internal static unsafe TbRxClass* WallRxClass() => Kernel.Class("VaDbWall");
    internal static unsafe TbRxClass* CurtainWallClass() => Kernel.Class("VaDbCurtainWall");
    internal static unsafe TbRxClass* BeamClass() => Kernel.Class("VaDbBeam");
    internal static unsafe TbRxClass* GetColumnClass() => Kernel.Class("VaDbColumn");
    internal static unsafe TbRxClass* vadbGetOpeningClass() => Kernel.Class("VaDbOpening");
    internal static unsafe TbRxClass* DoorClass() => Kernel.Class("VaDbDoor");
    internal static unsafe TbRxClass* GetWindowClass() => Kernel.Class("VaDbWindow");
    internal static unsafe TbRxClass* RoofClass() => Kernel.Class("VaDbRoof");
    internal static unsafe TbRxClass* GetStairClass() => Kernel.Class("VaDbStair");
    internal static unsafe TbRxClass* GetRailingRxClass() => Kernel.Class("VaDbRailing");
    internal static unsafe TbRxClass* GetFurnitureClass() => Kernel.Class("VaDbFurniture");
    internal static unsafe TbRxClass* UserElementRxClass() => Kernel.Class("VaDbUserElement");
    internal static unsafe TbRxClass* vadbGetUserAnnotationClass() => Kernel.Class("VaDbUserAnnotation");
    internal static unsafe TbRxClass* vadbGetSpaceClass() => Kernel.Class("VaDbSpace");
    internal static unsafe TbRxClass* GetSectionClass() => Kernel.Class("VaDbSection");
    internal static unsafe TbRxClass* GetSectionViewClass() => Kernel.Class("VaDbSectionView");
    internal static unsafe TbRxClass* vadbGetPlanViewClass() => Kernel.Class("VaDbPlanView");
    internal static unsafe TbRxClass* GetCurveGuideClass() => Kernel.Class("VaDbCurveGuide");
    /// <summary>
    /// GetComponentClass, GetStyleClass and the part classes below name the sub-objects of products
    /// (frames, leaves, rails, mullions, cells), each looked up by name as above.
    /// </summary>
    internal static unsafe TbRxClass* GetComponentClass() => Kernel.Class("VaDbComponent");
    internal static unsafe TbRxClass* GetStyleClass() => Kernel.Class("VaDbStyle");
    internal static unsafe TbRxClass* GetUserAnnotationStyleClass() => Kernel.Class("VaDbUserAnnotationStyle");
    internal static unsafe TbRxClass* GetWallComponentClass() => Kernel.Class("VaDbWallComponent");
    internal static unsafe TbRxClass* GetCoatingClass() => Kernel.Class("VaDbCoating");
    internal static unsafe TbRxClass* GetDoorFrameClass() => Kernel.Class("VaDbDoorFrame");
    internal static unsafe TbRxClass* GetDoorLeafClass() => Kernel.Class("VaDbDoorLeaf");
    internal static unsafe TbRxClass* GetDoorLeafGlassClass() => Kernel.Class("VaDbDoorLeafGlass");
    internal static unsafe TbRxClass* GetDoorLeafHandleClass() => Kernel.Class("VaDbDoorLeafHandle");
    internal static unsafe TbRxClass* GetDoorStopClass() => Kernel.Class("VaDbDoorStop");
    internal static unsafe TbRxClass* GetWindowFrameClass() => Kernel.Class("VaDbWindowFrame");
    internal static unsafe TbRxClass* GetWindowLeafClass() => Kernel.Class("VaDbWindowLeaf");
    internal static unsafe TbRxClass* GetWindowLeafGlassClass() => Kernel.Class("VaDbWindowLeafGlass");
    internal static unsafe TbRxClass* GetWindowLeafHandleClass() => Kernel.Class("VaDbWindowLeafHandle");
    internal static unsafe TbRxClass* GetWindowStopClass() => Kernel.Class("VaDbWindowStop");
    internal static unsafe TbRxClass* GetSillClass() => Kernel.Class("VaDbSill");
    internal static unsafe TbRxClass* GetOpeningFrameClass() => Kernel.Class("VaDbOpeningFrame");
    internal static unsafe TbRxClass* GetOpeningLeafClass() => Kernel.Class("VaDbOpeningLeaf");
    internal static unsafe TbRxClass* GetOpeningLeafGlassClass() => Kernel.Class("VaDbOpeningLeafGlass");
    internal static unsafe TbRxClass* GetOpeningStopClass() => Kernel.Class("VaDbOpeningStop");
    internal static unsafe TbRxClass* GetSlabLayerClass() => Kernel.Class("VaDbSlabLayer");
    internal static unsafe TbRxClass* GetStairSlabClass() => Kernel.Class("VaDbStairSlab");
    internal static unsafe TbRxClass* GetRailingRailClass() => Kernel.Class("VaDbRailingRail");
    internal static unsafe TbRxClass* GetRailingPostClass() => Kernel.Class("VaDbRailingPost");
    internal static unsafe TbRxClass* GetRailingBalusterClass() => Kernel.Class("VaDbRailingBaluster");
    internal static unsafe TbRxClass* GetCurtainWallFrameClass() => Kernel.Class("VaDbCurtainWallFrame");
    internal static unsafe TbRxClass* GetCurtainWallMullionClass() => Kernel.Class("VaDbCurtainWallMullion");
    internal static unsafe TbRxClass* GetCurtainWallSupportClass() => Kernel.Class("VaDbCurtainWallSupport");
    internal static unsafe TbRxClass* GetCurtainWallCellClass() => Kernel.Class("VaDbCurtainWallCell");
    /// <summary>
    /// Profile classes name the cross-section shapes, from beam and mullion profiles to plain
    /// rectangles and arches, looked up by name in the same way.
    /// </summary>
    internal static unsafe TbRxClass* vaDbProfileBeam() => Kernel.Class("VaDbProfileBeam");
    internal static unsafe TbRxClass* vaDbProfileColumn() => Kernel.Class("VaDbProfileColumn");
    internal static unsafe TbRxClass* vaDbProfileBrace() => Kernel.Class("VaDbProfileBrace");
    internal static unsafe TbRxClass* vaDbProfileOpening() => Kernel.Class("VaDbProfileOpening");
    internal static unsafe TbRxClass* vaDbProfileMullionSingle() => Kernel.Class("VaDbProfileMullionSingle");
    internal static unsafe TbRxClass* vaDbProfileMullionDouble() => Kernel.Class("VaDbProfileMullionDouble");
    internal static unsafe TbRxClass* vaDbProfileMullionSingleTube() => Kernel.Class("VaDbProfileMullionSingleTube");
    internal static unsafe TbRxClass* vaDbProfileCustom() => Kernel.Class("VaDbProfileCustom");
    internal static unsafe TbRxClass* vaDbProfileRectangular() => Kernel.Class("VaDbProfileRectangular");
    internal static unsafe TbRxClass* vaDbProfileRectangularHollow() => Kernel.Class("VaDbProfileRectangularHollow");
    internal static unsafe TbRxClass* vaDbProfileCircular() => Kernel.Class("VaDbProfileCircular");
    internal static unsafe TbRxClass* vaDbProfileCircularHollow() => Kernel.Class("VaDbProfileCircularHollow");
    internal static unsafe TbRxClass* vaDbProfileIShape() => Kernel.Class("VaDbProfileIShape");
    internal static unsafe TbRxClass* vaDbProfileLShape() => Kernel.Class("VaDbProfileLShape");
    internal static unsafe TbRxClass* vaDbProfileTShape() => Kernel.Class("VaDbProfileTShape");
    internal static unsafe TbRxClass* vaDbProfileUShape() => Kernel.Class("VaDbProfileUShape");
    internal static unsafe TbRxClass* vaDbProfile90Arc() => Kernel.Class("VaDbProfile90Arc");
    internal static unsafe TbRxClass* vaDbProfileGothic() => Kernel.Class("VaDbProfileGothic");
    internal static unsafe TbRxClass* vaDbProfileRomanic() => Kernel.Class("VaDbProfileRomanic");
    /// <summary>
    /// Takes two descriptors from the getters above; for example,
    /// whereClassIsDerivedFrom(DoorClass(), vadbGetOpeningClass()) asks whether a door's class
    /// derives from the opening class, the derivation IsKindOf relies on.
    /// </summary>
    internal static unsafe bool whereClassIsDerivedFrom(TbRxClass* pClass, TbRxClass* pParent) => Kernel.IsDerivedFrom(pClass, pParent);

    // Protocol extensions

    internal static unsafe TbRxClass* TbRfReflection_desc() => Kernel.ExtensionClass("TbRfReflectionPE");
    /// <summary>
    /// Extension descriptors are looked up through Kernel.ExtensionClass, not Kernel.Class. Pass
    /// the result as pExtension to one of the two queryX calls below.
    /// </summary>
    internal static unsafe TbRxClass* TbRxClassDetailsPE_desc() => Kernel.ExtensionClass("TbRxClassDetailsPE");
    internal static unsafe TbRxClass* TbDbObjectDetailsPE_desc() => Kernel.ExtensionClass("TbDbObjectDetailsPE");
    internal static unsafe TbRxClass* VaDbOpeningHostPE_desc() => Kernel.ExtensionClass("VaDbOpeningHostPE");
    /// <summary>
    /// The class-level query takes a class descriptor; the object-level query below takes an
    /// object, so the extension it finds can depend on the object's own class.
    /// </summary>
    internal static unsafe TbRxObject* TbRxClass_queryX(TbRxClass* pClass, TbRxClass* pExtension) => Kernel.QueryX(pClass, pExtension);
    internal static unsafe TbRxObject* TbDbObject_queryX(TbRxObject* pObject, TbRxClass* pExtension) => Kernel.QueryX(pObject, pExtension);

    // Objects and documents

    internal static unsafe ErrorStatus tbdbOpenTbDbEntity(TbDbEntity** pEnt, TbDbObjectId id, TbDb.OpenMode mode, bool openErased) => Kernel.Open((void**)pEnt, id, openErased);
    /// <summary>
    /// Both open calls share Kernel.Open by casting the caller's typed out-pointer to void**. The
    /// opened object is written through pEnt or pObj, and openErased is forwarded as given.
    /// </summary>
    internal static unsafe ErrorStatus tbdbOpenTbDbObject(TbDbObject** pObj, TbDbObjectId id, TbDb.OpenMode mode, bool openErased) => Kernel.Open((void**)pObj, id, openErased);
    internal static unsafe void EntityDtor(TbDbObject* pObject) => Kernel.Destroy(pObject);
    /// <summary>
    /// Call order: TbApGetDocument turns a Rhino document pointer into a kernel document, and only
    /// that document can be passed to TbApGetDatabase together with the worksession serial number.
    /// </summary>
    internal static unsafe TbApDocument* TbApGetDocument(void* pRhinoDoc) => Kernel.Document(pRhinoDoc);
    internal static unsafe TbDbDatabase* TbApGetDatabase(TbApDocument* pDocument, uint worksessionSerialNumber) => Kernel.DatabaseOf(pDocument, worksessionSerialNumber);
    internal static unsafe void* tbdbHostApplicationServices() => Kernel.HostApplicationServices();
    /// <summary>
    /// The database arrives as a 64-bit integer holding its address, not as a typed pointer.
    /// </summary>
    internal static unsafe void TbDbHostApplicationServices_setWorkingDatabase(void* pServices, long pDatabase) => Kernel.SetWorkingDatabase(pServices, pDatabase);
    internal static unsafe TbDbSymbolUtilities.Services* TbDbSymbolUtilitiesServices() => Kernel.SymbolUtilities();

    // Geometry

    internal static unsafe TbGeExternalEntity3d* TbGeExternalEntity3d_Ctor_ExternalEntity(TbGeExternalEntity3d* pThis, void* pGeometry, TbGe.ExternalEntityKind kind, bool isOwner, bool isConst) => Kernel.ExternalEntity(pThis, pGeometry, kind, isOwner, isConst);
    /// <summary>
    /// Each destructor below calls the Kernel.Destroy overload for its geometry type.
    /// </summary>
    internal static unsafe void TbGeCurve3d_Dtor(TbGeCurve3d* pCurve) => Kernel.Destroy(pCurve);
    internal static unsafe void TbGeCurve2d_Dtor(TbGeCurve2d* pCurve) => Kernel.Destroy(pCurve);
    internal static unsafe void TbGeExternalEntity3d_Dtor(TbGeExternalEntity3d* pEntity) => Kernel.Destroy(pEntity);
    internal static unsafe void TbGeBrepSolid_Dtor(TbGeBrepSolid* pSolid) => Kernel.Destroy(pSolid);
    internal static unsafe TbGe.EntityId TbGeExternalEntity3d_type(TbGeExternalEntity3d* pEntity) => Kernel.EntityType(pEntity);
    internal static unsafe void TbGeScale3d_set(TbGeScale3d* pScale, double x, double y, double z) => Kernel.SetScale(pScale, x, y, z);
    /// <summary>
    /// The shape's geometry comes back as a RhinoCommon object, ready for Grasshopper, rather than
    /// as a kernel pointer.
    /// </summary>
    internal static unsafe Rhino.Geometry.GeometryBase VaDbShape_geometry(VaDbShape* pShape) => Kernel.ShapeGeometry(pShape);

    // Grid assemblies (curtain wall cells)

    internal static unsafe VaDbGridAssemblyInfill* VaDbGridAssemblyInfillCtor(VaDbGridAssemblyInfill* pThis) => Kernel.Construct(pThis, "VaDbGridAssemblyInfill");
    /// <summary>
    /// Argument order matters: values are copied from pSource into pDestination, so swapping the
    /// two overwrites the source.
    /// </summary>
    internal static unsafe ErrorStatus GridAssemblyClone(VaDbGridAssembly* pSource, VaDbGridAssembly* pDestination) => Kernel.CopyValues(pSource, pDestination);
    /// <summary>
    /// The four setters below store an enum under the kernel property named by the string, so the
    /// string must match that property's name exactly.
    /// </summary>
    internal static unsafe ErrorStatus GridAssemblySetDivisionMethod(VaDbGridAssembly* pGrid, VaDbGridAssembly.DivisionType type) => Kernel.Set(pGrid, "DivisionType", type);
    internal static unsafe ErrorStatus GridAssemblySetFitType(VaDbGridAssembly* pGrid, VaDbGridAssembly.Orientation orientation) => Kernel.Set(pGrid, "Orientation", orientation);
    internal static unsafe ErrorStatus GridAssemblySetStartEndFitType(VaDbGridAssembly* pGrid, VaDbGridAssembly.StartEndFit fit) => Kernel.Set(pGrid, "StartEndFit", fit);
    internal static unsafe ErrorStatus GridAssemblySetRowFitType(VaDbGridAssembly* pGrid, VaDbGridAssembly.FitType fit) => Kernel.Set(pGrid, "RowFit", fit);
    internal static unsafe ErrorStatus GridAssemblySetCellSize(VaDbGridAssembly* pGrid, double size) => Kernel.SetPositive(pGrid, "CellSize", size);
    /// <summary>
    /// The count is checked here, not in the kernel call: 0 or -3 returns eInvalidInput and writes
    /// nothing, while 5 is stored as CellCount. Cell size, above, is passed to SetPositive instead.
    /// </summary>
    internal static unsafe ErrorStatus GridAssemblySetCellCount(VaDbGridAssembly* pGrid, int count) => count > 0 ? Kernel.Set(pGrid, "CellCount", count) : ErrorStatus.eInvalidInput;
    /// <summary>
    /// This setter and the next return nothing, so whatever Kernel.Set reports does not reach the
    /// caller.
    /// </summary>
    internal static unsafe void GridAssemblySetInnerPerimeter(VaDbGridAssembly* pGrid, bool innerPerimeter) => Kernel.Set(pGrid, "InnerPerimeter", innerPerimeter);
    internal static unsafe void GridAssemblyInfillSetInfillType(VaDbGridAssemblyInfill* pInfill, VaDbGridAssemblyInfill.InfillType type) => Kernel.Set(pInfill, "InfillType", type);

    // Products

    internal static unsafe ErrorStatus VaDbProduct_setStyle(VaDbProduct* pProduct, TbDbObjectId styleId) => Kernel.SetStyle(pProduct, styleId);
    internal static unsafe ErrorStatus VaDbWall_setPathCurve(VaDbWall* pWall, TbGeCurve3d* pPathCurve, bool updateGeometry) => Kernel.SetCurve(pWall, "PathCurve", pPathCurve);
    /// <summary>
    /// Alignment offset and elevation go through plain Set, so this code accepts negative values;
    /// height goes through SetPositive.
    /// </summary>
    internal static unsafe ErrorStatus VaDbWall_setAlignment(VaDbWall* pWall, VaDbWall.Alignment alignment) => Kernel.Set(pWall, "Alignment", alignment);
    internal static unsafe ErrorStatus VaDbWall_setAlignmentOffset(VaDbWall* pWall, double alignmentOffset) => Kernel.Set(pWall, "AlignmentOffset", alignmentOffset);
    internal static unsafe ErrorStatus VaDbWall_setHeight(VaDbWall* pWall, double height) => Kernel.SetPositive(pWall, "Height", height);
    internal static unsafe ErrorStatus VaDbWall_setElevation(VaDbWall* pWall, double elevation) => Kernel.Set(pWall, "Elevation", elevation);

    // Style tables

    internal static unsafe void vadbGetStyleTableId(TbDbObjectId* pTableId, TbRxClass* pStyleClass, TbDbDatabase* pDatabase) => Kernel.StyleTableId(pTableId, pStyleClass, pDatabase);
    /// <summary>
    /// Each style-table function writes the id of the table for its style class into *pTableId
    /// instead of returning it, so the caller supplies the storage. The class-pointer variant above
    /// picks the table from a descriptor instead of a name.
    /// </summary>
    internal static unsafe void vadbGetWallStyleTableId(TbDbObjectId* pTableId, TbDbDatabase* pDatabase, bool create) => Kernel.StyleTableId(pTableId, "VaDbWallStyle", pDatabase);
    internal static unsafe void vadbGetCurtainWallStyleTableId(TbDbObjectId* pTableId, TbDbDatabase* pDatabase) => Kernel.StyleTableId(pTableId, "VaDbCurtainWallStyle", pDatabase);
    internal static unsafe void vadbGetBeamStyleTableId(TbDbObjectId* pTableId, TbDbDatabase* pDatabase, bool create) => Kernel.StyleTableId(pTableId, "VaDbBeamStyle", pDatabase);
    internal static unsafe void vadbGetColumnStyleTableId(TbDbObjectId* pTableId, TbDbDatabase* pDatabase, bool create) => Kernel.StyleTableId(pTableId, "VaDbColumnStyle", pDatabase);
    internal static unsafe void vadbGetDoorStyleTableId(TbDbObjectId* pTableId, TbDbDatabase* pDatabase, bool create) => Kernel.StyleTableId(pTableId, "VaDbDoorStyle", pDatabase);
    internal static unsafe void vadbGetWindowStyleTableId(TbDbObjectId* pTableId, TbDbDatabase* pDatabase, bool create) => Kernel.StyleTableId(pTableId, "VaDbWindowStyle", pDatabase);
    internal static unsafe void vadbGetOpeningStyleTableId(TbDbObjectId* pTableId, TbDbDatabase* pDatabase, bool create) => Kernel.StyleTableId(pTableId, "VaDbOpeningStyle", pDatabase);
    internal static unsafe void vadbGetSlabStyleTableId(TbDbObjectId* pTableId, TbDbDatabase* pDatabase, bool create) => Kernel.StyleTableId(pTableId, "VaDbSlabStyle", pDatabase);
    internal static unsafe void vadbGetRoofStyleTableId(TbDbObjectId* pTableId, TbDbDatabase* pDatabase) => Kernel.StyleTableId(pTableId, "VaDbRoofStyle", pDatabase);
    internal static unsafe void vadbGetStairStyleTableId(TbDbObjectId* pTableId, TbDbDatabase* pDatabase, bool create) => Kernel.StyleTableId(pTableId, "VaDbStairStyle", pDatabase);
    internal static unsafe void vadbGetRailingStyleTableId(TbDbObjectId* pTableId, TbDbDatabase* pDatabase) => Kernel.StyleTableId(pTableId, "VaDbRailingStyle", pDatabase);
    internal static unsafe void vadbGetFurnitureStyleTableId(TbDbObjectId* pTableId, TbDbDatabase* pDatabase, bool create) => Kernel.StyleTableId(pTableId, "VaDbFurnitureStyle", pDatabase);
    internal static unsafe void vadbGetUserElementStyleTableId(TbDbObjectId* pTableId, TbDbDatabase* pDatabase, bool create) => Kernel.StyleTableId(pTableId, "VaDbUserElementStyle", pDatabase);
    internal static unsafe void vadbGetUserAnnotationStyleTableId(TbDbObjectId* pTableId, TbDbDatabase* pDatabase) => Kernel.StyleTableId(pTableId, "VaDbUserAnnotationStyle", pDatabase);
    internal static unsafe void vadbGetSpaceStyleTableId(TbDbObjectId* pTableId, TbDbDatabase* pDatabase) => Kernel.StyleTableId(pTableId, "VaDbSpaceStyle", pDatabase);
    internal static unsafe void vadbGetSectionStyleTableId(TbDbObjectId* pTableId, TbDbDatabase* pDatabase) => Kernel.StyleTableId(pTableId, "VaDbSectionStyle", pDatabase);
    internal static unsafe void vadbGetSectionViewStyleTableId(TbDbObjectId* pTableId, TbDbDatabase* pDatabase) => Kernel.StyleTableId(pTableId, "VaDbSectionViewStyle", pDatabase);
    internal static unsafe void vadbGetPlanViewStyleTableId(TbDbObjectId* pTableId, TbDbDatabase* pDatabase) => Kernel.StyleTableId(pTableId, "VaDbPlanViewStyle", pDatabase);
    internal static unsafe void vadbGetCurveGuideStyleTableId(TbDbObjectId* pTableId, TbDbDatabase* pDatabase) => Kernel.StyleTableId(pTableId, "VaDbCurveGuideStyle", pDatabase);

    // Blocks

    /// <summary>The active document's default block, which stands for "the style's own" where a block or a profile is asked for.</summary>
    internal static TbDbObjectId DefaultBlock => Kernel.DefaultBlock(Tibo.Database.Active);

    // Ids, vectors and errors

    internal static unsafe int ObjectIdArrayLength(TbDbObjectIdArray* pArray) => pArray == null ? 0 : pArray->length;
    /// <summary>
    /// Each id is read as 8 bytes from data, so index 3 points 24 bytes past data. The index must
    /// lie from 0 to length - 1, and the array must not be null, because nothing here checks
    /// either.
    /// </summary>
    internal static unsafe TbDbObjectId* ObjectIdArrayAt(TbDbObjectIdArray* pArray, int index) => (TbDbObjectId*)(pArray->data + index * 8L);
    internal static unsafe void ObjectIdInit(TbDbObjectId* pId) => TbDbObjectId.vanew(pId);
    /// <summary>
    /// The raw pointer value is wrapped in a new TbDbObjectId and written over *pId.
    /// </summary>
    internal static unsafe void ObjectIdSet(TbDbObjectId* pId, IntPtr value) => *pId = new TbDbObjectId(value);
    /// <summary>
    /// Both vector setters write a whole new struct, so every component is replaced, not only the
    /// ones given.
    /// </summary>
    internal static unsafe void Vector2dInit(TbGeVector2d* pVector, double x, double y) => *pVector = new TbGeVector2d { x = x, y = y };
    internal static unsafe void Vector3dInit(TbGeVector3d* pVector, double x, double y, double z) => *pVector = new TbGeVector3d { x = x, y = y, z = z };
    /// <summary>
    /// The text for status comes back as a kernel character pointer, which the caller reads.
    /// </summary>
    internal static unsafe char* tiboErrorStatusText(ErrorStatus status) => Kernel.ErrorStatusText(status);
}
