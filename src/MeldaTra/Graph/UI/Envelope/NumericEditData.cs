/*
 * Wraps one min/max pair of envelope manipulation points as a grid row whose Min and Max
 * properties read and write the points' Y values. It subscribes to each point's PropertyChanged
 * and raises it again as a Min or Max change, so a bound grid refreshes when a point moves
 * elsewhere. Dispose detaches those handlers.
 */
#pragma warning disable 1591
using System.ComponentModel;
using MeldaTra.Graph.EvalObjects;

namespace MeldaTra.Graph.UI.Envelope
{
	internal class NumericEditData : INotifyPropertyChanged, System.IDisposable
	{
		private CBCGManipulatePointEvelope _deltaMax;
		private CBCGManipulatePointEvelope _deltaMin;
		protected bool IsDisposed;

		public NumericEditData(int index, CBCGManipulatePointEvelope deltaMin, CBCGManipulatePointEvelope deltaMax)
		{
			Index = index;
			DeltaMin = deltaMin;
			DeltaMax = deltaMax;
		}

		public int Index { get; set; }

		public CBCGManipulatePointEvelope DeltaMin
		{
			get { return _deltaMin; }
			set
			{
				_deltaMin = value;
				if (_deltaMin != null)
					_deltaMin.PropertyChanged += DeltaMinPropertyChanged;
			}
		}

		public CBCGManipulatePointEvelope DeltaMax
		{
			get { return _deltaMax; }
			set
			{
				_deltaMax = value;
				if (_deltaMax != null)
					_deltaMax.PropertyChanged += DeltaMaxPropertyChanged;
			}
		}

		public float Min
		{
			get { return _deltaMin.Point.Y; }
			// The PointF is rebuilt with the old X, so only the Y coordinate changes.
			set { _deltaMin.Point = new System.Drawing.PointF(_deltaMin.Point.X, value); }
		}

		public float Max
		{
			get { return _deltaMax.Point.Y; }
			set { _deltaMax.Point = new System.Drawing.PointF(_deltaMax.Point.X, value); }
		}
		/// <summary>
		/// Any change on the min point, whatever its property name, is reported as Min.
		/// </summary>
		private void DeltaMinPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (PropertyChanged != null)
				PropertyChanged(this, new PropertyChangedEventArgs("Min"));
		}
		private void DeltaMaxPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (PropertyChanged != null)
				PropertyChanged(this, new PropertyChangedEventArgs("Max"));
		}

		public event PropertyChangedEventHandler PropertyChanged;

		#region IDisposable Members
		protected virtual void Dispose(bool disposing)
		{
			if (!disposing)
			{
				_deltaMin.PropertyChanged -= DeltaMinPropertyChanged;
				_deltaMax.PropertyChanged -= DeltaMaxPropertyChanged;

				IsDisposed = true;
			}
		}

		public void Dispose()
		{
			// The first call passes false, which detaches both handlers and sets IsDisposed; later
			// calls pass true and do nothing.
			Dispose(IsDisposed);
		}
		#endregion
	}
}
