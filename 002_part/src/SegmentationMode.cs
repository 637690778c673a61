/// <summary>
/// NPP watershed segmentation mode (NppiWatershedSegmentBoundaryType).
/// </summary>
internal enum SegmentationMode
{
    None,
    Black,
    White,
    Only,
}
