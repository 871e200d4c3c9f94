/*
 * Counts measurement results per task in hourly buckets and converts them to and from a
 * comma-separated line covering a rolling window of hours. Add increments the bucket for the
 * current hour. The Persistable getter fills empty gaps between the oldest and newest buckets and
 * keeps only the window. It writes the counts newest first, and the setter rebuilds the buckets by
 * walking back one hour per stored triple. All reads and writes of _data go through
 * _dictLockObject, except the setter, which replaces the dictionary without taking the lock.
 */
using MeldaTra.Factory.Contracts;
using MeldaTra.Persistence.Contracts;
using MeldaTra.Persistence.Parser;
using MeldaTra.Resources.Contracts;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace MeldaTra.Parameters.Contracts {


	public class CBCPMeasStatisticItem : ICBCPMeasStatisticItem {

		public CBCPMeasStatisticItem() {
		}

		public CBCPMeasStatisticItem(int dateKey) {
			DateKey = dateKey;
		}

		/// <summary>
		/// Hourly key of the form yyyyMMddHH.
		/// </summary>
		public int DateKey { get; set; }

		public String DateKeyText {
			get {
				IBCFAppContext ac = Factory.GlobalFactory.CurrentAppContext;
				var d = GetDateFromTimeKey(DateKey);
				return String.Format("{0}.{1}. -  {2} {3}", d.Day.ToString("00"), d.Month.ToString("00"), d.Hour, ac.GetService<IBCRResourcesProvider>().GetStringResource("OClock"));
			}
		}

		public DateTime Date {
			get {
				return GetDateFromTimeKey(DateKey);
			}
		}

		public Int32 IO_Cnt { get; set; }
		public Int32 NIO_Cnt { get; set; }
		public Int32 NV_Cnt { get; set; }

		/// <summary>
		/// Splits the key by integer division from the largest unit down, so a key of Y*1000000 +
		/// M*10000 + D*100 + H gives back Y, M, D and H; month, day or hour values out of range
		/// make the DateTime constructor throw.
		/// </summary>
		public static DateTime GetDateFromTimeKey(int key) {
			int year = key / 1000000;
			key = key - (year * 1000000);
			int month = key / 10000;
			key = key - (month * 10000);
			int day = key / 100;
			key = key - (day * 100);
			int hour = key;
			return new DateTime(year, month, day, hour, 0, 0);
		}

	}

	public class CBCPMeasStatisticList : IBCPMeasStatisticList, IBCPPersistable {
		protected Dictionary<int, CBCPMeasStatisticItem> _data;
		protected object _dictLockObject = new object();

		public CBCPMeasStatisticList() {

			// The window length also sizes the dictionary, and the setter replaces it with
			// whatever value is stored.
			RollingHours = 24;
			_data = new Dictionary<int, CBCPMeasStatisticItem>(RollingHours);
		}

		protected int RollingHours { get; set; }
		protected int LastDateKey { get; set; }
		public Guid MeasTaskId { get; set; }

		public Int64 IO_Cnt {
			get {
				lock(_dictLockObject) {
					return _data.Sum(i => i.Value.IO_Cnt);
				}
			}
		}

		public Int64 NIO_Cnt {
			get {
				lock(_dictLockObject) {
					return _data.Sum(i => i.Value.NIO_Cnt);
				}
			}
		}

		public Int64 NV_Cnt {
			get {
				lock(_dictLockObject) {
					return _data.Sum(i => i.Value.NV_Cnt);
				}
			}
		}

		public List<ICBCPMeasStatisticItem> DataList {
			get {
				lock(_dictLockObject) {
					// Returns a copy of the buckets, so callers can enumerate it outside the lock.
					return _data.Values.Cast<ICBCPMeasStatisticItem>().ToList();
				}
			}
		}

		public virtual void Add(EBCPMeasResult result) {


			var time = DateTime.Now;
			var dateKey = GetDateTimeKey(time);
			lock(_dictLockObject) {
				if(!_data.ContainsKey(dateKey)) {
					_data.Add(dateKey, new CBCPMeasStatisticItem(dateKey));
				}
			// The lookup and the counter increments run under the lock as well.
			var item = _data[dateKey];
			switch(result) {
				case EBCPMeasResult.IO:
					item.IO_Cnt++;
					break;
				case EBCPMeasResult.NIO:
					item.NIO_Cnt++;
					break;
				// Every result other than IO or NIO is counted as NV.
				default:
					item.NV_Cnt++;
					break;
			}
			LastDateKey = dateKey;
			}
		}

		/// <summary>
		/// Leaves LastDateKey and MeasTaskId unchanged and returns true in every case.
		/// </summary>
		public Boolean Reset() {
			lock(_dictLockObject) {
				_data.Clear();
			}
			return true;
		}

		#region IBCPPersistable

		/// <summary>
		/// Returns true if object is valid.
		/// </summary>
		public Boolean IsValid {
			get; set;
		}

		/// <summary>
		/// Persistable.
		/// </summary>
		public String Persistable {
			get {

				var t = DateTime.Now;
				// Buckets older than RollingHours before the current time are left out of the
				// output but stay in the dictionary.
				var dtBis = t.AddHours(-RollingHours);
				List<CBCPMeasStatisticItem> lstSort;
				lock(_dictLockObject) {
				FillWithPlaceholderUnusedHoures(_data);

				var lst = _data.Values.Where(d => d.Date >= dtBis).ToList();
				lstSort = lst.OrderByDescending(d => d.DateKey).ToList();
				}

				int dtKey;
				// With no buckets in the window, the current hour becomes the start key.
				if (lstSort.Count > 0)
					dtKey = lstSort[0].DateKey;
				else
					dtKey = GetDateTimeKey(t);
				// Runs after dtKey is taken, so trimming empty oldest hours never changes the
				// start key.
				RemoveUnusedHouresOnLast(lstSort);

				var str = new StringBuilder(1000);

				str.Append(MeasTaskId);
				str.Append(",");
				str.Append(RollingHours);
				str.Append(",");
				str.Append(dtKey);
				str.Append(",");
				var cnt = lstSort.Count;
				for (int r = 0; r < cnt; r++) {
					var i = lstSort[r];
					str.Append(i.IO_Cnt);
					str.Append(",");
					str.Append(i.NIO_Cnt);
					str.Append(",");
					str.Append(i.NV_Cnt);
					if (r < cnt - 1)
						str.Append(",");
				}

				// An empty window still writes one zero triple, so the line always has at least
				// six fields.
				if(cnt == 0) {
					str.Append("0");
					str.Append(",");
					str.Append("0");
					str.Append(",");
					str.Append("0");
				}
				return str.ToString();

			}

			set {
				if (string.IsNullOrEmpty(value))
					return;
				var arr = value.Split(',');
				// Sized with the RollingHours value from before parsing, since the new value is
				// read later.
				_data = new Dictionary<int, CBCPMeasStatisticItem>(RollingHours);
				try {
					int cnt = 0;
					var cntAll = arr.Length;
					MeasTaskId = arr[cnt++].InitializeValueFromString<Guid>();
					RollingHours = arr[cnt++].InitializeValueFromString<Int32>();
					LastDateKey = arr[cnt++].InitializeValueFromString<Int32>();

					// A zero start key ends parsing early and leaves IsValid unchanged.
					if (LastDateKey == 0) {
						return;
					}

					// Achtung: dtBis - Stündlich runter.
					var dtBis = CBCPMeasStatisticItem.GetDateFromTimeKey(LastDateKey);
					// Each pass reads three fields; a leftover of one or two fields throws into
					// the catch, which keeps the buckets added so far but leaves IsValid unset.
					while (cnt < cntAll) {
						var item = new CBCPMeasStatisticItem() {
							DateKey = GetDateTimeKey(dtBis),
							IO_Cnt = arr[cnt++].InitializeValueFromString<Int32>(),
							NIO_Cnt = arr[cnt++].InitializeValueFromString<Int32>(),
							NV_Cnt = arr[cnt++].InitializeValueFromString<Int32>()
						};
						_data.Add(item.DateKey, item);
						dtBis = dtBis.AddHours(-1);
					}
					IsValid = true;
				}
				catch (Exception) {
				}
			}
		}

		protected void RemoveUnusedHouresOnLast(List<CBCPMeasStatisticItem> listToClear) {
			if (listToClear == null || listToClear.Count < 2)
				return;

			var remList = new List<CBCPMeasStatisticItem>();
			// Stops at index 1, so the newest item at index 0 stays even when its counts are zero.
			for (int i = listToClear.Count - 1; i > 0; i--) {
				var item = listToClear[i];
				if (item.IO_Cnt == 0 && item.NIO_Cnt == 0 && item.NV_Cnt == 0)
					remList.Add(item);
				else
					break;
			}
			foreach (var item in remList) {
				listToClear.Remove(item);
			}

		}

		protected void FillWithPlaceholderUnusedHoures(Dictionary<int, CBCPMeasStatisticItem> dataDict) {
			if (dataDict.Count <= 1)
				return;
			var dtMax = dataDict.Values.Max(d => d.Date);
			var dtMin = dataDict.Values.Min(d => d.Date);
			var dtBis = dtMax;
			// The step happens before the key check and the loop ends when dtMin is reached, so
			// the two existing end buckets are never rebuilt.
			while (dtBis > dtMin) {
				dtBis = dtBis.AddHours(-1);
				var key = GetDateTimeKey(dtBis);
				if (!(dataDict.ContainsKey(key))) {
					var item = new CBCPMeasStatisticItem(key);
					dataDict.Add(item.DateKey, item);
				}
			}
		}

		protected int GetDateTimeKey(DateTime time) {
			// Produces the same yyyyMMddHH layout that GetDateFromTimeKey takes apart.
			int dateKey = time.Year * 1000000 + time.Month * 10000 + time.Day * 100 + time.Hour;
			return dateKey;
		}
		#endregion
	}

}
