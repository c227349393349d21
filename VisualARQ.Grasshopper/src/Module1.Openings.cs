/*
 * Builds an opening or a door from its option object and forwards each opening or door property to
 * the kernel by name. ConfigureOpening sets the style, inserts the opening into its host at the
 * point, then applies the profile, alignments, offset and elevation. It stops at the first status
 * that is not eOk. ConfigureDoor first runs ConfigureOpening and adds the door settings only if
 * that succeeded, so a door also gets every opening setting.
 */
using Rhino.Geometry;
using Tibo;
using VisualARQ.Grasshopper.Types;

/// <summary>
/// The kernel functions of openings and doors, each passed on to the kernel, and the helpers that
/// set an opening up from its options.
/// </summary>
internal partial class Module1
{
    // Openings

    internal static unsafe ErrorStatus vadbOpeningInsert(VaDbProduct* pOpening, TbDbObjectId hostId, Point3d point) => Openings.Insert(pOpening, hostId, point);
    /// <summary>
    /// Each setter passes a property name and value to Kernel.Set and returns its status unchanged;
    /// ConfigureOpening and ConfigureDoor chain on those statuses.
    /// </summary>
    internal static unsafe ErrorStatus vadbOpeningSetProfile(VaDbProduct* pOpening, TbDbObjectId profileId) => Kernel.Set(pOpening, "Profile", profileId);
    internal static unsafe ErrorStatus vadbOpeningSetVerticalAlignment(VaDbProduct* pOpening, VaDbOpening.VerticalAlignment alignment) => Kernel.Set(pOpening, "VerticalAlignment", alignment);
    internal static unsafe ErrorStatus vadbOpeningSetHorizontalAlignment(VaDbProduct* pOpening, VaDbOpening.HorizontalAlignment alignment) => Kernel.Set(pOpening, "HorizontalAlignment", alignment);
    internal static unsafe ErrorStatus vadbOpeningSetAlignment(VaDbProduct* pOpening, VaDbOpening.Alignment alignment) => Kernel.Set(pOpening, "Alignment", alignment);
    internal static unsafe ErrorStatus vadbOpeningSetAlignmentOffset(VaDbProduct* pOpening, double alignmentOffset) => Kernel.Set(pOpening, "AlignmentOffset", alignmentOffset);
    internal static unsafe ErrorStatus vadbOpeningSetElevation(VaDbProduct* pOpening, double elevation) => Kernel.Set(pOpening, "Elevation", elevation);

    // Doors

    internal static unsafe ErrorStatus vadbDoorSetOpeningSide(VaDbProduct* pDoor, VaDbOpening.OpeningSide side) => Kernel.Set(pDoor, "OpeningSide", side);
    /// <summary>
    /// Door setters are applied only after the opening setup has succeeded, because they are called
    /// from ConfigureDoor.
    /// </summary>
    internal static unsafe ErrorStatus vadbDoorSetAperture(VaDbProduct* pDoor, double aperture) => Kernel.Set(pDoor, "Aperture", aperture);
    internal static unsafe ErrorStatus vadbDoorSetMaxAperture(VaDbProduct* pDoor, double maxAperture) => Kernel.Set(pDoor, "MaxAperture", maxAperture);
    internal static unsafe ErrorStatus vadbDoorSetCutDepth(VaDbProduct* pDoor, double cutDepth) => Kernel.Set(pDoor, "CutDepth", cutDepth);

    /// <summary>
    /// Sets the opening up as ConfigureWall does a wall: style, then host and point, then the
    /// option's profile, alignments, offset and elevation; the first failing status is returned.
    /// </summary>
    internal static unsafe ErrorStatus ConfigureOpening(VaDbProduct* pOpening, TbDbObjectId hostId, Point3d point, GhVaOpeningOption pOption)
    {
        // Both ids are read from the option before any step runs, so they are fetched even when
        // setting the style fails.
        TbDbObjectId styleId, profileId;
        pOption.styleId(&styleId);
        pOption.profileId(&profileId);
        // The style goes first, so a failure here leaves the opening uninserted and none of its
        // properties set.
        ErrorStatus status = VaDbProduct_setStyle(pOpening, styleId);
        if (status == ErrorStatus.eOk)
            status = vadbOpeningInsert(pOpening, hostId, point);
        if (status == ErrorStatus.eOk)
            status = vadbOpeningSetProfile(pOpening, profileId);
        if (status == ErrorStatus.eOk)
            status = vadbOpeningSetVerticalAlignment(pOpening, pOption.verticalAlignment());
        if (status == ErrorStatus.eOk)
            status = vadbOpeningSetHorizontalAlignment(pOpening, pOption.horizontalAlignment());
        if (status == ErrorStatus.eOk)
            status = vadbOpeningSetAlignment(pOpening, pOption.insertAlignment());
        if (status == ErrorStatus.eOk)
            status = vadbOpeningSetAlignmentOffset(pOpening, pOption.alignmentOffset());
        if (status == ErrorStatus.eOk)
            status = vadbOpeningSetElevation(pOpening, pOption.elevation());
        return status;
    }

    /// <summary>
    /// Sets the door up as an opening, then its opening side, aperture, maximum aperture and cut
    /// depth.
    /// </summary>
    internal static unsafe ErrorStatus ConfigureDoor(VaDbProduct* pDoor, TbDbObjectId hostId, Point3d point, GhVaDoorOption pOption)
    {
        // A failure anywhere in the opening setup skips every door setting and is returned as it
        // is.
        ErrorStatus status = ConfigureOpening(pDoor, hostId, point, pOption);
        if (status == ErrorStatus.eOk)
            status = vadbDoorSetOpeningSide(pDoor, pOption.openingSide());
        if (status == ErrorStatus.eOk)
            status = vadbDoorSetAperture(pDoor, pOption.aperture());
        if (status == ErrorStatus.eOk)
            status = vadbDoorSetMaxAperture(pDoor, pOption.maxAperture());
        if (status == ErrorStatus.eOk)
            status = vadbDoorSetCutDepth(pDoor, pOption.cutDepth());
        // The result is eOk only when every opening step and all four door steps succeeded.
        return status;
    }
}
