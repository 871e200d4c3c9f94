/*
 * Turns a status value given as a hex string into readable text. Each of bits 0 through 29 that is
 * set adds its resource message on a new line, starting with the lowest bit. An unparsable string,
 * or a value with none of those bits set, gives the single no-error text.
 */
using GALSAZA.Device.DC9307.Properties;
using System;
using System.Globalization;

namespace GALSAZA.Device.DC9307.Communication
{
  public static class DC9307FstaErrorInterpreter
  {
    #region Methods

    /// <summary>
    /// For "00000005", bits 0 and 2 are set and the result is "\n" + text for 00000001 + "\n" +
    /// text for 00000004, so a non-empty result always starts with a newline. Bits 30 and 31 are
    /// not tested, so "40000000" returns the no-error text.
    /// </summary>
    public static string GetFstaErrorText(string fstaValue)
    {
      string result = "";

      int value = 0;

      CultureInfo cultureInfo = new CultureInfo("de-DE");

      // AllowHexSpecifier accepts bare hex digits only: a "0x" prefix, a sign or surrounding
      // whitespace makes parsing fail, as do null and empty input. Values up to "FFFFFFFF" parse,
      // and those above "7FFFFFFF" come out negative.
      bool success = Int32.TryParse(fstaValue, NumberStyles.AllowHexSpecifier, cultureInfo, out value);

      // A failed parse is not reported as an error; it falls through to the same no-error text as
      // a zero value.
      if (success)
      {
        #region FSTA Bit
        // Each mask has a single bit, so "== mask" is the same as a non-zero test, and the checks
        // run from the lowest bit to the highest.
        if ((value & 0x00000001) == 0x00000001)
        {
          result += "\n" + Resources.FstaErrorText_00000001;
        }

        if ((value & 0x00000002)  == 0x00000002)
        {
          result += "\n" + Resources.FstaErrorText_00000002;
        }

        if ((value & 0x00000004)  == 0x00000004)
        {
          result += "\n" + Resources.FstaErrorText_00000004;
        }

        if ((value & 0x00000008)  == 0x00000008)
        {
          result += "\n" + Resources.FstaErrorText_00000008;
        }

        if ((value & 0x00000010)  == 0x00000010)
        {
          result += "\n" + Resources.FstaErrorText_00000010;
        }

        if ((value & 0x00000020)  == 0x00000020)
        {
          result += "\n" + Resources.FstaErrorText_00000020;
        }

        if ((value & 0x00000040)  == 0x00000040)
        {
          result += "\n" + Resources.FstaErrorText_00000040;
        }

        if ((value & 0x00000080)  == 0x00000080)
        {
          result += "\n" + Resources.FstaErrorText_00000080;
        }

        if ((value & 0x00000100)  == 0x00000100)
        {
          result += "\n" + Resources.FstaErrorText_00000100;
        }

        if ((value & 0x00000200)  == 0x00000200)
        {
          result += "\n" + Resources.FstaErrorText_00000200;
        }

        if ((value & 0x00000400)  == 0x00000400)
        {
          result += "\n" + Resources.FstaErrorText_00000400;
        }

        if ((value & 0x00000800)  == 0x00000800)
        {
          result += "\n" + Resources.FstaErrorText_00000800;
        }

        if ((value & 0x00001000)  == 0x00001000)
        {
          result += "\n" + Resources.FstaErrorText_00001000;
        }

        if ((value & 0x00002000)  == 0x00002000)
        {
          result += "\n" + Resources.FstaErrorText_00002000;
        }

        if ((value & 0x00004000)  == 0x00004000)
        {
          result += "\n" + Resources.FstaErrorText_00004000;
        }

        if ((value & 0x00008000)  == 0x00008000)
        {
          result += "\n" + Resources.FstaErrorText_00008000;
        }

        if ((value & 0x00010000)  == 0x00010000)
        {
          result += "\n" + Resources.FstaErrorText_00010000;
        }

        if ((value & 0x00020000)  == 0x00020000)
        {
          result += "\n" + Resources.FstaErrorText_00020000;
        }

        if ((value & 0x00040000)  == 0x00040000)
        {
          result += "\n" + Resources.FstaErrorText_00040000;
        }

        if ((value & 0x00080000)  == 0x00080000)
        {
          result += "\n" + Resources.FstaErrorText_00080000;
        }

        if ((value & 0x00100000)  == 0x00100000)
        {
          result += "\n" + Resources.FstaErrorText_00100000;
        }

        if ((value & 0x00200000)  == 0x00200000)
        {
          result += "\n" + Resources.FstaErrorText_00200000;
        }

        if ((value & 0x00400000)  == 0x00400000)
        {
          result += "\n" + Resources.FstaErrorText_00400000;
        }

        if ((value & 0x00800000)  == 0x00800000)
        {
          result += "\n" + Resources.FstaErrorText_00800000;
        }

        if ((value & 0x01000000)  == 0x01000000)
        {
          result += "\n" + Resources.FstaErrorText_01000000;
        }

        if ((value & 0x02000000) == 0x02000000)
        {
          result += "\n" + Resources.FstaErrorText_02000000;
        }

        if ((value & 0x04000000)  == 0x04000000)
        {
          result += "\n" + Resources.FstaErrorText_04000000;
        }

        if ((value & 0x08000000)  == 0x08000000)
        {
          result += "\n" + Resources.FstaErrorText_08000000;
        }

        if ((value & 0x10000000)  == 0x10000000)
        {
          result += "\n" + Resources.FstaErrorText_10000000;
        }

        if ((value & 0x20000000)  == 0x20000000)
        {
          result += "\n" + Resources.FstaErrorText_20000000;
        }
        #endregion FSTA Bit

        // Reached with an empty result when the value is 0 or has only bits 30 or 31 set.
        if (String.IsNullOrEmpty(result))
          return Resources.FstaErrorTextNoError;

      return result;

      }
      else
        return Resources.FstaErrorTextNoError;
    }

    #endregion Methods
  }
}
