using Tibo;

/// <summary>
/// The kernel functions of curtain walls, each passed on to the kernel.
/// </summary>
internal partial class Module1
{
    // Grid assemblies (curtain wall cells)

    internal static unsafe ErrorStatus GridAssemblySetInfill(VaDbGridAssembly* pGrid, VaDbGridAssemblyInfill* pInfill) => CurtainWalls.SetInfill(pGrid, pInfill);
    internal static unsafe ErrorStatus GridAssemblyInfillSetThickness(VaDbGridAssemblyInfill* pInfill, double thickness) => Kernel.SetPositive(pInfill, "Thickness", thickness);
    internal static unsafe ErrorStatus GridAssemblyInfillSetStyle(VaDbGridAssemblyInfill* pInfill, TbDbObjectId styleId) => Kernel.SetStyle(pInfill, styleId);
}
