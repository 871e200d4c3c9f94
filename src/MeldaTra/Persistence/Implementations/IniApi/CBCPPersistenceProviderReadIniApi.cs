/*
 * Reads typed values from INI-style text files by parsing them lazily and caching each section/key
 * pair it passes. ReadValue resets the cache when the file name changes and then calls
 * ReadValueBase. ReadValueBase looks in the cache first and otherwise resumes reading lines where
 * the last lookup stopped. The reader, the cache and the current section persist between calls, so
 * lookups in one file share a single forward pass instead of rereading it.
 */
namespace MeldaTra.Persistence.Implementations.IniApi
{
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.IO;

  public class CBCPPersistenceProviderReadIniApi : MeldaTra.Factory.Services.CBCFServiceBase
  {
    #region Fields and Autoproperties

    private System.IO.StreamReader      _streamReader;
    /// <summary>
    /// Holds every pair read so far, by section and then key; it is filled only up to the line
    /// where the last found key stood.
    /// </summary>
    private System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _iniDict = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();

    /// <summary>
    /// Remembers the section open at the stream position, so resumed reading still files key lines
    /// under it.
    /// </summary>
    private string      _curSection;
    private string      _curFileName;

    #endregion fields and autoproperties

    protected override void Dispose(bool disposing)
    {
      if (disposing == true)
      {
        if (_streamReader != null)
        {
          _streamReader.Close();
          _streamReader.Dispose();
          _streamReader = null;
        }
      }
    }

    #region read - ini------------------------------------

    /// <summary>
    /// Reads a value (string) from an Ini file.
    /// </summary>
    /// <param name="section"></param>
    /// <param name="key"></param>
    /// <param name="defaultValue"></param>
    /// <param name="fileNameWithPath"></param>
    /// <returns></returns>
    public T ReadValue<T>(string section, string key, string defaultValue, string fileNameWithPath)
    {
      // Comparing names alone means a file changed on disk under the same name keeps being served
      // from the cache and the old reader.
      if (this._curFileName != fileNameWithPath)
      {
        this._curSection = null;
        this._curFileName = fileNameWithPath;
        if (this._streamReader != null)
        {
          this._streamReader.Close();
          this._streamReader = null;
        }

        if (this._iniDict != null) this._iniDict.Clear(); else this._iniDict = new Dictionary<string, Dictionary<string, string>>(100);
      }

      var returnAsString = defaultValue;
      // An empty default becomes null, and that null is what the converter receives when nothing
      // is found.
      if (string.IsNullOrEmpty(defaultValue)) returnAsString = null;
      string hlpReadValue;
      int readResult = this.ReadValueBase(section, key, out hlpReadValue);
      if (readResult > 0)
      {
        returnAsString = hlpReadValue;
        // Removes every double quote, so the stored value "2" converts as 2 for an int.
        returnAsString = returnAsString.Replace("\"", "");
      }

      // Get a converter that can convert <T> to string and vice versa:
      TypeConverter converter = TypeDescriptor.GetConverter(typeof(T));
      T returnObject = (T) converter.ConvertFromInvariantString(returnAsString);
      return returnObject;
    }

    /// <summary>
    /// Reads a value (string) from an Ini file.
    /// </summary>
    /// <param name="section"></param>
    /// <param name="key"></param>
    /// <param name="returnString"></param>
    /// <returns></returns>
    private int ReadValueBase(string section, string key, out string returnString)
    {
      returnString = null;  
      
      // The reader opens lazily on _curFileName and stays open at its position for later lookups.
      if (this._streamReader == null)
      {
         this._streamReader = new System.IO.StreamReader(this._curFileName);
      }

      // ini - file is already read and in Dict
      if (this._iniDict.ContainsKey(section))
      {
        var hlpDict = this._iniDict[section];
        if (hlpDict.ContainsKey(key))
        {
          returnString = hlpDict[key];
          return 1;
        }
      }

      // new...
      string workLine;
      // Starting from _curSection matters after an early return: the lines that follow still
      // belong to that section.
      var newSection = this._curSection;
      var splitChar = new[] { '=' };
      while (!this._streamReader.EndOfStream)
      {
        workLine = this._streamReader.ReadLine();
        if (workLine.StartsWith("["))
        {
          newSection = workLine.Replace("[", "");
          newSection = newSection.Replace("]", "");
          this._curSection = newSection;
        }
        else
        {
          if (!string.IsNullOrEmpty(newSection))
          {
            // Splitting at the first '=' only keeps later '=' in the value; no trimming is done,
            // so "a = b" yields key "a " and value " b".
            var workArray = workLine.Split(splitChar, 2);
            if (workArray.Length == 2)
            {
              if (!this._iniDict.ContainsKey(newSection))
                this._iniDict.Add(newSection, new Dictionary<string, string>(30));

              var hlpDict = this._iniDict[newSection];
              // A key repeated in one section makes Dictionary.Add throw.
              hlpDict.Add(workArray[0], workArray[1]);
            }
            
            // Returning here leaves the stream just past the match; later lookups continue from
            // this line.
            if (newSection == section && workArray[0] == key)
            {
              returnString = workArray[1];
              return 1;
            }
          }
        }
      }

      // Reaching the end leaves the stream exhausted, so later misses in this file also return 0
      // at once.
      return 0;
    }

    #endregion read - ini-----------------------------------
  }
}
