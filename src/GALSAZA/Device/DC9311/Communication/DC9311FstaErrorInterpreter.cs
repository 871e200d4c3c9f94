/*
 * Turns a device status value given as a hexadecimal string into readable error text.
 * EBFstaErrorBit assigns one bit to each error condition. GetFstaErrorText tests the parsed value
 * against every member in ascending bit order and appends the matching resource text for each set
 * bit. The result holds one text per set bit, or the no-error text when nothing matches or the
 * string does not parse.
 */
using System;
using System.Globalization;
using GALSAZA.Device.DC9311.Properties;

namespace GALSAZA.Device.DC9311.Communication
{
    /// <summary>
    /// Each member is a single distinct bit, from 0x00000001 up to 0x20000000, so several can be
    /// set together in one status value. No member covers 0x40000000 or 0x80000000, so those bits
    /// never produce text.
    /// </summary>
    public enum EBFstaErrorBit
    {
        StaerrInvalidParameter = 0x00000001,
        StaerrReferenceCommand = 0x00000002,
        StaerrInvalidData = 0x00000004,
        StaerrUnknownProgramm = 0x00000008,
        StaerrReferencIncompatible = 0x00000010,
        StaerrProturPositionerror = 0x00000020,
        StaerrInvalidSensorProurCombi = 0x00000040,
        StaerrInvalidKlVersion = 0x00000080,
        StaerrProgramDesync = 0x00000100,
        StaerrReferenceUnusable = 0x00000200,
        StaerrMeasureFailed = 0x00000400,
        StaerrEvaluationFailed = 0x00000800,
        StaerrLicenserestriction = 0x00001000,
        StaerrInvalidSensor = 0x00002000,
        StaerrSettingChanged = 0x00004000,
        StaerrEncoderTimeout = 0x00008000,
        StaerrProturTimeetimeout = 0x00010000,
        StaerrProturPositionlimit = 0x00020000,
        StaerrProturUnknownError = 0x00040000,
        StaerrProbeUnexpectedPos = 0x00080000,
        StaerrProbeError = 0x00100000,
        StaerrAmbiguousKl = 0x00200000,
        StaerrMeasureSensor = 0x00400000,
        StaerrSensorCalinvalid = 0x00800000,
        StaerrInvalidStdtest = 0x01000000,
        StaerrTestNodevelopmenttest = 0x02000000,
        StaerrDevelopingmode = 0x04000000,
        StaerrInputOutOfRange = 0x08000000,
        StaerrSensorCharacteristicNotSelected = 0x10000000,
        StaerrMeasurementNotPossilbe = 0x20000000
    }

