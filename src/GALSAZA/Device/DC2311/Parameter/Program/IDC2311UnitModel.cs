namespace GALSAZA.Device.DC2311.Parameter.Program
{
    /// <summary>
    /// Marks the DC2311 models that carry measurement units (D2311ParameterProgram,
    /// DC2311MeasParameter).
    /// </summary>
    public interface IDC2311UnitModel
    {
    }
}
