/*
 * Maps the four PRAW percentages between a comma line and the UV1 to UV4 properties. The getter
 * writes them in index order through Format, and the setter reads them back in the same order.
 */
using MeldaTra.Persistence.Contracts;

namespace GALSAZA.Device.DC9307.Parameter.DataTyps
{
    /// <summary>
    /// PRAW supplementary values of the current pretrigger curve, persisted as "uv1,uv2,uv3,uv4":
    /// % of the maximum and % at the minimum of the first and the second channel.
    /// </summary>
    public class DC9307Praw : IBCPPersistable
    {
        #region Properties

        public float UV1 { get; set; }
        public float UV2 { get; set; }
        public float UV3 { get; set; }
        public float UV4 { get; set; }

        #endregion

        #region Persistable

        public string Persistable
        {
            get
            {
                return string.Join(",", new[]
                {
                    DC9307PersistableValues.Format(UV1),
                    DC9307PersistableValues.Format(UV2),
                    DC9307PersistableValues.Format(UV3),
                    DC9307PersistableValues.Format(UV4)
                });
            }
            set
            {
                // Cleared first, so a null split or any failed float parse leaves IsValid false
                // and all four properties unchanged.
                IsValid = false;
                string[] v = DC9307PersistableValues.Split(value, 4);
                if (v == null) return;

                float uv1, uv2, uv3, uv4;
                if (!DC9307PersistableValues.TryParseFloat(v[0], out uv1)) return;
                if (!DC9307PersistableValues.TryParseFloat(v[1], out uv2)) return;
                if (!DC9307PersistableValues.TryParseFloat(v[2], out uv3)) return;
                if (!DC9307PersistableValues.TryParseFloat(v[3], out uv4)) return;

                // Assigned only after all four parses succeeded, so the properties never hold a
                // mix of old and new values from one set.
                UV1 = uv1;
                UV2 = uv2;
                UV3 = uv3;
                UV4 = uv4;
                IsValid = true;
            }
        }

        public bool IsValid { get; protected set; }

        #endregion
    }
}
