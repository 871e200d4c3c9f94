/*
 * Gives data objects edit transactions, change tracking, property access by name and deep copying,
 * all driven by reflection over the object's public instance properties. BeginEdit stores a copy
 * of each editable property, CancelEdit writes those copies back and EndEdit discards them and
 * promotes the tracking state to Updated when a change was seen. NotifyPropertyChanged is the
 * link: it raises the event and sets IsChanged only while in Edit mode and outside a
 * BeginInit/EndInit block. Clone and CloneToObject copy property values by type, using a fresh
 * instance for persistable values and the shared reference for properties marked to use one.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Net;
using System.Reflection;
using MeldaTra.Factory.Services;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Persistence.Contracts;
using MeldaTra.Persistence.Parser;
using MeldaTra.Reflection.Attribute.Propertys;
using MeldaTra.Utilities.ExceptionHandler;
using MeldaTra.Utilities.Extemsions;

namespace MeldaTra.Parameters.Data
{
[Serializable]
public class CBCPDataObject : CBCFServiceBase, IEditableObject, ISupportInitialize,
                              ICloneable, INotifyPropertyChanging, INotifyPropertyChanged,
                              IBCPSupportNotifyPropertyChanging, IBCPSupportNotifyPropertyChanged, IBCPDataObject
{
	/// <summary>
	/// Lifecycle state; changed only through the property below, whose setter keeps Created from
	/// turning into Updated.
	/// </summary>
	private EBCPDataObjectTrackingInfo _dataObjectTrackingState;
	private EBCPDataObjectEditMode _dataObjectEditModeState;
	/// <summary>
	/// Snapshot taken by BeginEdit, keyed by property, and read back by CancelEdit; EndEdit sets it
	/// to null.
	/// </summary>
	private Dictionary<PropertyInfo, object> _oldValues;

	/// <summary>
	/// Name-to-property lookup for GetValue and SetValue, built on first use.
	/// </summary>
	protected Dictionary<string, PropertyInfo> PropertyInfoCache;

	[ABCRPropertyAttributeNoUserEditable]
	public EBCPDataObjectEditMode DataObjectEditModeState
	{
		get { return _dataObjectEditModeState; }
		set { _dataObjectEditModeState = value; }
	}

	[ABCRPropertyAttributeNoUserEditable]
	public EBCPDataObjectTrackingInfo DataObjectTrackingState
	{
		get { return _dataObjectTrackingState; }
		set
		{
			// Same value: no change and no event.
			if (_dataObjectTrackingState == value)
				return;


			if (_dataObjectTrackingState == EBCPDataObjectTrackingInfo.Created &&
			    value == EBCPDataObjectTrackingInfo.Deleted)
			{
				_dataObjectTrackingState = value;
			}

			// Created followed by Updated keeps Created, so a new object stays new until saved,
			// yet the event below is still raised. Example: Created, then EndEdit after a change,
			// leaves Created; Created then Deleted becomes Deleted.
			if (!(_dataObjectTrackingState == EBCPDataObjectTrackingInfo.Created &&
			      value == EBCPDataObjectTrackingInfo.Updated))
				_dataObjectTrackingState = value;

			NotifyPropertyChanged("DataObjectTrackingState");
		}
	}

	public bool IsInitialized = true;
	public bool IsChanged = false;

	public void BeginInit()
	{
		IsInitialized = false;
	}

	public void EndInit()
	{
		IsInitialized = true;
	}

	public void NotifyPropertyChanged(string info)
	{
		// Only real edits mark the object dirty: during BeginInit/EndInit loading, or in Read or
		// DoingCancel mode, IsChanged stays as it is.
		if (DataObjectEditModeState == EBCPDataObjectEditMode.Edit)
		{
			if (IsInitialized)
				IsChanged = true;
		}

		if (PropertyChanged != null)
		{
			// Raise the PropertyChanged event, passing Name as a parameter.
			PropertyChanged(this, new PropertyChangedEventArgs(info));
		}
	}

	public void NotifyPropertyChanging(string info)
	{
		if (PropertyChanging != null)
		{
			// Raise the PropertyChanging event, passing Name as a parameter.
			PropertyChanging(this, new PropertyChangingEventArgs(info));
		}
	}

	public event PropertyChangingEventHandler PropertyChanging;
	public event PropertyChangedEventHandler PropertyChanged;

	public void BeginEdit()
	{
		// A second BeginEdit keeps the first snapshot, so CancelEdit goes back to the state before
		// the outer edit.
		if (DataObjectEditModeState == EBCPDataObjectEditMode.Edit)
			return;

		DataObjectEditModeState = EBCPDataObjectEditMode.Edit;

		PropertyInfo[] allProps = GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance);

		_oldValues = new Dictionary<PropertyInfo, object>(allProps.Length);

		foreach (PropertyInfo prop in allProps)
		{
			var atts =
				prop.GetCustomAttributes(typeof (ABCRPropertyAttributeNoUserEditable), true);

			// Properties marked not user-editable, such as the two state properties, are left out
			// and so survive a cancel.
			if (atts.Length != 0)
			{
				continue;
			}

			try
			{
				if (prop.CanRead &&
				    prop.CanWrite)
				{
					// Each value is stored by a copy the restore can use: value types as they are,
					// clonables by Clone, persistables by their Persistable value, known generic
					// collections by the clone helpers.
					object val = prop.GetValue(this, new object[0]);

					if (val == null)
						_oldValues.Add(prop, null);
					else if (val is ValueType)
						_oldValues.Add(prop, val);
					else if (val is ICloneable)
						_oldValues.Add(prop, ((ICloneable) val).Clone());
					else if (val is IBCPPersistable)
						_oldValues.Add(prop, ((IBCPPersistable) val).Persistable);
					else if (val is IBCPPersistableFactory)
						_oldValues.Add(prop, ((IBCPPersistableFactory) val).Persistable);
					else if (val is IPAddress)
						_oldValues.Add(prop, ((IPAddress) val).Clone());
					else if (val.GetType().IsGenericType &&
					         val.GetType().Name == "List`1")
					{
						_oldValues.Add(prop, val.CloneGenericList());
					}
					else if (val.GetType().IsGenericType &&
					         val.GetType().Name == "BindingList`1")
					{
						_oldValues.Add(prop, val.CloneGenericList());
					}
					else if (val.GetType().IsGenericType &&
					         val.GetType().Name == "SortedList`2")
					{
						_oldValues.Add(prop, val.CloneGenericSortedList());
					}
					else if (val.GetType().IsGenericType &&
					         val.GetType().Name == "ObservableCollection`1")
					{
						_oldValues.Add(prop, val.CloneObservableCollection());
					}
					else
					{
						// The exception is caught below, so a property of an unsupported type is
						// just left out of the snapshot and is not restored by CancelEdit.
						throw new NotSupportedException(val.GetType().ToString());
					}
				}
			}
			catch
			{
			}
		}
	}

	public void CancelEdit()
	{
		if (DataObjectEditModeState == EBCPDataObjectEditMode.Read)
			return;

		if (_oldValues == null)
			return;


		// During the restore the mode is neither Edit nor Read, so property-changed notices raised
		// by the setters do not set IsChanged.
		DataObjectEditModeState = EBCPDataObjectEditMode.DoingCancel;

		PropertyInfo propInfo;

		foreach (var kvp in _oldValues)
		{
			propInfo = kvp.Key;

			object existingObject = propInfo.GetValue(this, new object[0]);

			if (propInfo.CanWrite)
			{
				// Branch order matters: a stored Persistable value is written into the existing
				// object when it is still there, and is parsed into a new value by BCORParser only
				// when the property now holds null or another type.
				if (kvp.Value == null) //Set the old null value
					propInfo.SetValue(this, kvp.Value, new object[0]);
				else if (existingObject is IBCPPersistable && kvp.Value is string)
					((IBCPPersistable) existingObject).Persistable = (string) kvp.Value;
				else if (existingObject is ICloneable) /*type Value or ICloneable */
					propInfo.SetValue(this, kvp.Value, new object[0]);
				else if (existingObject is IBCPPersistableFactory)
					((IBCPPersistableFactory) existingObject).Persistable = (string) kvp.Value;
				else if (kvp.Value is string && !propInfo.PropertyType.IsInstanceOfType(kvp.Value)) // stored Persistable, object set to null
					propInfo.SetValue(this, BCORParser.InitializeValueFromString(propInfo.PropertyType, (string) kvp.Value), new object[0]);
				else
					propInfo.SetValue(this, kvp.Value, new object[0]);
			}
		}

		DataObjectEditModeState = EBCPDataObjectEditMode.Read;
		// A cancelled edit counts as no change, so a later EndEdit does not mark the object
		// Updated.
		IsChanged = false;
	}

	public void EndEdit()
	{
		// Ending the edit commits the current values; the snapshot is no longer needed.
		_oldValues = null;
		DataObjectEditModeState = EBCPDataObjectEditMode.Read;

		//commit
		if (IsChanged &&
		    DataObjectTrackingState != EBCPDataObjectTrackingInfo.Deleted)
			DataObjectTrackingState = EBCPDataObjectTrackingInfo.Updated;
	}

	protected void InitDictPropertyInfos()
	{
		PropertyInfo[] allProps = GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance);

		PropertyInfoCache = new Dictionary<string, PropertyInfo>(allProps.Length);

		foreach (PropertyInfo prop in allProps)
		{
			// Add throws ArgumentException if two public properties share a name, such as a
			// property hidden with new.
			PropertyInfoCache.Add(prop.Name, prop);
		}
	}

	public T GetValue<T>(string propertyName, params object[] objects)
	{
		try
		{
			// The name is a format string, so indexed properties can be reached as
			// SetValue("Gain{0}", v, 2) for the property named Gain2.
			string propName = string.Format(propertyName, objects);

			if (PropertyInfoCache == null) InitDictPropertyInfos();

			if (!PropertyInfoCache.ContainsKey(propName))
				throw new KeyNotFoundException(propName);

			var prop = PropertyInfoCache[propName];
			var val = prop.GetValue(this, null);
			// A missing name or a failed cast is reported below and returns default(T), so callers
			// cannot tell a failure from a real default value.
			return (T) val;
		}
		catch (Exception exc)
		{
			ExceptionHandlerReady.ShowExeption(exc);
			return default(T);
		}
	}

	public bool SetValue(string propertyName, object val, params object[] objects)
	{
		try
		{
			string propName = string.Format(propertyName, objects);

			if (PropertyInfoCache == null) InitDictPropertyInfos();

			if (!PropertyInfoCache.ContainsKey(propName))
				throw new KeyNotFoundException(propName);

			var prop = PropertyInfoCache[propName];

			try
			{
				prop.SetValue(this, val, null);
			}
			catch (Exception exc)
			{
				// A failed set is reported only when the current value prints differently from the
				// requested one. Example: setting the string "5" on an int property throws, but if
				// the property already holds 5 both print "5" and nothing is shown.
				object needObj = prop.GetValue(this, null);

				if (val.ToString() != needObj.ToString())
					ExceptionHandlerReady.ShowExeption(exc);
			}

			// True here means the name was found, even if the inner set failed.
			return true;
		}
		catch (Exception exc)
		{
			ExceptionHandlerReady.ShowExeption(exc);
			return false;
		}
	}

	#region ICloneable Members

	public object Clone()
	{
		object retVal = null;
		Type myType = GetType();
		// Needs a public parameterless constructor; the copy starts with that constructor's
		// defaults.
		retVal = myType.Assembly.CreateInstance(myType.FullName);

			#region Properties


		PropertyInfo[] allProps = myType.GetProperties(BindingFlags.Public | BindingFlags.Instance);

		foreach (PropertyInfo prop in allProps)
		{
			try
			{
				if (!prop.CanRead || !prop.CanWrite)
				{
					continue;
				}

				// Properties marked with the no-cloning attribute keep the new instance's default.
				var atts = prop.GetCustomAttributes(true);
				if (atts.Length != 0)
				{
					var attFound =
						atts.FirstOrDefault(a => a.GetType() == typeof (ABCRPropertyAttributeNoCloning));

					if (attFound != null)
					{
						continue;
					}
				}


				object val = prop.GetValue(this, null);

				if (val == null)
				{
					// A null source value is not copied, so the clone keeps whatever its
					// constructor set.
					continue;
				}
				if (val is ValueType)
				{
					prop.SetValue(retVal,
					              val, null);
				}
				else if (val is ICloneable)
				{
					prop.SetValue(retVal, ((ICloneable) val).Clone(), null);
				}
				else if (val is IBCPPersistable)
				{
					Type type = val.GetType();
					// A persistable is copied by building a new instance of the same type and
					// giving it the source's Persistable value.
					var persistableClone = (IBCPPersistable) type.Assembly.CreateInstance(type.FullName);
					persistableClone.Persistable = ((IBCPPersistable) val).Persistable;
					prop.SetValue(retVal, persistableClone, null);
				}
				else if (val is IBCPPersistableFactory)
				{
					Type type = val.GetType();
					var persistableClone = (IBCPPersistableFactory) type.Assembly.CreateInstance(type.FullName);
					persistableClone.Persistable = ((IBCPPersistableFactory) val).Persistable;
					prop.SetValue(retVal, persistableClone, null);
				}
				else if (val is IPAddress)
					prop.SetValue(retVal, ((IPAddress) val).Clone(), null);
				else
				{
					if (val.GetType().IsGenericType &&
					    (val.GetType().Name == "List`1" ||
					     val.GetType().Name == "BindingList`1"))
					{
						prop.SetValue(retVal, val.CloneGenericList(), null);
					}
					else if (val.GetType().IsGenericType &&
					         val.GetType().Name == "SortedList`2")
					{
						prop.SetValue(retVal, val.CloneGenericSortedList(), null);
					}
					else if (val.GetType().IsGenericType &&
					         val.GetType().Name == "ObservableCollection`1")
					{
						prop.SetValue(retVal, val.CloneObservableCollection(), null);
					}
					else if (prop.GetCustomAttributes(
						typeof (ABCRPropertyAttributeOnCloningUseRef), true).Length != 0)
					{
						// Marked properties share the same object between source and clone.
						prop.SetValue(
							retVal,
							val,
							null);
					}
					else
					{
						if (prop.GetCustomAttributes(
							typeof (ABCRPropertyAttributeNoCloning), true).Length != 0)
						{
						}
						else
							throw new NotSupportedException("ICloneable is needed (" + val.GetType() + ")");
					}
				}
			}
			catch (Exception exc)
			{
				// Each property's failure is reported on its own and the loop goes on, so a clone
				// can come back partly filled.
				ExceptionHandlerReady.ShowExeption(exc);
			}
		}

			#endregion

		return retVal;
	}

	/// <summary>
	/// Copies the listed properties from one object into another with the same type rules as Clone.
	/// When evaluateCustomAttribute is true the no-cloning check at the top is skipped, and such
	/// properties are passed over only when their type has no other copy rule.
	/// </summary>
	public static bool CloneToObject(PropertyInfo[] propertysToClone, object sourceObj,
	                                 object destObj, bool evaluateCustomAttribute = false)
	{
		// The try covers the whole loop, so the first failing property stops the copy of all later
		// ones.
		try
		{
			foreach (PropertyInfo prop in propertysToClone)
			{
				if (!prop.CanRead || !prop.CanWrite)
				{
					continue;
				}

				if (!evaluateCustomAttribute)
				{
					var atts = prop.GetCustomAttributes(true);

					if (atts.Length != 0)
					{
						var attFound =
							atts.FirstOrDefault(a => a.GetType() == typeof (ABCRPropertyAttributeNoCloning));

						if (attFound != null)
						{
							continue;
						}
					}
				}

				object val = prop.GetValue(sourceObj, null);

				if (val == null)
				{
					continue;
				}
				if (val is ValueType)
				{
					prop.SetValue(destObj,
					              val, null);
				}
				else if (val is ICloneable)
				{
					prop.SetValue(destObj, ((ICloneable) val).Clone(), null);
				}
				else if (val is IBCPPersistable)
				{
					Type type = val.GetType();
					var persistableClone = (IBCPPersistable) type.Assembly.CreateInstance(type.FullName);
					persistableClone.Persistable = ((IBCPPersistable) val).Persistable;
					prop.SetValue(destObj, persistableClone, null);
				}
				else if (val is IBCPPersistableFactory)
				{
					Type type = val.GetType();
					var persistableClone = (IBCPPersistableFactory) type.Assembly.CreateInstance(type.FullName);
					persistableClone.Persistable = ((IBCPPersistableFactory) val).Persistable;
					prop.SetValue(destObj, persistableClone, null);
				}
				else if (val is IPAddress)
					prop.SetValue(destObj, ((IPAddress) val).Clone(), null);
				else
				{
					if (val.GetType().IsGenericType &&
					    (val.GetType().Name == "List`1" ||
					     val.GetType().Name == "BindingList`1"))
					{
						prop.SetValue(destObj, val.CloneGenericList(), null);
					}
					else if (val.GetType().IsGenericType &&
					         val.GetType().Name == "SortedList`2")
					{
						prop.SetValue(destObj, val.CloneGenericSortedList(), null);
					}
					else if (val.GetType().IsGenericType &&
					         val.GetType().Name == "ObservableCollection`1")
					{
						prop.SetValue(
							destObj,
							val.CloneObservableCollection(),
							null);
					}
					else if (prop.GetCustomAttributes(
						typeof (ABCRPropertyAttributeOnCloningUseRef), true).Length != 0)
					{
						prop.SetValue(
							destObj,
							val,
							null);
					}
					else
					{
						if (prop.GetCustomAttributes(
							typeof (ABCRPropertyAttributeNoCloning), true).Length != 0)
						{
							// Unsupported types under the no-cloning attribute are passed over
							// instead of failing the copy.
							continue;
						}

						throw new NotSupportedException("ICloneable is needed (" + val.GetType() + ")");
					}
				}
			}
		}
		catch (Exception exc)
		{
			ExceptionHandlerReady.ShowExeption(exc);
		}

		// Returns true even when an exception ended the copy early.
		return true;
	}

	#endregion
}
}
