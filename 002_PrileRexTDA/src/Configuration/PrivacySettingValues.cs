namespace PrileRex.TDA.Configuration
{
    /// <summary>
    /// NotSet (0) leaves the Windows setting as it is.
    /// </summary>
    public enum PrivacySettingValues
    {
        NotSet = 0
    }
}
