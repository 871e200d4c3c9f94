/*
 * RS-485 settings reuse the serial layout, persistence and DataFormat handling of
 * CBCCSettingsRs232 unchanged and differ only in ComTyp being Rs485.
 */
namespace MeldaTra.Communication.Settings
{
    using MeldaTra.Communication.Enums;

    public class CBCCSettingsRS485 : CBCCSettingsRs232
    {
        #region Constructors and Destructors

        public CBCCSettingsRS485()
        {
            this.ComTyp = EBCCCommunicationInterfaceTypes.Rs485;
        }

        #endregion
    }
}
