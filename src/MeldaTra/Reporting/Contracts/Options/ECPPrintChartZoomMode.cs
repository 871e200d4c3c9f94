/*
 * How printed chart zoom is chosen, from disabled through automatic and parameter-based to manual.
 */
namespace MeldaTra.Reporting.Contracts.Options
{
    /// <summary>
    /// enum
    /// </summary>
    public enum ECPPrintChartZoomMode
    {
        ZoomDisabled,
        ZoomAutoWithSetpoints,
        ZoomAutoWithoutSetpoints,
        ZoomParameter,
        ZoomManuell
    }
}
