/*
 * Keeps an in-memory list that maps each device, keyed by communication type, serial and device
 * type, to a numeric system device id. Entries come from UpdateCache, which copies ids from a
 * device list, or from the SaveEntry overloads. One overload hands out the lowest free id; the
 * other assigns a given id and moves any other entry holding it to a free one. Persistable turns
 * the list into flat comma-separated text and rebuilds it from such text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using MeldaTra.Persistence.Contracts;
using MeldaTra.Persistence.Parser;
using MeldaTra.Reflection.Attribute.Propertys;
using MeldaTra.Reflection.Contracts;

namespace MeldaTra.Parameters.Contracts.SystemDeviceId
{
  public class CBCCSystemDeviceIdList : IBCCSystemDeviceIdList, IBCPPersistableFactory
  {

    /// <summary>
    /// Replaced whole whenever Persistable is set. Every entry this class adds is a
    /// CBCSystemDeviceIdItem, which the casting loops below rely on.
    /// </summary>
    private List<IBCSystemDeviceIdItem> _cacheList = new List<IBCSystemDeviceIdItem>();

    public bool UpdateCache(IBCPDeviceList deviceList)
    {
      for (int i = 0; i < deviceList.Count; i++)
      {
                   // Each device keeps its own SpsIdent as its id through the four-argument
                   // SaveEntry, and the method returns true whatever that call reports.
                   foreach (IBCPDeviceListDevice e in deviceList.ElementAt(i))
                   {
                     SaveEntry(e.Device.SpsIdent, (int)e.Device.CommunicationSettings.ComTyp,
                               e.Device.Serial, e.Device.DeviceTypeName);
                   }
      }
      return true;
    }

    /// <summary>
    /// returns -1 if the device is not in the list otherwise the system device Id
    /// </summary>
    /// <param name="comType"></param>
    /// <param name="serial"></param>
    /// <param name="deviceTyp"></param>
    /// <returns></returns>
    public int IsDeviceAvailable(int comType, String serial, String deviceTyp)
    {
      foreach (IBCSystemDeviceIdItem item in _cacheList)
      {
        if (item.ComType == comType)
          if (item.SerialNo == serial)
            if (item.DeviceType == deviceTyp)
              return item.SystemDeviceId;
      }
      return -1;
    }

    public int GetSystemDeviceIdCount
    {
      get { return _cacheList.Count; }
    }

    public int SaveEntry(int comType, String serial, String deviceTyp)
    {
      // A device already in the list keeps its id, so repeated calls with the same keys return the
      // same number and add nothing.
      int spsDevice = IsDeviceAvailable(comType, serial, deviceTyp);

      // special-> device is already in the list
      if (spsDevice >= 0)
        return spsDevice;


      // new Entry in List
      spsDevice = GetNextFreeId();
      _cacheList.Add(new CBCSystemDeviceIdItem() { ComType = comType, SerialNo = serial, SystemDeviceId = spsDevice, DeviceType = deviceTyp });
      return spsDevice;
    }
    public bool DeleteEntry(int comType, String serial, String deviceTyp)
    {
      foreach (IBCSystemDeviceIdItem item in _cacheList)
      {
        if (item.ComType == comType)
          if (item.SerialNo == serial)
            if (item.DeviceType == deviceTyp)
            {
              // Returning straight after Remove stops the foreach from moving on over a changed
              // list, which would throw.
              _cacheList.Remove(item);
              return true;
            }
      }
      return false;
    }

    /// <param name="spsId">Wenn eine spsID schon anders benutzt wird fr diese eine neue suchen. Diese breits benutze spsId ist immer die des aktuell
    /// zu speichernden Ente</param>
    /// <param name="comType"></param>
    /// <param name="serial"></param>
    /// <param name="deviceTyp"></param>
    private void CorrectDoubleId(Int32 spsId, Int32 comType, String serial, String deviceTyp)
    {
      // Entries that share spsId but differ in serial or device type get a fresh id. comType is
      // not compared, so the entry just edited, which matches both, keeps spsId.
      foreach (CBCSystemDeviceIdItem item in _cacheList)
      {
        if (item.SystemDeviceId == spsId)
          if (item.SerialNo != serial || item.DeviceType != deviceTyp)
          {
            Int32 newId = GetNextFreeId();
            item.SystemDeviceId = newId;
          }
      }
    }

    /// <summary>
    /// A new entry is stored with spsId as given, without the collision pass that runs when an
    /// existing entry is edited.
    /// </summary>
    public bool SaveEntry(int spsId, int comType, String serial, String deviceTyp)
    {
      int spsDevice = IsDeviceAvailable(comType, serial, deviceTyp);

      //entweder es existiert schon ein Entry
      if (spsDevice >= 0)
      {
        //bearbeiten

        foreach (CBCSystemDeviceIdItem item in _cacheList)
        {
          if (item.ComType == comType)
            if (item.SerialNo == serial)
              if (item.DeviceType == deviceTyp)
              {
                item.SystemDeviceId = spsId;
                CorrectDoubleId(spsId, comType, serial, deviceTyp);
                return true;
              }
        }
      }
      else
      {
        // oder es wird etwas hinzugefgt
        _cacheList.Add(new CBCSystemDeviceIdItem() { ComType = comType, SerialNo = serial, SystemDeviceId = spsId, DeviceType = deviceTyp });
        return true;
      }
      return false;
    }

    public IBCSystemDeviceIdItem GetEntry(int remoteId)
    {
      return _cacheList.FirstOrDefault(d => d.SystemDeviceId == remoteId);
    }

    public String Persistable
    {
      get
      {
        StringBuilder result = new StringBuilder("");
        foreach (CBCSystemDeviceIdItem item in _cacheList)
        {
          // Entries and fields share the comma separator, with four fields per entry in the order
          // id, device type, serial, comType. An empty list gives an empty string.
          if (result.Length > 0)
            result.Append(",");
          result.Append(String.Format("{0},{1},{2},{3}",
                                      BCORParser.PersistencValueToString<Int32>(item.SystemDeviceId),
                                      BCORParser.PersistencValueToString<String>(item.DeviceType),
                                      BCORParser.PersistencValueToString<String>(item.SerialNo),
                                      BCORParser.PersistencValueToString<Int32>(item.ComType)
                          ));
        }
        return result.ToString();
      }
      set
      {
        // The list is cleared before the try, so a null or unreadable value leaves it empty or
        // holding only the entries read before the failure. An empty string, or any text with
        // fewer than three fields, gives an empty list.
        _cacheList = new List<IBCSystemDeviceIdItem>();
        try
        {
          String[] sValue = value.Split(',');
          if (sValue.Length < 3)
            return;

          for (int i = 0; i < sValue.Length; i++)
          {
            // The three inner increments plus the loop's own step consume four fields per pass, so
            // eight fields give passes at 0 and 4. A trailing partial group runs past the array
            // and ends the parse.
            Int32 spsId = BCORParser.InitializeValueFromString<Int32>(sValue[i++]);
            string deviceTyp = BCORParser.InitializeValueFromString<String>(sValue[i++]);
            string serial = BCORParser.InitializeValueFromString<String>(sValue[i++]);
            Int32 comType = BCORParser.InitializeValueFromString<Int32>(sValue[i]);
            _cacheList.Add(new CBCSystemDeviceIdItem() { SystemDeviceId = spsId, DeviceType = deviceTyp, ComType = comType, SerialNo = serial });

          }
        }
        catch (Exception)
        { }
      }
    }

    /// <summary>
    /// Searches upward from 0 and rescans until a full pass finds no entry holding the candidate.
    /// With ids {1, 0}, the first pass moves the candidate 0→1, the second 1→2, and a clean third
    /// pass returns 2. An empty list gives 0.
    /// </summary>
    private int GetNextFreeId()
    {
      int freeId = 0;
      bool ready = false;
      while (!ready)
      {
        ready = true;
        foreach (CBCSystemDeviceIdItem item in _cacheList)
        {
          if (freeId == item.SystemDeviceId)
          {
            ready = false;
            freeId++;
          }
          // stop
          if (freeId > 98)
            return freeId;
        }
      }
      return freeId;
    }

    public static IBCPPersistableFactory Factory(String strValue)
    {
      var result = new CBCCSystemDeviceIdList() { Persistable = strValue };
      return result;
    }
  }
}
