/*
 * TCP socket settings that extend the shared fields with a local and a remote endpoint, persisted
 * as an 11-field string whose indexes 9 and 10 hold the endpoints. Reading and writing go through
 * the base PersistBase list first, then the two endpoints.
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
    /// Project settings class for sockets
    /// </summary>
    public class CBCCSettingsTCP : CBCCSettingsBase, IBCCSettingsTCP
    {
        #region Constructors and Destructors

        public CBCCSettingsTCP()
        {
            // Both endpoints start as address 0, port 0, so LogName and the Persistable getter
            // have a value before real endpoints are assigned.
            this.LocalEndPoint = new IPEndPoint(0, 0);
            this.RemoteEndPoint = new IPEndPoint(0, 0);
            this.ComTyp = EBCCCommunicationInterfaceTypes.Tcp;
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

                // Yields the nine shared fields followed by the local and then the remote
                // endpoint.
                return list.PersistencStringValues();
            }

            set
            {
                var list = value.Split(',').ToList();
                // A 10-field string has no logging flag; False is inserted at index 8 so the
                // endpoints land at indexes 9 and 10 and logging stays off.
                if (list.Count == 10) list.Insert(8, "False");
                if (list.Count != 11)
                    throw new System.NotSupportedException(string.Format("CBCCSettingsTCP: <{0}>", value));

                // Shared fields are read before the endpoints; a conversion that throws leaves
                // IsValid unset.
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

        #endregion
    }
}
