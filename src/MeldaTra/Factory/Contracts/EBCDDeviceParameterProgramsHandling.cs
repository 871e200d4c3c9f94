/*
 * Only three distinct values exist: 0, 1 and 2. Every other name is an alias equal to one of them,
 * so comparisons and stored numbers see only those three, and Enum.ToString may return any alias
 * of a value.
 */
namespace MeldaTra.Factory.Contracts
{
    public enum EBCDDeviceParameterProgramsHandling
    {
        MainAndAllPrograms,
        // names used by the device parts and the setup
        ALL_PROGS = MainAndAllPrograms,
        AllOnNormalLoad = MainAndAllPrograms,
        AllProgramsFromDevice = MainAndAllPrograms,
        ReadAll = MainAndAllPrograms,
        AllPrograms = MainAndAllPrograms,
        UploadDownload = MainAndAllPrograms,
        /// <summary>
        /// Gets 1 because a member without an initializer takes the previous member plus one, and
        /// the previous member is UploadDownload with value 0. A new unassigned member placed after
        /// an alias would follow that alias in the same way.
        /// </summary>
        MainAndAllProgramsWithChanged,
        CHANGED_PROGS = MainAndAllProgramsWithChanged,
        IntListOnNormalLoad = MainAndAllProgramsWithChanged,
        ProgramsFromSystemAndProgsWithChangesFromDevice = MainAndAllProgramsWithChanged,
        ReadHasChange = MainAndAllProgramsWithChanged,
        UploadDownloadWithChangedFlag = MainAndAllProgramsWithChanged,
        /// <summary>
        /// Gets 2 by the same rule, following UploadDownloadWithChangedFlag, which has value 1.
        /// </summary>
        MainOnlyProgramsOnDemand, 
        Not = MainOnlyProgramsOnDemand,
        MainOnlyOnNormalLoad = MainOnlyProgramsOnDemand,
        MainParameterOnlyFromDevice = MainOnlyProgramsOnDemand,
        ReadMainOnly = MainOnlyProgramsOnDemand,
        SelectProgram = MainOnlyProgramsOnDemand
    }
}