    public static class DC9311FstaErrorInterpreter
    {
        /// <summary>
        /// Returns either the no-error resource text or a string in which each matched error text
        /// is preceded by a line break, so that string starts with "\n". Example: "00000005" parses
        /// to 5, which sets 0x1 and 0x4, giving "\n" + FstaErrorText_00000001 + "\n" +
        /// FstaErrorText_00000004.
        /// </summary>
        public static string GetFstaErrorText(string fstaValue)
        {
            string errorStaTemp = "";
            int iFstaValue = 0;

            // This culture is passed to the parse below, and a new instance is created on every
            // call.
            CultureInfo ci = new CultureInfo("de-DE");
            // With only AllowHexSpecifier, the string must be plain hex digits; a "0x" prefix,
            // surrounding whitespace, more than eight significant digits or null all make the
            // parse fail. Eight digits with the top bit set parse to a negative int: "FFFFFFFF"
            // gives -1, which has every bit set and yields all thirty texts.
            bool success = Int32.TryParse(fstaValue, NumberStyles.AllowHexSpecifier, ci, out iFstaValue);
            if (success)
            {
                // Masking with the bit and comparing the result with that same bit tests just this
                // one bit; other bits in the value do not affect the check.
                if ((iFstaValue & (int)EBFstaErrorBit.StaerrInvalidParameter) == (int)EBFstaErrorBit.StaerrInvalidParameter)
                {
                    errorStaTemp = errorStaTemp + "\n" + Resources.FstaErrorText_00000001; ;
                }
                if ((iFstaValue & (int)EBFstaErrorBit.StaerrReferenceCommand) == (int)EBFstaErrorBit.StaerrReferenceCommand)
                {
                    errorStaTemp = errorStaTemp + "\n" + Resources.FstaErrorText_00000002; ;
                }
                if ((iFstaValue & (int)EBFstaErrorBit.StaerrInvalidData) == (int)EBFstaErrorBit.StaerrInvalidData)
                {
                    errorStaTemp = errorStaTemp + "\n" + Resources.FstaErrorText_00000004; ;
                }
                // Each check appends on its own, so the texts in the result follow this ascending
                // bit order, whatever order the device set the bits in.
                if ((iFstaValue & (int)EBFstaErrorBit.StaerrUnknownProgramm) == (int)EBFstaErrorBit.StaerrUnknownProgramm)
                {
                    errorStaTemp = errorStaTemp + "\n" + Resources.FstaErrorText_00000008; ;
                }
                if ((iFstaValue & (int)EBFstaErrorBit.StaerrReferencIncompatible) == (int)EBFstaErrorBit.StaerrReferencIncompatible)
                {
                    errorStaTemp = errorStaTemp + "\n" + Resources.FstaErrorText_00000010; ;
                }
                if ((iFstaValue & (int)EBFstaErrorBit.StaerrProturPositionerror) == (int)EBFstaErrorBit.StaerrProturPositionerror)
                {
                    errorStaTemp = errorStaTemp + "\n" + Resources.FstaErrorText_00000020; ;
                }
                if ((iFstaValue & (int)EBFstaErrorBit.StaerrInvalidSensorProurCombi) == (int)EBFstaErrorBit.StaerrInvalidSensorProurCombi)
                {
                    errorStaTemp = errorStaTemp + "\n" + Resources.FstaErrorText_00000040; ;
                }
                if ((iFstaValue & (int)EBFstaErrorBit.StaerrInvalidKlVersion) == (int)EBFstaErrorBit.StaerrInvalidKlVersion)
                {
                    errorStaTemp = errorStaTemp + "\n" + Resources.FstaErrorText_00000080; ;
                }
                // Example: "300" parses to 0x300, which sets this bit and 0x200, so this text is
                // appended before the one for 0x200.
                if ((iFstaValue & (int)EBFstaErrorBit.StaerrProgramDesync) == (int)EBFstaErrorBit.StaerrProgramDesync)
                {
                    errorStaTemp = errorStaTemp + "\n" + Resources.FstaErrorText_00000100; ;
                }
                if ((iFstaValue & (int)EBFstaErrorBit.StaerrReferenceUnusable) == (int)EBFstaErrorBit.StaerrReferenceUnusable)
                {
                    errorStaTemp = errorStaTemp + "\n" + Resources.FstaErrorText_00000200; ;
                }
                if ((iFstaValue & (int)EBFstaErrorBit.StaerrMeasureFailed) == (int)EBFstaErrorBit.StaerrMeasureFailed)
                {
                    errorStaTemp = errorStaTemp + "\n" + Resources.FstaErrorText_00000400; ;
                }
                if ((iFstaValue & (int)EBFstaErrorBit.StaerrEvaluationFailed) == (int)EBFstaErrorBit.StaerrEvaluationFailed)
                {
                    errorStaTemp = errorStaTemp + "\n" + Resources.FstaErrorText_00000800; ;
                }
                if ((iFstaValue & (int)EBFstaErrorBit.StaerrLicenserestriction) == (int)EBFstaErrorBit.StaerrLicenserestriction)
                {
                    errorStaTemp = errorStaTemp + "\n" + Resources.FstaErrorText_00001000; ;
                }
                if ((iFstaValue & (int)EBFstaErrorBit.StaerrInvalidSensor) == (int)EBFstaErrorBit.StaerrInvalidSensor)
                {
                    errorStaTemp = errorStaTemp + "\n" + Resources.FstaErrorText_00002000; ;
                }
                if ((iFstaValue & (int)EBFstaErrorBit.StaerrSettingChanged) == (int)EBFstaErrorBit.StaerrSettingChanged)
                {
                    errorStaTemp = errorStaTemp + "\n" + Resources.FstaErrorText_00004000; ;
                }
                if ((iFstaValue & (int)EBFstaErrorBit.StaerrEncoderTimeout) == (int)EBFstaErrorBit.StaerrEncoderTimeout)
                {
                    errorStaTemp = errorStaTemp + "\n" + Resources.FstaErrorText_00008000; ;
                }
                // Resource names follow each bit's hex value. A new enum member produces no text
                // until a check like this one is added for it.
                if ((iFstaValue & (int)EBFstaErrorBit.StaerrProturTimeetimeout) == (int)EBFstaErrorBit.StaerrProturTimeetimeout)
                {
                    errorStaTemp = errorStaTemp + "\n" + Resources.FstaErrorText_00010000; ;
                }
                if ((iFstaValue & (int)EBFstaErrorBit.StaerrProturPositionlimit) == (int)EBFstaErrorBit.StaerrProturPositionlimit)
                {
                    errorStaTemp = errorStaTemp + "\n" + Resources.FstaErrorText_00020000; ;
                }
                if ((iFstaValue & (int)EBFstaErrorBit.StaerrProturUnknownError) == (int)EBFstaErrorBit.StaerrProturUnknownError)
                {
                    errorStaTemp = errorStaTemp + "\n" + Resources.FstaErrorText_00040000; ;
                }
                if ((iFstaValue & (int)EBFstaErrorBit.StaerrProbeUnexpectedPos) == (int)EBFstaErrorBit.StaerrProbeUnexpectedPos)
                {
                    errorStaTemp = errorStaTemp + "\n" + Resources.FstaErrorText_00080000; ;
                }
                if ((iFstaValue & (int)EBFstaErrorBit.StaerrProbeError) == (int)EBFstaErrorBit.StaerrProbeError)
                {
                    errorStaTemp = errorStaTemp + "\n" + Resources.FstaErrorText_00100000; ;
                }
                if ((iFstaValue & (int)EBFstaErrorBit.StaerrAmbiguousKl) == (int)EBFstaErrorBit.StaerrAmbiguousKl)
                {
                    errorStaTemp = errorStaTemp + "\n" + Resources.FstaErrorText_00200000; ;
                }
                if ((iFstaValue & (int)EBFstaErrorBit.StaerrMeasureSensor) == (int)EBFstaErrorBit.StaerrMeasureSensor)
                {
                    errorStaTemp = errorStaTemp + "\n" + Resources.FstaErrorText_00400000; ;
                }
                if ((iFstaValue & (int)EBFstaErrorBit.StaerrSensorCalinvalid) == (int)EBFstaErrorBit.StaerrSensorCalinvalid)
                {
                    errorStaTemp = errorStaTemp + "\n" + Resources.FstaErrorText_00800000; ;
                }
                // The upper bits work the same way; a value such as "01000000" selects only this
                // text.
                if ((iFstaValue & (int)EBFstaErrorBit.StaerrInvalidStdtest) == (int)EBFstaErrorBit.StaerrInvalidStdtest)
                {
                    errorStaTemp = errorStaTemp + "\n" + Resources.FstaErrorText_01000000; ;
                }
                if ((iFstaValue & (int)EBFstaErrorBit.StaerrTestNodevelopmenttest) == (int)EBFstaErrorBit.StaerrTestNodevelopmenttest)
                {
                    errorStaTemp = errorStaTemp + "\n" + Resources.FstaErrorText_02000000; ;
                }
                if ((iFstaValue & (int)EBFstaErrorBit.StaerrDevelopingmode) == (int)EBFstaErrorBit.StaerrDevelopingmode)
                {
                    errorStaTemp = errorStaTemp + "\n" + Resources.FstaErrorText_04000000; ;
                }
                if ((iFstaValue & (int)EBFstaErrorBit.StaerrInputOutOfRange) == (int)EBFstaErrorBit.StaerrInputOutOfRange)
                {
                    errorStaTemp = errorStaTemp + "\n" + Resources.FstaErrorText_08000000; ;
                }
                if ((iFstaValue & (int)EBFstaErrorBit.StaerrSensorCharacteristicNotSelected) == (int)EBFstaErrorBit.StaerrSensorCharacteristicNotSelected)
                {
                    errorStaTemp = errorStaTemp + "\n" + Resources.FstaErrorText_10000000; ;
                }
                // This is the highest bit tested; any bit above it is ignored.
                if ((iFstaValue & (int)EBFstaErrorBit.StaerrMeasurementNotPossilbe) == (int)EBFstaErrorBit.StaerrMeasurementNotPossilbe)
                {
                    errorStaTemp = errorStaTemp + "\n" + Resources.FstaErrorText_20000000; ;
                }
                // The string is still empty here when the value is zero or holds only bits with no
                // member, such as "40000000"; both cases return the no-error text.
                if (String.IsNullOrEmpty(errorStaTemp))
                    return Resources.FstaErrorTextNoError;
                else
                    return errorStaTemp;

            }
            // A string that fails to parse gets the same text as a value with no error bits, so
            // callers cannot tell the two cases apart.
            return Resources.FstaErrorTextNoError;
        }
    }
}
