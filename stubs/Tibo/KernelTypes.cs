// Stand-in for the BIM kernel's native classes and enums (the kernel is not rebuilt). Classes are
// opaque: the plug-in only holds pointers to them, which the registry resolves. Value types keep
// the layout the plug-in reads (points and vectors of doubles; an array's first 8 bytes point to
// its data, followed by its length). Enums carry the members the plug-in names, with the codes its
// components document; where the plug-in spells a member two ways, both share the value.
using System;

public struct TbDbStub { }
public struct TbDbCurve { }
public struct TbDb3dSolid { }
public struct TbDbDimension { }
public struct TbDbDatabaseReactor { }
public struct TbDbObjectDetailsPE { }
public struct TbDbWorkingDatabase { long m_database; }
public struct TbDbHardOwnershipId { long m_stub; }
public struct TbDbUUID { long m_low; long m_high; }
public struct _GUID { long m_low; long m_high; }
public struct TbDbDimData { long m_dimension; }
public struct TbDbGripData { TbGePoint3d m_point; }
public struct TbCmTransparency { byte m_alpha; }
public struct TbRfReflectionPE { }
public struct TbRxClassDetailsPE { }
public struct TbApDocument { }
public struct TbApDocManagerReactor { }

public struct TbGePoint3d { public double x, y, z; }
public struct TbGeVector3d { public double x, y, z; }
public struct TbGeVector2d { public double x, y; }
public struct TbGeScale3d { public double sx, sy, sz; }
public struct TbGeCurve3d { long m_entity; long m_owner; }
public struct TbGeCurve2d { long m_entity; long m_owner; }
public struct TbGeExternalEntity3d { long m_entity; long m_owner; }
public struct TbGeBrepEnt { long m_entity; long m_owner; }
public struct TbGeBrepSolid { long m_entity; long m_owner; }
public struct TbGeBrepSurface { long m_entity; long m_owner; }

/// <summary>A native array: its data pointer, then its length.</summary>
public struct ObjectIdArray { public long data; public int length; public int capacity; }
public struct TbDbObjectIdArray { public long data; public int length; public int capacity; }
public struct GePoint3dArray { public long data; public int length; public int capacity; }
public struct GeVector3dArray { public long data; public int length; public int capacity; }
public struct GeCurve3dArray { public long data; public int length; public int capacity; }
public struct GeCurve2dArray { public long data; public int length; public int capacity; }
public struct DbCurveArray { public long data; public int length; public int capacity; }
public struct Db3dSolidArray { public long data; public int length; public int capacity; }
public struct DbDatabaseArray { public long data; public int length; public int capacity; }
public struct RxClassArray { public long data; public int length; public int capacity; }
public struct VaDbElementArray { public long data; public int length; public int capacity; }
public struct BufferPointerHolder { public long data; public int length; public int capacity; }
public struct ElementArrayHandle { public long data; public int length; public int capacity; }
public struct ShapeArrayHandle { public long data; public int length; public int capacity; }
public struct PointerArrayHandle { public long data; public int length; public int capacity; }
public struct EntityArrayHandle { public long data; public int length; public int capacity; }
public struct ReleasableHandleBuffer { public long data; public int length; public int capacity; }

/// <summary>Buffers of one 8-byte slot (a string pointer or a GC handle).</summary>
public struct StringBufferHandle { long m_value; }
public struct FieldInfoHandleBuffer { long m_value; }
public struct PropertyInfoHandleBuffer { long m_value; }
public struct MethodInfoHandleBuffer { long m_value; }
public struct ModuleErrorHandle { long m_value; }

public struct VaDbProduct { }
public struct VaDbElement { }
public struct VaDbComponent { }
public struct VaDbShape { }
public struct VaDbProfile { }
public struct VaDbOpeningHostPE { }

public struct VaDbWall
{
    public enum Alignment { kCenter = 1 }
}

