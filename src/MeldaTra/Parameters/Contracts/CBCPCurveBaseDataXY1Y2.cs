/*
 * Holds one measurement curve as parallel float lists X, Y1 and Y2 plus a short status list,
 * together with unit and display settings, and derives point lists, value ranges and Y1 statistics
 * from them. Setters raise PropertyChanged so bound views can react, and Dispose drops every
 * subscriber and empties the lists. Derived values are cached in fields that start at
 * float.MaxValue, float.MinValue or NaN to mean "not yet computed". The getters fall back to 0 or
 * 1 when there is no data. Constructors keep the caller's lists by reference, while Clone builds
 * independent copies.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using MeldaTra.Parameters.Enums;

namespace MeldaTra.Parameters.Contracts
{
    public class CBCPCurveBaseDataXY1Y2 : ICloneable, INotifyPropertyChanged, IBCPCurveDataXY1Y2, IBCPSupportNotifyPropertyChanged, IDisposable
    {
        /// <summary>
        /// Leaves every list null, so the getters return their 0 or 1 defaults until X and Y1 or Y2
        /// are assigned; Clone starts from this constructor.
        /// </summary>
        public CBCPCurveBaseDataXY1Y2()
        {
        }

        public void Dispose()
        {
            // Dropping the delegate removes all handlers at once, so later setter calls on a
            // disposed instance notify nobody.
            if (PropertyChanged != null)
                PropertyChanged = null;

            // The cached point list is emptied but not set to null, and GetPoints rebuilds only a
            // null cache, so after Dispose it returns this empty list.
            if (_y1Points != null && _y1Points.Count > 0)
            {
                _y1Points.Clear();
            }

            if (_y2Points != null && _y2Points.Count > 0)
            {
                _y2Points.Clear();
            }

            if (_xStatus != null && _xStatus.Count > 0)
            {
                _xStatus.Clear();
            }

            // X, Y1 and Y2 are the very lists handed to the constructor, so clearing them here
            // also empties the caller's lists.
            if (X != null && X.Count > 0)
            {
                X.Clear();
            }

            if (Y1 != null && Y1.Count > 0)
            {
                Y1.Clear();
            }

            if (Y2 != null && Y2.Count > 0)
            {
                Y2.Clear();
            }

            if (XStatus != null && XStatus.Count > 0)
            {
                XStatus.Clear();
            }
        }

        /// <summary>
        /// Lists are stored by reference, not copied; _count becomes the shortest length among X
        /// and the non-null Y lists.
        /// </summary>
        public CBCPCurveBaseDataXY1Y2(List<float> xList, List<float> y1List, List<float> y2List, List<short> xstatusList)
        {
            X = xList;
            // xList must not be null, since reading X.Count would throw. Example: X with 10
            // values, Y1 with 8 and Y2 null give _count 8.
            _count = X.Count;

            if (y1List != null)
            {
                Y1 = y1List;
                if (Y1.Count < _count)
                    _count = Y1.Count;
            }

            if (y2List != null)
            {
                Y2 = y2List;
                if (Y2.Count < _count)
                    _count = Y2.Count;
            }

            if (xstatusList != null)
            {
                // The status list does not take part in the shortest-length rule, so it may be
                // longer or shorter than the value lists.
                XStatus = xstatusList;
            }
        }

        /// <summary>
        /// Same length rule as the four-list constructor; XStatus stays null here.
        /// </summary>
        public CBCPCurveBaseDataXY1Y2(List<float> xList, List<float> y1List, List<float> y2List)
        {
            X = xList;
            _count = X.Count;

            if (y1List != null)
            {
                Y1 = y1List;
                if (Y1.Count < _count)
                    _count = Y1.Count;
            }

            if (y2List != null)
            {
                Y2 = y2List;
                if (Y2.Count < _count)
                    _count = Y2.Count;
            }
        }

        #region Private fields
        /// <summary>
        /// Shortest length among X and the non-null Y lists given to a constructor; the
        /// parameterless constructor leaves it 0, and Clone does not set it.
        /// </summary>
        protected int _count;
        /// <summary>
        /// While true, every X and Y1 getter that tests it recalculates on each read, and the
        /// cached fields serve only as fallbacks; Y2Min and Y2Max never test it.
        /// </summary>
        private bool _ExtremwerteImmerNeuBerechnen = true;

        protected List<PointF> _y1Points;
        protected List<PointF> _y2Points;

        protected List<short> _xStatus;

        /// <summary>
        /// Min starts at float.MaxValue and max at float.MinValue, so either sentinel still in
        /// place means the value has never been computed.
        /// </summary>
        protected float _xMax = float.MinValue;
        protected float _xMin = float.MaxValue;

        /// <summary>
        /// NaN marks a mean that is not yet computed; the LastCount fields keep the list size seen
        /// at the last computation, so a changed size triggers a new one.
        /// </summary>
        protected float _y1Middel = float.NaN;
        protected int _y1MiddelLastCount = 0;
        protected float _y1Middel_OnlyPositiveValues = float.NaN;
        protected int _y1MiddelLastCount_OnlyPositiveValues = 0;


        protected float _y1Standardabweichung = float.NaN;
        protected int _y1StandardabweichungLastCount = 0;
        protected float _y1Standardabweichung_OnlyPositiveValues = float.NaN;
        protected int _y1StandardabweichungLastCount_OnlyPositiveValues = 0;

        protected float _y1Min = float.MaxValue;
        protected int _yMinLastCount = 0;

        protected float _y1Min_OnlyPositiveValues = float.MaxValue;
        protected int _yMinLastCount_OnlyPositiveValues = 0;

        protected float _y1Max = float.MinValue;
        protected int _y1MaxLastCount = 0;

        protected float _y1Max_OnlyPositiveValues = float.MinValue;
        protected int _y1MaxLastCount_OnlyPositiveValues = 0;

        protected float _y2Max = float.MinValue;
        protected float _y2Min = float.MaxValue;

        /// <summary>
        /// Both units stay NotInit until set through CurrentXUnit or CurrentY1Unit.
        /// </summary>
        protected EBCPMeasResistomatUnitX _currentXUnit = EBCPMeasResistomatUnitX.NotInit;
        protected EBCPMeasResistomatUnitY _currentYUnit = EBCPMeasResistomatUnitY.NotInit;
        #endregion
        #region Backing Fields
        private List<float> _xValues;
        private List<float> _y1Values;
        private List<float> _y2Values;
        private List<short> _xStatusValues;
        private bool _activ;
        private bool _visible;
        private EBCPCurveType _curveType;
        #endregion
        #region Properties

        /// <summary>
        /// Replacing X raises PropertyChanged but resets no cache, so GetPoints and Y2Min or Y2Max
        /// keep results built from earlier lists.
        /// </summary>
        public List<float> X
        {
            get
            {
                return _xValues;
            }
            set
            {
                _xValues = value;
                NotifyPropertyChanged("X");
            }
        }

        public List<float> Y1
        {
            get
            {
                return _y1Values;
            }
            set
            {
                _y1Values = value;
                NotifyPropertyChanged("Y1");
            }
        }

        public List<float> Y2
        {
            get
            {
                return _y2Values;
            }
            set
            {
                _y2Values = value;
                NotifyPropertyChanged("Y2");
            }
        }

        public List<short> XStatus
        {
            get
            {
                return _xStatusValues;
            }
            set
            {
                _xStatusValues = value;
                NotifyPropertyChanged("XStatus");
            }
        }

        public bool Activ
        {
            get
            {
                return _activ;
            }
            set
            {
                _activ = value;
                NotifyPropertyChanged("Activ");
            }
        }


        public bool Visible
        {
            get
            {
                return _visible;
            }
            set
            {
                _visible = value;
                NotifyPropertyChanged("Visible");
            }
        }

        #endregion

        /// <summary>
        /// Builds the requested point list on the first call only and caches it. Example: X with 5
        /// values and Y1 with 3 give 3 points pairing X[i] with Y1[i].
        /// </summary>
        public List<PointF> GetPoints(bool y2)
        {
            if (y2 == false && _y1Points == null && X != null && Y1 != null)
            {
                _y1Points = new List<PointF>();

                // The curves of a measurement are built without the count the base
                // constructors set, so the points run over the shorter of the two series.
                for (int i = 0; i < Math.Min(X.Count, Y1.Count); ++i)
                    _y1Points.Add(new PointF(X[i], Y1[i]));
            }
            else if (y2 == true && _y2Points == null && X != null && Y2 != null)
            {
                _y2Points = new List<PointF>();

                for (int i = 0; i < Math.Min(X.Count, Y2.Count); ++i)
                    _y2Points.Add(new PointF(X[i], Y2[i]));
            }
            // Returns null when the requested series or X is null, because no cache was built.
            return (y2) ? _y2Points : _y1Points;

        }


        public EBCPCurveType CurveType
        {
            get
            {
                return _curveType;
            }
            set
            {
                _curveType = value;
                NotifyPropertyChanged("CurveType");
            }
        }

        public float XMin
        {
            get
            {
                // With data present and the recompute flag set, this always scans X. Without data
                // and without an earlier result it returns 0, and XMax returns 1, giving a default
                // range of 0 to 1.
                if (X != null && X.Count > 0 && (_xMin == float.MaxValue || _ExtremwerteImmerNeuBerechnen))
                {
                    _xMin = X.Min();
                    return _xMin;
                }
                else if (_xMin != float.MaxValue)
                    return _xMin;
                else
                    return 0;
            }
        }
        public float XMax
        {
            get
            {
                if (X != null && X.Count > 0 && (_xMax == float.MinValue || _ExtremwerteImmerNeuBerechnen))
                {
                    _xMax = X.Max();
                    return _xMax;
                }
                else if (_xMax != float.MinValue)
                    return _xMax;
                else
                    return 1;
            }
        }

        public int Y1Count_OnlyPositiveValues
        {
            get
            {
                // Counts values at or above zero, so zeros are included; throws if Y1 is null.
                return Y1.Where(x => x >= 0).Count();
            }
        }

        public float Y1Mittelwert
        {
            get
            {
                // Recomputes when no mean is cached, when Y1 changed size or when the recompute
                // flag is set; an empty or null Y1 with no cache yields 1.
                if (Y1 != null && Y1.Count > 0 && (float.IsNaN(_y1Middel) || (_y1MiddelLastCount != Y1.Count) || _ExtremwerteImmerNeuBerechnen))
                {
                    _y1MiddelLastCount = Y1.Count;
                    _y1Middel = Y1.Average();
                    return _y1Middel;
                }
                else if (float.IsNaN(_y1Middel) == false)
                    return _y1Middel;
                else
                    return 1;
            }
        }

        public float Y1Mittelwert_OnlyPositiveValues
        {
            get
            {
                if (Y1 != null && Y1.Count > 0 && (float.IsNaN(_y1Middel_OnlyPositiveValues) || (_y1MiddelLastCount_OnlyPositiveValues != Y1.Count) || _ExtremwerteImmerNeuBerechnen))
                {
                    // The stored count is the non-negative count, but the test above compares it
                    // with Y1.Count, so whenever Y1 holds a negative value the two differ and the
                    // mean is recomputed.
                    _y1MiddelLastCount_OnlyPositiveValues = Y1Count_OnlyPositiveValues;

                    // Example: Y1 {-2, 4, 6} keeps {4, 6} and gives 5; if every value is negative,
                    // DefaultIfEmpty makes the mean 1.
                    _y1Middel_OnlyPositiveValues = Y1.Where(x => x >= 0).DefaultIfEmpty(1).Average();
                    return _y1Middel_OnlyPositiveValues;
                }
                else if (float.IsNaN(_y1Middel_OnlyPositiveValues) == false)
                    return _y1Middel_OnlyPositiveValues;
                else
                    return 1;
            }
        }

        public float Y1Standardabweichung
        {
            get
            {
                if (Y1 != null && Y1.Count > 0 && (float.IsNaN(_y1Standardabweichung) || (_y1StandardabweichungLastCount != Y1.Count) || _ExtremwerteImmerNeuBerechnen))
                {
                    _y1StandardabweichungLastCount = Y1.Count;
                    // Sample standard deviation of Y1, rounded to 5 decimal places.
                    _y1Standardabweichung = Standardabweichung(Y1, 5);
                    return _y1Standardabweichung;
                }
                else if (float.IsNaN(_y1Standardabweichung) == false)
                    return _y1Standardabweichung;
                else
                    return 1;
            }
        }

        public float Y1Standardabweichung_OnlyPositiveValues
        {
            get
            {
                if (Y1 != null && Y1.Count > 0 && (float.IsNaN(_y1Standardabweichung_OnlyPositiveValues) || (_y1StandardabweichungLastCount_OnlyPositiveValues != Y1.Count) || _ExtremwerteImmerNeuBerechnen))
                {
                    _y1StandardabweichungLastCount_OnlyPositiveValues = Y1Count_OnlyPositiveValues;

                    // Uses only values at or above zero; with fewer than two such values
                    // Standardabweichung returns 0.
                    _y1Standardabweichung_OnlyPositiveValues = Standardabweichung(Y1.Where(x => x >= 0).ToList(), 5);
                    return _y1Standardabweichung_OnlyPositiveValues;
                }
                else if (float.IsNaN(_y1Standardabweichung_OnlyPositiveValues) == false)
                    return _y1Standardabweichung_OnlyPositiveValues;
                else
                    return 1;
            }
        }

        public float Y1Min
        {
            get
            {
                // Same caching rule as the mean; without data and without an earlier result the
                // minimum defaults to 0.
                if (Y1 != null && Y1.Count > 0 && (_y1Min == float.MaxValue || (_yMinLastCount != Y1.Count) || _ExtremwerteImmerNeuBerechnen))
                {
                    _yMinLastCount = Y1.Count;
                    _y1Min = Y1.Min();
                    return _y1Min;
                }
                else if (_y1Min != float.MaxValue)
                    return _y1Min;
                else
                    return 0;
            }
        }
        public float Y1Min_OnlyPositiveValues
        {
            get
            {
                if (Y1 != null && Y1.Count > 0 && (_y1Min_OnlyPositiveValues == float.MaxValue || (_yMinLastCount_OnlyPositiveValues != Y1.Count) || _ExtremwerteImmerNeuBerechnen))
                {
                    _yMinLastCount_OnlyPositiveValues = Y1Count_OnlyPositiveValues;
                    // If no value is at or above zero, DefaultIfEmpty gives 0.
                    _y1Min_OnlyPositiveValues = Y1.Where(x => x >= 0).DefaultIfEmpty(0).Min();
                    return _y1Min_OnlyPositiveValues;
                }
                else if (_y1Min_OnlyPositiveValues != float.MaxValue)
                    return _y1Min_OnlyPositiveValues;
                else
                    return 0;
            }
        }
        
        public float Y1Max
        {
            get
            {
                // Because the recompute flag stays true, this branch runs whenever Y1 has values,
                // whatever the cached fields hold; the default without data is 1.
                if (Y1 != null && Y1.Count > 0 && (_y1Max == float.MinValue || (_yMinLastCount != Y1.Count) || _ExtremwerteImmerNeuBerechnen))
                {
                    _y1MaxLastCount = Y1.Count;
                    _y1Max = Y1.Max();
                    return _y1Max;
                }
                else if (_y1Max != float.MinValue)
                    return _y1Max;
                else
                    return 1;
            }
        }

        public float Y1Max_OnlyPositiveValues
        {
            get
            {
                if (Y1 != null && Y1.Count > 0 && (_y1Max_OnlyPositiveValues == float.MaxValue || (_y1MaxLastCount_OnlyPositiveValues != Y1.Count) || _ExtremwerteImmerNeuBerechnen))
                {
                    _y1MaxLastCount_OnlyPositiveValues = Y1Count_OnlyPositiveValues;
                    // If every value is negative, DefaultIfEmpty gives 0.
                    _y1Max_OnlyPositiveValues = Y1.Where(x => x >= 0).DefaultIfEmpty(0).Max();
                    return _y1Max_OnlyPositiveValues;
                }
                else if (_y1Max_OnlyPositiveValues != float.MinValue)
                    return _y1Max_OnlyPositiveValues;
                else
                    return 0;
            }
        }

        public float Y2Min
        {
            get
            {
                // Computed once on the first read that finds data, then returned unchanged even if
                // Y2 is later replaced or altered; without data it defaults to 0.
                if (Y2 != null && Y2.Count > 0 && _y2Min == float.MaxValue)
                {
                    _y2Min = Y2.Min();
                    return _y2Min;
                }
                else if (_y2Min != float.MaxValue)
                    return _y2Min;
                else
                    return 0;
            }
        }
        public float Y2Max
        {
            get
            {
                // Cached on the first read with data, like Y2Min; the default without data is 1.
                if (Y2 != null && Y2.Count > 0 && _y2Max == float.MinValue)
                {
                    _y2Max = Y2.Max();
                    return _y2Max;
                }
                else if (_y2Max != float.MinValue)
                    return _y2Max;
                else
                    return 1;
            }
        }

        /// <summary>
        /// Berechnet die Standardabweichung einer Liste
        /// </summary>
        /// <param name="Liste">CWerteListe</param>
        /// <param name="Kommastellen">Kommastellen auf welche gerundet werden</param>
        public float Standardabweichung(List<float> Liste, int Kommastellen)
        {
            // With fewer than two values, 0 is returned, which also keeps the division by Count -
            // 1 away from zero; a null list throws.
            if (Liste.Count < 2)
                return 0;
            else
            {
                double summe = 0;
                // The mean and the sum of squares are worked out in double to limit float rounding
                // over long lists.
                double listenMittelwert = Liste.Average();

                foreach (float wert in Liste)
                {
                    double wert1 = (double)wert;
                    summe = summe + Math.Pow((wert1 - listenMittelwert), 2);
                }

                // Example: {2, 4, 6} has mean 4 and squared deviations 4, 0 and 4, which sum to 8;
                // 8 / 2 = 4 and the root is 2. Kommastellen must lie within Math.Round's range of
                // 0 to 15.
                return (float)Math.Round(Math.Sqrt(summe / (((double)Liste.Count) - 1)), Kommastellen);
            }
        }

        public EBCPMeasResistomatUnitX CurrentXUnit
        {
            get
            {
                return _currentXUnit;
            }
            set
            {
                _currentXUnit = value;
                NotifyPropertyChanged("CurrentXUnit");
            }
        }

        /// <summary>
        /// Backed by _currentYUnit; the notification uses the property name CurrentY1Unit.
        /// </summary>
        public EBCPMeasResistomatUnitY CurrentY1Unit
        {
            get
            {
                return _currentYUnit;
            }
            set
            {
                _currentYUnit = value;
                NotifyPropertyChanged("CurrentY1Unit");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged with this instance as sender; does nothing when no handler is
        /// attached, including after Dispose.
        /// </summary>
        public void NotifyPropertyChanged(string info)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }

        public virtual object Clone()
        {
            // Copies of the value lists make the clone independent of this instance, so disposing
            // either one leaves the other's lists intact.
            CBCPCurveBaseDataXY1Y2 CBaseData = new CBCPCurveBaseDataXY1Y2();

            if (X != null)
                CBaseData.X = new List<float>(X);

            if (Y1 != null)
                CBaseData.Y1 = new List<float>(Y1);

            if (Y2 != null)
                CBaseData.Y2 = new List<float>(Y2);

            if (XStatus != null)
                CBaseData.XStatus = new List<short>(XStatus);

            // Only the units are carried over; Activ, Visible and CurveType keep their defaults,
            // and caches start empty, so the clone recomputes its values on first read.
            CBaseData.CurrentXUnit = CurrentXUnit;
            CBaseData.CurrentY1Unit = CurrentY1Unit;

            return CBaseData;
        }
    }
}
