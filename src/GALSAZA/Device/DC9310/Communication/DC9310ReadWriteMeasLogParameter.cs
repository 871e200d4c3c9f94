/*
 * Declares an internal subclass of DC9310ReadWriterBase that adds no members of its own.
 */
namespace GALSAZA.Device.DC9310.Communication
{
  internal class DC9310ReadWriteMeasLogParameter : DC9310ReadWriterBase
  {
  }
}