public struct VaDbCurtainWall
{
    public enum Alignment { kCenter = 1 }
}

public struct VaDbBeam
{
    public enum ProfileAlignment { kMiddleCenter = 4 }
}

public struct VaDbColumn
{
    public enum Alignment { kMiddleCenter = 4 }
    public enum InsertMark { kTriangular = 1 }
}

public struct VaDbOpening
{
    public enum VerticalAlignment { kBottom = 0, kTop = 1 }
    public enum HorizontalAlignment { kLeft = 0, kCenter = 1, kRight = 2 }
    /// <summary>Insertion alignment in the host.</summary>
    public enum Alignment { kInterior = 0, kCenter = 1, kExterior = 2 }
    public enum OpeningSide { kLeft = 0 }
}

public struct VaDbRailing
{
    public enum Alignment { kExterior = 0, kCenter = 1, kInterior = 2 }
}

public struct VaDbStair
{
    public enum Alignment { kCenter = 1 }
}

public struct VaDbSlab
{
    public enum Alignment { kTop = 0, kCenter = 1, kBottom = 2 }
}

public struct VaDbSlabStyle
{
    /// <summary>0 = square, 1 = plumb, 2 = flat; 255 = as the style says.</summary>
    public enum EdgeCutType { kVertical = 1, EdgeDirection = 2, ByStyle = 255 }
}

public struct VaDbRoof
{
    /// <summary>0 = shed (one slope), 1 = gable (two slopes), 2 = hip (four slopes).</summary>
    public enum RoofType { Flat = 0, Gable = 1, Hip = 2 }
}

public struct VaDbPlanView
{
    public enum PlanType { Floor = 0 }
}

public struct VaDbCurtainWallStyle
{
    public enum PanelStyle { OnSlabEdge = 0, Straight = 1 }
    public enum PanelAlignment { Bottom = 0, Middle = 1, Top = 2 }
}

public struct VaDbGridAssembly
{
    public enum DivisionType { CELL_COUNT, CELL_SIZE, MAX_CELL_SIZE, MIN_CELL_SIZE }
    public enum Orientation { VERTICAL, HORIZONTAL }
    /// <summary>How the last cell fits: 0 = trimmed, 1 = extended.</summary>
    public enum FitType { TRIM_LAST_CELL = 0 }
    public enum StartEndFit { END_FIT_IS_FORCED, START_FIT_IS_FORCED, MIDDLE_FIT_IS_FORCED }
}

public struct VaDbGridAssemblyInfill
{
    /// <summary>0 = a single panel, 1 = empty, 2 = a curtain wall.</summary>
    public enum InfillType { WALL_PROFILE = 0, eCurtainWall = 2 }
}

namespace TbDb
{
    public enum OpenMode { }

    /// <summary>What an add or subtract operation does with its operands: 0 = add them, 1 = take
    /// them away.</summary>
    public enum BoolOperType
    {
        Add = 0, UNION = 0,
        Subtract = 1, eSubtract = 1, foSubtract = 1,
    }

    /// <summary>A unit of the database: its id in the first 16 bits.</summary>
    public struct UnitsValue { ulong m_value; }
}

namespace TbGe
{
    public enum EntityId { kEntity, kCurve, kNurbsCurve, kSurface, kBrep, kBrepSurface, kLayer, kExternal }
    public enum ExternalEntityKind { kTbGeNurbsCurveId, eExternalBrepSurface }
}

namespace VaDb
{
    public struct Version { ushort m_value; }
}

namespace TbDbSymbolUtilities
{
    public struct Services { }
}

namespace CppStandard
{
    public struct exception_ptr { long m_data; long m_count; }
    public struct un { }
    public struct agp { }
    public struct ago { }
    public struct _Iterator_base12 { long m_proxy; }
}

/// <summary>The C runtime's startup states.</summary>
public enum __scrt_native_startup_state { __scrt_uninitialized, __scrt_initializing, __scrt_initialized }
