using MeldaTra.Persistence.Contracts;

namespace GALSAZA.Device.DC9307.Parameter.DataTyps
{
    /// <summary>
    /// One entry of the 9306 to 9307 parameter conversion log: the program (-1 = basic settings),
    /// the message type, whether the value was taken over, and the text. Persisted as
    /// "section,type,edited,description" into the CONVERT section of the conversion result file.
    /// </summary>
    public class DC9307ParameterConverterLogdata : IBCPPersistable
    {
        private string _description;

        public DC9307ParameterConverterLogdata()
        {
        }

        public DC9307ParameterConverterLogdata(int section, DC9307ParameterConverter9306.msgType messageType, string description, bool edited)
        {
            Section = section;
            MessageType = messageType;
            _description = description;
            Edited = edited;
            IsValid = true;
        }

        #region Properties

        public int Section { get; set; }

        public DC9307ParameterConverter9306.msgType MessageType { get; set; }

        public bool Edited { get; set; }

        #endregion

        public string DescriptionText()
        {
            return _description;
        }

        #region Persistable

        public string Persistable
        {
            get
            {
                return $"{Section},{(int)MessageType},{DC9307PersistableValues.Format(Edited)},{_description}";
            }
            set
            {
                IsValid = false;
                string[] v = DC9307PersistableValues.Split(value, 4);
                if (v == null) return;

                int section, messageType;
                bool edited;
                if (!DC9307PersistableValues.TryParseInt(v[0], out section)) return;
                if (!DC9307PersistableValues.TryParseInt(v[1], out messageType)) return;
                if (!DC9307PersistableValues.TryParseBool(v[2], out edited)) return;

                Section = section;
                MessageType = (DC9307ParameterConverter9306.msgType)messageType;
                Edited = edited;
                // The text is the rest of the line, so commas inside it are kept.
                _description = value.Substring(v[0].Length + v[1].Length + v[2].Length + 3);
                IsValid = true;
            }
        }

        public bool IsValid { get; protected set; }

        #endregion
    }
}
