/*
 * Wraps the kernel setters for beams, columns and beam and column styles as one-line functions
 * that return an ErrorStatus, passing the object pointer and, for most, a property name to Kernel
 * or BeamsColumns. StyleSetProfiles copies a list of profiles into a native id array on the stack
 * and sets the profile before the sizes. ConfigureBeam and ConfigureColumn read the option's
 * values into locals first, then call the setters in a fixed order, starting with the style. Each
 * step runs only while the status is still eOk, so the first failure is returned and the later
 * setters are skipped, while changes from earlier steps are kept.
 */
using System;
using Tibo;

/// <summary>
/// The kernel functions of beams, columns and their styles, each passed on to the kernel; and the
/// set-up of a beam or a column from its options.
/// </summary>
internal partial class Module1
{
    // Beams

    internal static unsafe ErrorStatus BeamSetPathCurve(VaDbBeam* pBeam, TbGeCurve3d* pPathCurve) => Kernel.SetCurve(pBeam, "PathCurve", pPathCurve);
    internal static unsafe ErrorStatus BeamSetProfile(VaDbBeam* pBeam, TbDbObjectId profileId) => BeamsColumns.SetProfile(pBeam, "Profile", profileId);
    internal static unsafe ErrorStatus BeamSetAlignment(VaDbBeam* pBeam, VaDbBeam.ProfileAlignment alignment) => BeamsColumns.SetAlignment(pBeam, alignment);
    /// <summary>
    /// A beam's rotation is kept under "ProfileRoll", whereas a column's is kept under "Rotation".
    /// </summary>
    internal static unsafe ErrorStatus BeamSetRotation(VaDbBeam* pBeam, double rotation) => Kernel.Set(pBeam, "ProfileRoll", rotation);
    internal static unsafe ErrorStatus BeamSetAlignmentOffset(VaDbBeam* pBeam, TbGeVector2d* pOffset) => BeamsColumns.SetOffset(pBeam, pOffset);
    internal static unsafe ErrorStatus BeamSetMirrored(VaDbBeam* pBeam, bool mirrored) => Kernel.Set(pBeam, "Mirrored", mirrored);
    /// <summary>
    /// The start and end cuts share one setter and differ only in the property name.
    /// </summary>
    internal static unsafe ErrorStatus BeamSetStartCut(VaDbBeam* pBeam, TbGeVector3d* pCut) => BeamsColumns.SetCut(pBeam, "StartCut", pCut);
    internal static unsafe ErrorStatus BeamSetEndCut(VaDbBeam* pBeam, TbGeVector3d* pCut) => BeamsColumns.SetCut(pBeam, "EndCut", pCut);

    // Columns

    internal static unsafe ErrorStatus ColumnSetPlane(VaDbColumn* pColumn, Rhino.Geometry.Plane plane) => BeamsColumns.SetPlane(pColumn, plane);
    internal static unsafe ErrorStatus ColumnSetProfile(VaDbColumn* pColumn, TbDbObjectId profileId) => BeamsColumns.SetProfile(pColumn, "Profile", profileId);
    internal static unsafe ErrorStatus ColumnSetAlignment(VaDbColumn* pColumn, VaDbColumn.Alignment alignment) => BeamsColumns.SetAlignment(pColumn, alignment);
    internal static unsafe ErrorStatus ColumnSetRotation(VaDbColumn* pColumn, double rotation) => Kernel.Set(pColumn, "Rotation", rotation);
    /// <summary>
    /// Unlike the other plain values, height goes through SetPositive; ConfigureColumn only calls
    /// this when the option's height is above zero.
    /// </summary>
    internal static unsafe ErrorStatus ColumnSetHeight(VaDbColumn* pColumn, double height) => Kernel.SetPositive(pColumn, "Height", height);
    internal static unsafe ErrorStatus ColumnSetAlignmentOffset(VaDbColumn* pColumn, TbGeVector2d* pOffset) => BeamsColumns.SetOffset(pColumn, pOffset);
    internal static unsafe ErrorStatus ColumnSetMirrored(VaDbColumn* pColumn, bool mirrored) => Kernel.Set(pColumn, "Mirrored", mirrored);
    internal static unsafe ErrorStatus ColumnSetInsertMark(VaDbColumn* pColumn, VaDbColumn.InsertMark mark) => Kernel.Set(pColumn, "InsertMark", mark);

    // Beam and column styles

    internal static unsafe ErrorStatus StyleSetProfile(VaDbComponent* pStyle, TbDbObjectId profileId) => BeamsColumns.SetProfile(pStyle, "Profile", profileId);
    /// <summary>
    /// Sizes are stored as a list of profile ids under "Sizes", which StyleGetProfileSizes reads
    /// back from the same key.
    /// </summary>
    internal static unsafe ErrorStatus StyleSetProfileSizes(VaDbComponent* pStyle, TbDbObjectIdArray* pSizes) => BeamsColumns.SetProfiles(pStyle, "Sizes", pSizes);
    internal static unsafe ErrorStatus StyleGetProfileSizes(VaDbComponent* pStyle, TbDbObjectIdArray* pSizes) => BeamsColumns.GetProfiles(pStyle, "Sizes", pSizes);

