/*
 * Holds the naming parts for one file type and derives from them a file-dialog filter string and a
 * default extension, both built from ExtensionAddon followed by DeviceTypeExtension.
 */
using MeldaTra.Persistence.Contracts;


namespace MeldaTra.Persistence.Implementations
{
    public class CBCUFileFilterAndExtensions : ICBCUFileFilterAndExtensions
    {
        public string ProgName
        {
            get;
            set;
        }
        public string FileTypeName
        {
            get;
            set;
        }
        public string DeviceName
        {
            get;
            set;
        }
        public string DeviceTypeExtension
        {
            get;
            set;
        }
        public string ExtensionAddon
        {
            get;
            set;
        }

        public string FileDialogFilter
        {
            get
            {
                // Example: FileTypeName "Data", ExtensionAddon "x" and DeviceTypeExtension "dat"
                // give "Data (*.xdat)|*.xdat"; the {1}{2} pair is repeated so the label and the
                // pattern match.
                return string.Format("{0} (*.{1}{2})|*.{1}{2}", FileTypeName, ExtensionAddon, DeviceTypeExtension);
            }
        }

        public string FileDefaultExt => string.Format("{0}{1}", ExtensionAddon, DeviceTypeExtension);
    }
}
