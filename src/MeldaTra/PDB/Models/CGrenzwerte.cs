/*
 * Holds the limits, target and actual values of one test point, with description, protocol
 * reference and fault flags, as plain get/set properties over private fields. Nothing is computed
 * or checked here; SollpruefpunktHolen hands instances back through its out parameter and callers
 * read or overwrite the values.
 */
namespace MeldaTra.PDB.Models
{
    public class CGrenzwerte
    {
        /// <summary>
        /// No field has an initializer and the constructor is empty, so every double and int starts
        /// at 0, every bool at false and every string at null until a setter runs.
        /// </summary>
        private double _ToleranzOben;
        private double _ToleranzUnten;
        private double _Sollwert;
        /// <summary>
        /// Three actual-value slots sit side by side: Istwert and IstwertUSB are double, while
        /// IstwertDAWandler is int and can hold only whole numbers.
        /// </summary>
        private double _Istwert;
        private double _IstwertUSB;
        private int _IstwertDAWandler;
        private double _Einengungsfaktor;
        /// <summary>
        /// Both dimension strings stay null on a fresh object, so code that formats them must
        /// expect null.
        /// </summary>
        private string _Dimension;
        private string _DimensionDigital;
        private string _Beschreibung;
        private string _Protokollverweis;
        /// <summary>
        /// These two flags are independent; a fresh object reads as not faulty in both until a
        /// caller sets them.
        /// </summary>
        private bool _Fehlerhaft;
        private bool _HystereseFehlerhaft;
        private double _WahrerWert;
        private double _Deltay;
        private double _Toleranz;
        private double _ToleranzVomEndwert;
        private double _HystereseVomEndwert;

        /// <summary>
        /// The setter stores the value as given: nothing keeps ToleranzOben above ToleranzUnten or
        /// relates either to Sollwert, so a pair such as 5 and 10 is accepted unchanged and callers
        /// must supply consistent limits.
        /// </summary>
        public double ToleranzOben
        {
            get
            {
                return _ToleranzOben;
            }

            set
            {
                _ToleranzOben = value;
            }
        }

        public double ToleranzUnten
        {
            get
            {
                return _ToleranzUnten;
            }

            set
            {
                _ToleranzUnten = value;
            }
        }

        public double Sollwert
        {
            get
            {
                return _Sollwert;
            }

            set
            {
                _Sollwert = value;
            }
        }

        public double Istwert
        {
            get
            {
                return _Istwert;
            }

            set
            {
                _Istwert = value;
            }
        }

        public double IstwertUSB
        {
            get
            {
                return _IstwertUSB;
            }

            set
            {
                _IstwertUSB = value;
            }
        }

        /// <summary>
        /// Integer property, so assigning a double here needs an explicit cast by the caller, which
        /// drops the fraction.
        /// </summary>
        public int IstwertDAWandler
        {
            get
            {
                return _IstwertDAWandler;
            }

            set
            {
                _IstwertDAWandler = value;
            }
        }

        /// <summary>
        /// Stored as given; a value of 0, the default, is not distinguished from one that was never
        /// set.
        /// </summary>
        public double Einengungsfaktor
        {
            get
            {
                return _Einengungsfaktor;
            }

            set
            {
                _Einengungsfaktor = value;
            }
        }

        public string Dimension
        {
            get
            {
                return _Dimension;
            }

            set
            {
                _Dimension = value;
            }
        }

        public string DimensionDigital
        {
            get
            {
                return _DimensionDigital;
            }

            set
            {
                _DimensionDigital = value;
            }
        }

        public string Beschreibung
        {
            get
            {
                return _Beschreibung;
            }

            set
            {
                _Beschreibung = value;
            }
        }

        public string Protokollverweis
        {
            get
            {
                return _Protokollverweis;
            }

            set
            {
                _Protokollverweis = value;
            }
        }

        /// <summary>
        /// Written only by callers; no property here derives it from Istwert and the tolerances.
        /// </summary>
        public bool Fehlerhaft
        {
            get
            {
                return _Fehlerhaft;
            }

            set
            {
                _Fehlerhaft = value;
            }
        }

        public bool HystereseFehlerhaft
        {
            get
            {
                return _HystereseFehlerhaft;
            }

            set
            {
                _HystereseFehlerhaft = value;
            }
        }

        public double WahrerWert
        {
            get
            {
                return _WahrerWert;
            }

            set
            {
                _WahrerWert = value;
            }
        }

        public double Deltay
        {
            get
            {
                return _Deltay;
            }

            set
            {
                _Deltay = value;
            }
        }

        /// <summary>
        /// Toleranz, ToleranzVomEndwert and HystereseVomEndwert are separate values with no link to
        /// ToleranzOben or ToleranzUnten kept by this class.
        /// </summary>
        public double Toleranz
        {
            get
            {
                return _Toleranz;
            }

            set
            {
                _Toleranz = value;
            }
        }

        public double ToleranzVomEndwert
        {
            get
            {
                return _ToleranzVomEndwert;
            }

            set
            {
                _ToleranzVomEndwert = value;
            }
        }

        public double HystereseVomEndwert
        {
            get
            {
                return _HystereseVomEndwert;
            }

            set
            {
                _HystereseVomEndwert = value;
            }
        }

        /// <summary>
        /// The public parameterless constructor lets serializers create an instance first and fill
        /// its properties afterwards.
        /// </summary>
        public 
            CGrenzwerte()
        {

        }
    }
}