    /// <summary>
    /// Sets a beam or column style's profile, then its sizes, in order; the first failing status
    /// is returned.
    /// </summary>
    internal static unsafe ErrorStatus StyleSetProfiles(VaDbComponent* pStyle, TbDbObjectId profileId, System.Collections.Generic.List<VisualARQ.Grasshopper.Types.VA_Profile> sizes)
    {
        // At least one slot is reserved so the pointer always refers to a buffer, even for an
        // empty list; the array's length then stays 0.
        TbDbObjectId* pIds = stackalloc TbDbObjectId[Math.Max(1, sizes.Count)];
        // A null entry in the list becomes TbDbObjectId.Null instead of failing here.
        for (int i = 0; i < sizes.Count; i++)
            pIds[i] = sizes[i] == null ? TbDbObjectId.Null : sizes[i].Id;
        // The array holds the stack address as a long, with length and capacity both equal to the
        // count; the buffer lives only until this method returns, so the kernel call below must
        // finish with it first.
        TbDbObjectIdArray ids = new TbDbObjectIdArray { data = (long)pIds, length = sizes.Count, capacity = sizes.Count };
        // The sizes are only set once the profile is accepted; if the profile fails, its status is
        // returned and the sizes stay as they were.
        ErrorStatus status = StyleSetProfile(pStyle, profileId);
        if (status == ErrorStatus.eOk)
            status = StyleSetProfileSizes(pStyle, &ids);
        return status;
    }

    /// <summary>
    /// Sets up a beam: style, path, then each value of the options in turn; the first failing
    /// status is returned and the steps after it are not taken.
    /// </summary>
    internal static unsafe ErrorStatus ConfigureBeam(VaDbBeam* pBeam, TbDbObjectId styleId, TbGeCurve3d* pGePathCurve, VisualARQ.Grasshopper.Types.GhVaBeamOption pOption)
    {
        // The option's values are read into locals first so that their addresses can be passed to
        // the setters below.
        TbDbObjectId profileId;
        TbGeVector2d offset;
        TbGeVector3d startCut, endCut;
        pOption.profileId(&profileId);
        pOption.alignmentOffset(&offset);
        // The option's start and end mitter codes are turned into the cut vectors that
        // BeamSetStartCut and BeamSetEndCut take.
        VisualARQ.Grasshopper.Types.GhVaBeamOption.mitterFromInt(&startCut, pOption.startMitter());
        VisualARQ.Grasshopper.Types.GhVaBeamOption.mitterFromInt(&endCut, pOption.endMitter());
        // The style is applied before any value of the option.
        ErrorStatus status = VaDbProduct_setStyle((VaDbProduct*)pBeam, styleId);
        // Every following step is guarded the same way: for example, if BeamSetProfile fails,
        // alignment, rotation, cuts, mirroring and offset are left untouched and the profile's
        // status is returned.
        if (status == ErrorStatus.eOk)
            status = BeamSetPathCurve(pBeam, pGePathCurve);
        if (status == ErrorStatus.eOk)
            status = BeamSetProfile(pBeam, profileId);
        if (status == ErrorStatus.eOk)
            status = BeamSetAlignment(pBeam, pOption.alignment());
        if (status == ErrorStatus.eOk)
            status = BeamSetRotation(pBeam, pOption.rotation());
        if (status == ErrorStatus.eOk)
            status = BeamSetStartCut(pBeam, &startCut);
        if (status == ErrorStatus.eOk)
            status = BeamSetEndCut(pBeam, &endCut);
        if (status == ErrorStatus.eOk)
            status = BeamSetMirrored(pBeam, pOption.mirrored());
        if (status == ErrorStatus.eOk)
            status = BeamSetAlignmentOffset(pBeam, &offset);
        return status;
    }

    /// <summary>
    /// Sets up a column: style, plane, then each value of the options in turn; a height of zero or
    /// less leaves the style's height. The first failing status is returned.
    /// </summary>
    internal static unsafe ErrorStatus ConfigureColumn(VaDbColumn* pColumn, TbDbObjectId styleId, Rhino.Geometry.Plane plane, VisualARQ.Grasshopper.Types.GhVaColumnOption pOption)
    {
        TbDbObjectId profileId;
        TbGeVector2d offset;
        pOption.profileId(&profileId);
        pOption.alignmentOffset(&offset);
        ErrorStatus status = VaDbProduct_setStyle((VaDbProduct*)pColumn, styleId);
        if (status == ErrorStatus.eOk)
            status = ColumnSetPlane(pColumn, plane);
        if (status == ErrorStatus.eOk)
            status = ColumnSetProfile(pColumn, profileId);
        if (status == ErrorStatus.eOk)
            status = ColumnSetAlignment(pColumn, pOption.alignment());
        if (status == ErrorStatus.eOk)
            status = ColumnSetRotation(pColumn, pOption.rotation());
        // A height of zero or less, such as 0 or -1, skips the setter without changing the status,
        // so the column keeps the height its style gave it.
        if (status == ErrorStatus.eOk && pOption.height() > 0.0)
            status = ColumnSetHeight(pColumn, pOption.height());
        if (status == ErrorStatus.eOk)
            status = ColumnSetAlignmentOffset(pColumn, &offset);
        if (status == ErrorStatus.eOk)
            status = ColumnSetMirrored(pColumn, pOption.mirrored());
        // The insertion mark is the last step, so it is only set when every earlier step
        // succeeded.
        if (status == ErrorStatus.eOk)
            status = ColumnSetInsertMark(pColumn, pOption.insertionMark());
        return status;
    }
}
