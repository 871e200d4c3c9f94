namespace GALSAZA.Device.DC9311.Meas
{
    /// <summary>
    /// Categories of the measurement parameters; the names are the category texts
    /// (nameof(ParameterCategories.WINDOW) gives "WINDOW").
    /// </summary>
    public enum ParameterCategories
    {
        WINDOW
    }
}
