using MeldaTra.Persistence.Contracts;

namespace GALSAZA.Device.DC9307.Parameter.DataTyps
{
    /// <summary>
    /// FRDW free definable display field, persisted as "operand,caption", e.g. "0,Off".
    /// </summary>
    public class DC9307FreeDefinableValues : IBCPPersistable
    {
        #region Properties

        public int Operand { get; set; }

        public string Caption { get; set; }

        #endregion

        #region Persistable

        public string Persistable
        {
            get
            {
                return $"{Operand},{Caption}";
            }
            set
            {
                IsValid = false;
                string[] v = DC9307PersistableValues.Split(value, 2);
                if (v == null) return;

                int operand;
                if (!DC9307PersistableValues.TryParseInt(v[0], out operand)) return;

                Operand = operand;
                // The caption is the rest of the text, so a caption holding a comma stays whole.
                Caption = value.Substring(value.IndexOf(',') + 1).Trim();
                IsValid = true;
            }
        }

        public bool IsValid { get; protected set; }

        #endregion
    }
}
