using System;
using Rhino.DocObjects;

/// <summary>
/// The kernel's entry points that Script calls: the document's overhead display settings of the
/// kernel's elements, kept in the active document's kernel database.
/// </summary>
internal partial class Module1
{
    const string ColorSource = "ElementsOverheadColorSource";
    const string LinetypeSource = "ElementsOverheadLinetypeSource";
    const string LinetypeIndex = "ElementsOverheadLinetypeIndex";
    const string PlotWeightSource = "ElementsOverheadPlotWeightSource";
    const string PlotWeight = "ElementsOverheadPlotWeight";
    const string PlotColorSource = "ElementsOverheadPlotColorSource";

    static Tibo.Database Database
    {
        get { return Tibo.Database.Active; }
    }

    internal static bool VA_Init()
    {
        return Database != null;
    }

    /// <summary>
    /// Stores a source only if it is one of the enum's values.
    /// </summary>
    static bool SetSource<T>(string key, T source) where T : struct
    {
        if (!Enum.IsDefined(typeof(T), source))
            return false;
        Database.Settings[key] = source;
        return true;
    }

    internal static bool VA_SetElementsOverheadColorSource(ObjectColorSource colorSource)
    {
        return SetSource(ColorSource, colorSource);
    }

    internal static bool VA_SetElementsOverheadLinetypeSource(ObjectLinetypeSource linetypeSource)
    {
        return SetSource(LinetypeSource, linetypeSource);
    }

    /// <summary>
    /// -1 stands for the continuous linetype, as in Rhino, and is the default.
    /// </summary>
    internal static int VA_GetElementsOverheadLinetypeIndex()
    {
        return Database.Setting(LinetypeIndex, -1);
    }

    internal static bool VA_SetElementsOverheadLinetypeIndex(int linetypeIndex)
    {
        if (linetypeIndex < -1)
            return false;
        Database.Settings[LinetypeIndex] = linetypeIndex;
        return true;
    }

    internal static bool VA_SetElementsOverheadPlotWeightSource(ObjectPlotWeightSource plotWeightSource)
    {
        return SetSource(PlotWeightSource, plotWeightSource);
    }

    /// <summary>
    /// The stored weight applies when the source is the object itself; from the layer or the
    /// parent the default weight, 0, applies.
    /// </summary>
    internal static double VA_GetElementsOverheadPlotWeight()
    {
        ObjectPlotWeightSource source = Database.Setting(PlotWeightSource, ObjectPlotWeightSource.PlotWeightFromLayer);
        return source == ObjectPlotWeightSource.PlotWeightFromObject ? Database.Setting(PlotWeight, 0.0) : 0.0;
    }

    /// <summary>
    /// As in Rhino, a weight is 0 (the default), positive, or -1 (not plotted).
    /// </summary>
    internal static bool VA_SetElementsOverheadPlotWeight(double plotWeight)
    {
        if (!(plotWeight >= 0.0 || plotWeight == -1.0))
            return false;
        Database.Settings[PlotWeight] = plotWeight;
        return true;
    }

    internal static bool VA_SetElementsOverheadPlotColorSource(ObjectPlotColorSource plotColorSource)
    {
        return SetSource(PlotColorSource, plotColorSource);
    }
}
