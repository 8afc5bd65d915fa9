namespace PhotoLib
{
    /// <summary>
    /// The picture value that one slider drives.
    /// </summary>
    public enum PhotoAction
    {
        Contrast,
        Brightness,
        Gamma,
        Saturation
    }
}
