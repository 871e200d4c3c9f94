/*
 * Declares an empty internal class deriving from DC9307ReadWriterBase.
 */
namespace GALSAZA.Device.DC9307.Communication
{
  class DC9307ReadWriteMeasLogParameter : DC9307ReadWriterBase
  {
  }
}
