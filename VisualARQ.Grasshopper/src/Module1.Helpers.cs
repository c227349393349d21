using System;
using System.Reflection;
using VisualARQ.Grasshopper.Parameters;

/// <summary>
/// The module's own helpers that the rest of it calls.
/// </summary>
internal partial class Module1
{
    /// <summary>
    /// Tells the pipeline whose database reactor this is that a kernel object changed.
    /// </summary>
    internal static unsafe void add_pipeline(GhVaPipelineDatabaseReactor* e, TbDbObject* dbObj)
    {
        GhVaPipeline pipeline = Tibo.Registry.Get<GhVaPipeline>(e);
        Tibo.DbObject obj = Tibo.DbObject.From(dbObj);
        if (pipeline != null && obj != null)
            pipeline.UpdatedObject(obj.Id);
    }

    /// <summary>
    /// The value of the type's public static property (or field) of this name; the type's default
    /// when it has none.
    /// </summary>
    internal static T getProperty<T>(Type type, string pPropertyName)
    {
        PropertyInfo property = type.GetProperty(pPropertyName, BindingFlags.Public | BindingFlags.Static);
        if (property != null)
            return (T)property.GetValue(null, null);
        FieldInfo field = type.GetField(pPropertyName, BindingFlags.Public | BindingFlags.Static);
        return field != null ? (T)field.GetValue(null) : default(T);
    }

    internal static unsafe Tibo.ErrorStatus tbutUpdString(char* pInput, char** pOutput)
    {
        Tibo.Crt.UpdateString(pInput, pOutput);
        return Tibo.ErrorStatus.eOk;
    }
}
