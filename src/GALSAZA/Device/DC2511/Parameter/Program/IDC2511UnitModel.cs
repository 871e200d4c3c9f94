namespace GALSAZA.Device.DC2511.Parameter.Program
{
    /// <summary>
    /// Marks the DC2511 models that carry measurement units (DC2511MeasParameter).
    /// </summary>
    public interface IDC2511UnitModel
    {
    }
}
