/*
 * UDP socket settings with a local and a remote endpoint, persisted as an 11-field string with the
 * endpoints at indexes 9 and 10 after the shared fields. Loading goes through PersistBase first
 * and then the two endpoints.
 */
namespace MeldaTra.Communication.Settings
{
    using System.Linq;
    using System.Net;

    using MeldaTra.Communication.Contracts;
    using MeldaTra.Communication.Enums;
    using MeldaTra.Persistence.Parser;
    using MeldaTra.Persistence.Parser.Extensions;

    /// <summary>
    /// Project settings class for udp-sockets
    /// </summary>
    public class CBCCSettingsUdp : CBCCSettingsBase, IBCCSettingsUDP
    {
        #region Constructors and Destructors

        public CBCCSettingsUdp()
        {
            // Both endpoints default to address 0, port 0, so LogName and Persistable work before
            // real endpoints are set.
            this.LocalEndPoint = new IPEndPoint(0, 0);
            this.RemoteEndPoint = new IPEndPoint(0, 0);
            this.ComTyp = EBCCCommunicationInterfaceTypes.Udp;
            // NeedENQSegmentAck is not part of the persisted string, so instances made by Factory
            // or Clone always start with it true.
            this.NeedENQSegmentAck = true;
        }

        #endregion

        #region Public Properties

        public override string Persistable
        {
            get
            {
                var list = PersistBase;

                list.Add(BCORParser.PersistencValueToString<IPEndPoint>(this.LocalEndPoint));
                list.Add(BCORParser.PersistencValueToString<IPEndPoint>(this.RemoteEndPoint));
                return list.PersistencStringValues();
            }

            set
            {
                var list = value.Split(',').ToList();
                // A 10-field string has no logging flag; False is inserted at index 8 so the
                // endpoints shift to indexes 9 and 10.
                if (list.Count == 10) list.Insert(8, "False");
                if (list.Count != 11)
                    throw new System.NotSupportedException(string.Format("CBCORComSettingsUdp: <{0}>", value));

                PersistBase = list;

                LocalEndPoint = BCORParser.InitializeValueFromString<IPEndPoint>(list[9]);
                RemoteEndPoint = BCORParser.InitializeValueFromString<IPEndPoint>(list[10]);

                this.IsValid = true;
            }
        }

        #endregion

        #region Public Properties

        public string NicID { get; set; }

        public IPEndPoint LocalEndPoint { get; set; }

        public IPEndPoint RemoteEndPoint { get; set; }

        public bool NeedENQSegmentAck { get; set; }

        #endregion
    }
}
