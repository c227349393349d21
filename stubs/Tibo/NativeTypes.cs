// Stand-in for the BIM kernel's native value types (the kernel is not rebuilt), with the layout
// the plug-in reads: an object id and a handle are 8 bytes each; the opaque native classes are
// empty structs, used only through pointers that the registry resolves.
using System;

/// <summary>An object's id: 8 bytes, the address that stands for the object; zero is null.</summary>
public unsafe struct TbDbObjectId : IEquatable<TbDbObjectId>
{
    long m_stub;

    public TbDbObjectId(long stub) { m_stub = stub; }
    public TbDbObjectId(IntPtr stub) { m_stub = (long)stub; }

    public static readonly TbDbObjectId Null = new TbDbObjectId(0);

    public long Value { get { return m_stub; } }
    public bool IsNull { get { return m_stub == 0; } }

    /// <summary>Constructs a null id in the caller's storage.</summary>
    public static void vanew(TbDbObjectId* pointer) { *(long*)pointer = 0; }

    public static explicit operator long(TbDbObjectId id) { return id.m_stub; }
    public static explicit operator IntPtr(TbDbObjectId id) { return (IntPtr)id.m_stub; }
    public static bool operator ==(TbDbObjectId a, TbDbObjectId b) { return a.m_stub == b.m_stub; }
    public static bool operator !=(TbDbObjectId a, TbDbObjectId b) { return a.m_stub != b.m_stub; }
    public bool Equals(TbDbObjectId other) { return m_stub == other.m_stub; }
    public override bool Equals(object obj) { return obj is TbDbObjectId id && id.m_stub == m_stub; }
    public override int GetHashCode() { return m_stub.GetHashCode(); }
    public override string ToString() { return "0x" + m_stub.ToString("x"); }
}

/// <summary>An object's handle: 8 bytes, unique in its database and kept across sessions.</summary>
public struct TbDbHandle : IEquatable<TbDbHandle>
{
    long m_value;

    public TbDbHandle(long value) { m_value = value; }

    public long Value { get { return m_value; } }
    public bool IsNull { get { return m_value == 0; } }

    public bool Equals(TbDbHandle other) { return m_value == other.m_value; }
    public override bool Equals(object obj) { return obj is TbDbHandle h && h.m_value == m_value; }
    public override int GetHashCode() { return m_value.GetHashCode(); }
    public override string ToString() { return m_value.ToString("X"); }
}

/// <summary>A class of the kernel's run-time type system.</summary>
public unsafe struct TbRxClass
{
    /// <summary>The slab class, by the kernel's own accessor.</summary>
    public static TbRxClass* TS_rxSlab() { return Tibo.RxClass.Ptr("VaDbSlab"); }
}
public struct TbRxObject { }
public struct TbDbDatabase { }
public struct TbDbObject { }
public struct TbDbEntity { }
