namespace FileConverter.Enums
{
    /// <summary>
    /// Editions in rising order; LicenseSettings compares their numbers.
    /// </summary>
    public enum EnumEdition
    {
        None,
        Trial,
        Basic,
        Standard,
        Professional,
        Enterprise
    }
}
