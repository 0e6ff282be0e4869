namespace NorroTor.BL.Project.Objects
{
    /// <summary>How a picture is resampled when resized (the order of the image pane's list).</summary>
    public enum ResampleMethod
    {
        NearestNeighbor,
        Bilinear,
        Bicubic,
    }
}
