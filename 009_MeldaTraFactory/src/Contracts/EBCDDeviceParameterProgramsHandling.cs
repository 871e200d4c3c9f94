namespace MeldaTra.Factory.Contracts
{
    /// <summary>
    /// Chooses which device parameter programs are handled along with the main program.
    /// </summary>
    public enum EBCDDeviceParameterProgramsHandling
    {
        MainAndAllPrograms,
        MainAndAllProgramsWithChanged,
        MainOnlyProgramsOnDemand 
    }
}
