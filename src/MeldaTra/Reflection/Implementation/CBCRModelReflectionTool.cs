using System;
using System.Collections.Generic;
using System.Reflection;

namespace MeldaTra.Reflection.Implementation
{

	/// <Timestamp>20160907-0828</Timestamp>
	public class CBCRModelReflectionTool
	{
		#region Fields

		/// <summary>
		/// Keyed by the plain property name; filled once in the constructor and never refreshed, so
		/// properties are fixed at construction.
		/// </summary>
		private Dictionary<string, PropertyInfo> _propertyInfoCache;
		private object _model;

		#endregion

		#region c'tor

		public CBCRModelReflectionTool(object model)
		{
			if (model == null)
				throw new NullReferenceException("Model");

			// The model is captured here; the cache is built from its runtime type, not the
			// declared type.
			InitDictPropertyInfos(model);
		}

		#endregion

		#region Methods

		/// <summary>
		/// Public instance properties only. A name hidden with "new" in a subclass appears twice in
		/// GetProperties and would make Add throw on the duplicate key.
		/// </summary>
		private void InitDictPropertyInfos(object para)
		{
			_model = para;

			// Ermittle die Infos direkt von der Instanz, da Vererbungen möglich sind
			var propertyInfos = _model.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance);

			_propertyInfoCache = new Dictionary<string, PropertyInfo>(propertyInfos.Length);

			foreach (var propertyInfo in propertyInfos)
			{
				_propertyInfoCache.Add(propertyInfo.Name, propertyInfo);
			}

		}

		/// <summary>
		/// Liest über .NET Reflection den Wert des Properiteses propertyName.
		/// Falls "propertyName" Platzhalter/PlaceHolder {0} enthält, werden diese mittels des Elements "objects" ersetzt.
		/// ZB.: "FfComputingCoce27Op0023Byte01" --> "FfComputingCoce{0}Op0023Byte01" --> objects = 27
		/// </summary>
		/// <param name="propertyName">ZB. "FfComputingCoce{0}Op0023Byte01"</param>
		/// <param name="objects">ZB. 27</param>
		public T GetValue<T>(string propertyName, params object[] objects)
		{
			// Platzhalter werden ersetzt

			string newPropertyName = string.Format(propertyName, objects);

			// A name that does not exist after formatting throws instead of returning a default,
			// so callers must catch KeyNotFoundException.
			if (!_propertyInfoCache.ContainsKey(newPropertyName))
				throw new KeyNotFoundException(newPropertyName);

			var propertyInfo = _propertyInfoCache[newPropertyName];

			var obj = propertyInfo.GetValue(_model, null);	
			// A direct cast: a value type must match T exactly, so an int property read as long
			// throws InvalidCastException.
			return (T)obj;

		}

		/// <summary>
		/// Returns false when the setter or type conversion fails, but an unknown name still throws
		/// like GetValue.
		/// </summary>
		public bool SetValue(string propertyName, object val, params object[] objects)
		{
			// Platzhalter werden ersetzt

			string newPropertyName = string.Format(propertyName, objects);

			if (!_propertyInfoCache.ContainsKey(newPropertyName))
				throw new KeyNotFoundException(newPropertyName);

			// Any exception from the setter, including a wrong value type or a read-only property,
			// becomes a false result.
			try
			{
				var propertyInfo = _propertyInfoCache[newPropertyName];
				propertyInfo.SetValue(_model, val, null);
			}
			catch
			{
				return false;
			}

			return true;
		}



		#endregion

	}
}
