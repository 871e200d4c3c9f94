
/*
 * Declares DC9311ReadWriteMeasLogParameter with no members of its own; all of its behaviour comes
 * from DC9311ReadWriterBase.
 */
namespace GALSAZA.Device.DC9311.Communication
{
    internal class DC9311ReadWriteMeasLogParameter : DC9311ReadWriterBase
    {
    }
}
