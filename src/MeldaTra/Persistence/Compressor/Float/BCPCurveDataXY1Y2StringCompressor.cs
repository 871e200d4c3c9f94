namespace MeldaTra.Persistence.Compressor.Float
{
  using System;
  using System.Collections.Generic;
  using System.Linq;
  using System.Runtime.InteropServices;
  using System.Text;

  /// <summary>
  /// Diese Klasse nimmt Liste von Floatwerten entgegegen, berechnet deren differenzen, 
  /// fasst gleiche Differenzen zusammen und erzeugt eine Deduplikation Lookup Tabelle.
  /// 
  /// Des Verfahren erzeugt sehr gut komprimierte Daten bei Stetigen und monoton steigenden Folgen.
  /// 
  /// Typischerweise werden solche Liste den artigen (Merkmal meistens Section und Key - nach außen) 
  /// zugeordnet, der noch zusätzlich zur Wertliste  kommt.
  /// </summary>
  public class BCPCurveDataXY1Y2StringCompressor 
  {
    #region properties-----------------------------------------------------------------------------

    /// <summary>
    /// Die komprimierten serialisierten Werte 
    /// </summary>
    public Dictionary<KeyValuePair<string, string>, string > CompressedValues { get; set; }

    /// <summary>
    /// Die komprimierten serialisierten Werte 
    /// </summary>
    public Dictionary<KeyValuePair<string, string>, string > CompressedValuesS { get; set; }

    /// <summary>
    /// Die deDuplikationstabelle als Liste von int's, getrennt nur '|'
    /// Können keine Werte existieren ist der String leer
    /// </summary>
    public string DeDuplicatetStorage { get; set; }

    /// <summary>
    /// Die deDuplikationstabelle als Liste von int's, getrennt nur '|'
    /// Können keine Werte existieren ist der String leer
    /// </summary>
    public string DeDuplicatetStorageS { get; set; }
   
    /// <summary>
    /// Die (unkomprimierten) Werte
    /// </summary>
    public Dictionary<KeyValuePair<string, string>, List<float>> DeCompressedValues { get; set; }

    /// <summary>
    /// Die (unkomprimierten) Werte Status Variable
    /// </summary>
    public Dictionary<KeyValuePair<string, string>, List<short>> DeCompressedValuesS { get; set; }



    public string CompressorSection
    {
      get { return "COMPRESSOR"; }
    }

    public string CompressorKey
    {
      get { return "DEDUPLICATIONSTORAGE"; }
    }

    public string CompressorKeyS
    {
      get { return "DEDUPLICATIONSTORAGE_I"; }
    }

    #endregion properties--------------------------------------------------------------------------

    /// <summary>
    /// All four dictionaries start empty so AddCurve can be called before Compress.
    /// </summary>
    public BCPCurveDataXY1Y2StringCompressor()
    {
      this.DeCompressedValues = new Dictionary<KeyValuePair<string, string>, List<float>>(50);
      this.CompressedValues = new Dictionary<KeyValuePair<string, string>, string>(50);
      this.CompressedValuesS = new Dictionary<KeyValuePair<string, string>, string>(50);
      this.DeCompressedValuesS = new Dictionary<KeyValuePair<string, string>, List<short>>(50);
    }

    #region compress-------------------------------------------------------------------------------

    /// <summary>
    /// Diese Methode komprimiert alle Werte im Dictionary DeCompressedValues
    /// in das Dictionary CompressedValues.
    /// nach aussen wird das Dictionary über Schlüssel (Section - Key) erreicht 
    /// Im inneren besteht der Schlüssel zu den Werten
    /// </summary>
    public bool Compress()
    {
      int CountOfDeCompressedValues = 0;
      int CountOfDeCompressedValuesS = 0;
      
      if (this.DeCompressedValues == null) throw new NullReferenceException("DeCompressedValues");
      // With fewer than two curves nothing is compressed and the outputs keep their previous
      // values.
      if (this.DeCompressedValues.Count < 2) return false;

      if (DeCompressedValuesS != null && DeCompressedValuesS.Count > 0)
      {
        CountOfDeCompressedValuesS = this.DeCompressedValuesS.Count;
      }

      CountOfDeCompressedValues = this.DeCompressedValues.Count;

      // Die deDuplikation - Storage
      var deDuplicatedS = new Dictionary<int, BCPPointerValueCounter>();
      
      var deDuplicated = new Dictionary<int, BCPPointerValueCounter>();
      
      // der Zwischenspeicher der deltaLists
      var deltaLists = new Dictionary<KeyValuePair<string, string>, IList<int>>(CountOfDeCompressedValues);
      var deltaListsS = new Dictionary<KeyValuePair<string, string>, IList<int>>(CountOfDeCompressedValuesS);

      // Die Delta - Listen erstellen
      foreach (var floatGroup in this.DeCompressedValues)
      {
        var deltaList = GetDeltaListAndFillDeDuplicatedStorage(floatGroup.Value, deDuplicated);
        deltaLists.Add(floatGroup.Key, deltaList);
      }

      // A null status dictionary throws here, since only the count read above checks for null.
      foreach (var shortGroup in this.DeCompressedValuesS)
      {
        var deltaShortList = GetDeltaListAndFillDeDuplicatedStorage(shortGroup.Value, deDuplicatedS);
        deltaListsS.Add(shortGroup.Key, deltaShortList);
      }

      // verdichte den deDuplizierten Storage
      deDuplicated = this.BuildDeDuplicatedStorage(deDuplicated);
      deDuplicatedS = this.BuildDeDuplicatedStorage(deDuplicatedS);

      // The storage string lists deltas in pointer order; DeCompress rebuilds the pointers from
      // that position alone.
      this.DeDuplicatetStorage = this.GetDeDuplicatedStorageAsString(deDuplicated);
      this.DeDuplicatetStorageS =  this.GetDeDuplicatedStorageAsString(deDuplicatedS);
      
      // Die Werte komprimieren
      this.CompressedValues = new Dictionary<KeyValuePair<string, string>, string>(DeCompressedValues.Count);
      foreach (var deltaList in deltaLists)
      {
        var compressedString = this.GetDeltaListAsCompressedString(deltaList.Value, deDuplicated);
        this.CompressedValues.Add(deltaList.Key, compressedString);
      }

      // Status curves use their own table, so float and status pointers never mix.
      this.CompressedValuesS = new Dictionary<KeyValuePair<string, string>, string>(DeCompressedValuesS.Count);
      foreach (var deltaList in deltaListsS)
      {
        var compressedString = this.GetDeltaListAsCompressedString(deltaList.Value, deDuplicatedS);
        this.CompressedValuesS.Add(deltaList.Key, compressedString);
      }     
      return true;
    }

    #endregion compress----------------------------------------------------------------------------

    #region deCompress-----------------------------------------------------------------------------

    /// <summary>
    /// Diese Methode erzeugt aus DeDuplicatedStorage  und den CompredValues die Dictionaries der DeComprimierten Werte.
    /// </summary>
    public bool DeCompress()
    {
      if (this.DeDuplicatetStorage == null) throw new NullReferenceException("DeDuplicatetStorage");
      if (this.CompressedValues == null) throw new NullReferenceException("CompressedValues");

      // An empty float table means nothing can be decoded, so false is returned and the decoded
      // dictionaries are left unchanged.
      if (string.IsNullOrEmpty(this.DeDuplicatetStorage)) return false;

      var deDuplicatedStorage = this.CreateDeDuplicatedStorageFromString(this.DeDuplicatetStorage);
      Dictionary<int, BCPPointerValueCounter> deDuplicatedStorageS = null;

      // An empty status table leaves the status dictionary empty after decoding.
      if (this.DeDuplicatetStorageS.Length > 0) deDuplicatedStorageS = this.CreateDeDuplicatedStorageFromString(this.DeDuplicatetStorageS);
      
      this.DeCompressedValues = new Dictionary<KeyValuePair<string, string>, List<float>>(this.CompressedValues.Count);
      this.DeCompressedValuesS = new Dictionary<KeyValuePair<string, string>, List<short>>(this.CompressedValuesS.Count);

      foreach (var compressedString in this.CompressedValues)
      {
        if (compressedString.Value.Length == 0) continue;

        var deltaList = this.GetDeltaListsFromCompressedString(compressedString.Value, deDuplicatedStorage);
        var floatList = this.GetFloatsFromDeltaList(deltaList);
        this.DeCompressedValues.Add(compressedString.Key, floatList);
      }

      if (deDuplicatedStorageS != null)
      {
        foreach (var compressedString in this.CompressedValuesS)
        {
          if (compressedString.Value.Length == 0) continue;

          var deltaList = this.GetDeltaListsFromCompressedString(compressedString.Value, deDuplicatedStorageS);
          // The status values were stored as differences to their predecessor, so they are summed
          // back into running values like the float path does.
          int runningValue = 0;
          var shortList = deltaList.ConvertAll<short>(x => (short)(runningValue += x));
          this.DeCompressedValuesS.Add(compressedString.Key, shortList);
        }
      }

      return true;
    }

    #endregion deCompress--------------------------------------------------------------------------

    /// <summary>
    /// Fügt eine Kurve zum Dictionary hinzu. Zugeordnet wird dann per Section und Key
    /// </summary>
    public void AddCurve(string section, string keyX, string keyY1, string keyY2, List<float> xList, List<float> y1List, List<float> y2List)
    {
      // X is always added; a key already present makes Add throw.
      this.DeCompressedValues.Add(new KeyValuePair<string, string>(section, keyX), xList);
      if (!string.IsNullOrEmpty(keyY1) && y1List != null) this.DeCompressedValues.Add(new KeyValuePair<string, string>(section, keyY1), y1List);
      if (!string.IsNullOrEmpty(keyY2) && y2List != null) this.DeCompressedValues.Add(new KeyValuePair<string, string>(section, keyY2), y2List);
    }

    /// <summary>
    /// Fügt eine Kurve zum Dictionary hinzu. Zugeordnet wird dann per Section und Key
    /// </summary>
    public void AddCurve(string section, string keyX, string keyXStatus, string keyY1, string keyY2, List<float> xList, List<short> xStatusList, List<float> y1List, List<float> y2List)
    {
      this.DeCompressedValues.Add(new KeyValuePair<string, string>(section, keyX), xList);
      if (!string.IsNullOrEmpty(keyY1) && y1List != null) this.DeCompressedValues.Add(new KeyValuePair<string, string>(section, keyY1), y1List);
      if (!string.IsNullOrEmpty(keyY2) && y2List != null) this.DeCompressedValues.Add(new KeyValuePair<string, string>(section, keyY2), y2List);

      // The status list is stored only when both its key and its list are present.
      if (!string.IsNullOrEmpty(keyXStatus) && xStatusList != null) this.DeCompressedValuesS.Add(new KeyValuePair<string, string>(section, keyXStatus), xStatusList);
    }

    #region private helper-------------------------------------------------------------------------

    /// <summary>
    /// Diese Methode ermittelt die Reihenfolge der Zahlenwerte unabhängig vom Zahlenformat (Float - Casts)
    /// Unterschiedliche Verfahren
    /// -lediglich die Nachbarn subtrahieren
    /// </summary>
    private List<int> GetDeltaListAndFillDeDuplicatedStorage(IList<float> lstFloats, Dictionary<int, BCPPointerValueCounter> deDuplicatedStorage)
    {
      // Each float's raw IEEE bits are differenced, so evenly spaced positive values give
      // repeating deltas; 1.0f then 2.0f gives deltas 1065353216 and 8388608.
      var deltaList = new List<int>(lstFloats.Count);
      var hexConverter = new SCPFloatIntHexConverter();
      
      int lstValue = 0;
      int value;
      int diffValue;
      int curPointer = 0;

      foreach (var lstFloat in lstFloats)
      {
        hexConverter.FloatValue = lstFloat;
        value = hexConverter.IntValue;
        
        // The first delta is measured from zero and therefore equals the first value's bits; int
        // subtraction may wrap, and the addition in GetFloatsFromDeltaList wraps it back.
        diffValue = value - lstValue;
        deltaList.Add(diffValue);
        
        if (!deDuplicatedStorage.ContainsKey(diffValue))
        {
          deDuplicatedStorage.Add(diffValue, new BCPPointerValueCounter { Pointer = curPointer, Counter = 1 });
          // Pointers are only provisional here; BuildDeDuplicatedStorage reassigns them.
          curPointer++;
        }
        else
        {
          deDuplicatedStorage[diffValue].Counter++;
        }

        lstValue = value;
      }

      return deltaList;
    }

    private List<int> GetDeltaListAndFillDeDuplicatedStorage(IList<short> lstShorts, Dictionary<int, BCPPointerValueCounter> deDuplicatedStorage)
    {
      var deltaList = new List<int>(lstShorts.Count);

      int lastValue = 0;
      int value;
      int curPointer = 0;

      foreach (var lstShort in lstShorts)
      {
        // Differences of shorts stay within int range, so no wrap occurs.
        value = lstShort - lastValue;
        deltaList.Add(value);

        if (!deDuplicatedStorage.ContainsKey(value))
        {
          deDuplicatedStorage.Add(value, new BCPPointerValueCounter { Pointer = curPointer, Counter = 1 });
          curPointer++;
        }
        else
        {
          deDuplicatedStorage[value].Counter++;
        }

        lastValue = lstShort;
      }

      return deltaList;
    }

    /// <summary>
    /// Diese Methode entwickelt aus der Delta - Liste die Float - Werte
    /// </summary>
    private List<float> GetFloatsFromDeltaList(IList<int> deltaList)
    {
      var lstFloats = new List<float>(deltaList.Count);
      var hexConverter = new SCPFloatIntHexConverter();
      
      int value;
      int lstValue = 0;

      foreach (var item in deltaList)
      {
        value = item + lstValue;
        hexConverter.IntValue = value;
        lstFloats.Add(hexConverter.FloatValue);
        lstValue = value;
      }

      return lstFloats;
    }

    /// <summary>
    /// Diese Methode erstellt zu einer Delta Liste mithilfe einer DeDuplikationsliste
    /// eine serialisierte Zustandszeichenkette 
    /// </summary>
    private string GetDeltaListAsCompressedString(IList<int> deltaList, Dictionary<int, BCPPointerValueCounter> deDuplicatedStorage)
    {
      var sb = new StringBuilder();
      int counter = 1;
      // A run ends when the next delta differs or the list ends; runs are written as
      // "count*pointer" or just "pointer" when the count is one. Deltas [5,5,5,7] with pointers
      // 5→0 and 7→1 give "3*0|1".
      int lstValue = Int32.MinValue;
      int value = Int32.MinValue;
      int pointerValue = 0;

      for (int i = 0; i < deltaList.Count; i++)
      {
        lstValue = deltaList[i];
        if (i < deltaList.Count - 1) value = deltaList[i + 1];

        if (value != lstValue || i == deltaList.Count - 1)
        {
          pointerValue = deDuplicatedStorage[lstValue].Pointer;

          if (counter != 1) sb.AppendFormat("{0}*{1}", counter, pointerValue);
          else sb.AppendFormat("{0}", pointerValue);

          if (i < deltaList.Count - 1) sb.Append("|");
          // Reset to zero because the increment below runs on every pass.
          counter = 0;
        }

        counter++;
      }

      return sb.ToString();
    }

    /// <summary>
    /// Diese Methode ermittelt aus einer Zeichenkette die DeDuplikationsländen
    /// Vorraussetzung wird eine DeDuplikationsliste gesetzt wird diese auch verwendet
    /// </summary>
    private List<int> GetDeltaListsFromCompressedString(string compressedString, Dictionary<int, BCPPointerValueCounter> deDuplicatedStorage)
    {
      var deltaList = new List<int>();
      // An empty string gives one empty token, which int.Parse rejects; callers skip empty strings
      // first.
      var lstStrings = compressedString.Split('|');
      string[] unknownDeltaInfo;
      int key;
      int count;
      int value;

      foreach (var lstString in lstStrings)
      {
        if (lstString.Contains('*'))
        {
          unknownDeltaInfo = lstString.Split('*');
          count = int.Parse(unknownDeltaInfo[0]);
          key = int.Parse(unknownDeltaInfo[1]);
          // Here the dictionary key is the pointer, rebuilt by position from the storage string.
          value = deDuplicatedStorage[key].Value;
          for (int i = 0; i < count; i++)
          {
            deltaList.Add(value);
          }
        }
        else
        {
          key = int.Parse(lstString);
          value = deDuplicatedStorage[key].Value;
          deltaList.Add(value);
        }
      }

      return deltaList;
    }

    /// <summary>
    /// Diese Methode erstellt aus dem generierten Storage eine Zeichenkette die dann mit übertragen wird
    /// </summary>
    private string GetDeDuplicatedStorageAsString(Dictionary<int, BCPPointerValueCounter> deDuplicatedStorage)
    {
      var sb = new StringBuilder();
      int count = deDuplicatedStorage.Count;
      int curIdx = 0;
      
      foreach (var item in deDuplicatedStorage)
      {
        // Dictionary enumeration here follows insertion order from ToDictionary, which is pointer
        // order; the decoder depends on that.
        sb.AppendFormat("{0}", item.Key);
        curIdx++;
        if (curIdx < count) sb.Append('|');
      }
      
      return sb.ToString();
    }

    /// <summary>
    /// Diese Methode übernimmt den Zeichenkettenwert und erstellt aus dem wieder einen deDuplikationStorage
    /// </summary>
    private Dictionary<int, BCPPointerValueCounter> CreateDeDuplicatedStorageFromString(string dictText)
    {
      var strKeys = dictText.Split('|');
      var deDuplicatedStorage = new Dictionary<int, BCPPointerValueCounter>();
      int pointer = 0;
      int value;

      foreach (var key in strKeys)
      {
        value = int.Parse(key);
        // Keyed by position, so the string's order alone defines each pointer.
        deDuplicatedStorage.Add(pointer, new BCPPointerValueCounter { Value = value });
        pointer++;
      }

      return deDuplicatedStorage;
    }

    /// <summary>
    /// Bestimmt die endgültige Zuordnung zu den einzelnen Abbildungsstellen im Zeichenketteninformationsfeld
    /// Sortiert nach den gezählten Pointerkeys absteigend
    /// </summary>
    private Dictionary<int, BCPPointerValueCounter> BuildDeDuplicatedStorage(Dictionary<int, BCPPointerValueCounter> dict)
    {
      // Stabile Vorsortierung nach Häufigkeit
      Dictionary<int, BCPPointerValueCounter> deDuplicatedStorage = dict.OrderByDescending(p => p.Value.Counter).ToDictionary(d => d.Key, d => d.Value);

      // Neue Pointerzuordnug entsprechend vorsortierung herstellen
      int pointer = 0;
      foreach(var item in deDuplicatedStorage)
      {
        item.Value.Pointer = pointer;
        pointer++;
      }

      return deDuplicatedStorage;
    }

    #endregion private helper----------------------------------------------------------------------
  }

  /// <summary>
  /// Pointer and Counter are used while compressing; Value is used only after decoding.
  /// </summary>
  internal class BCPPointerValueCounter
  {
    public int Pointer { get; set; }

    public int Value { get; set; }

    public int Counter { get; set; }
  }
  

  /// <summary>
  /// Helperstruktur für IEE - Float to Bits und Bits to Float
  /// hilft schnell zwischen einem dezimalen anzeigenden float und seiner Hexen darstellung 
  /// zu wandeln
  /// </summary>
  [StructLayout(LayoutKind.Explicit)]
  public struct SCPFloatIntHexConverter
  {
    /// <summary>
    /// Das hex Wort
    /// </summary>
    public string Hex
    {
      // Always eight uppercase hex digits, including leading zeros.
      get { return IntValue.ToString("X8"); }
      set { IntValue = int.Parse(value, System.Globalization.NumberStyles.HexNumber); }
    }

    /// <summary>
    /// Das Byte Zero Wort
    /// </summary>
    [FieldOffset(0)]
    byte _b0;

    /// <summary>
    /// Das Byte Ein Wort
    /// </summary>
    [FieldOffset(1)]
    byte _b1;

    /// <summary>
    /// Das Byte Zwei Wort
    /// </summary>
    [FieldOffset(2)]
    byte _b2;

    /// <summary>
    /// Das Byte Drei Wort
    /// </summary>
    [FieldOffset(3)]
    byte _b3;

    /// <summary>
    /// Der Fließkommawert
    /// </summary>
    [FieldOffset(0)]
    public float FloatValue;

    /// <summary>
    /// Das hex Wort 32 Bit
    /// </summary>
    [FieldOffset(0)]
    public int IntValue;
  }
}
