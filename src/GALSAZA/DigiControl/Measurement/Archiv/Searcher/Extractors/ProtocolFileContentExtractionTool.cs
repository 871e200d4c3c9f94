/*
 * Reads a measurement protocol file through the device plug-in that matches its extension and
 * exposes the result in ProtocolFileContentData. ExtractData maps each known extension to a device
 * type key. GetPlugin resolves that key through the device manager and keeps the plug-in per key
 * for later files, and the plug-in's IsValid flag becomes the return value. An unknown extension
 * or an exception returns false and marks the previous result invalid instead of clearing it.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using MeldaTra.DeviceManager.Contracts;
using MeldaTra.Factory;
using MeldaTra.Factory.Contracts;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Resources.Contracts;
using GALSAZA.Persistence.File;

namespace GALSAZA.DigiControl.Measurement.Archiv.Searcher.Extractors
{
   public class ProtocolFileContentExtractionTool
    {
        /// <summary>
        /// Plug-ins already resolved, keyed by device type; the dictionary is created on first use.
        /// </summary>
        private Dictionary<string, IBCDDevicePlugIn> _dictPlugInsChache;
        private readonly IBCFAppContext _appContext;
        private readonly IBCRResourcesProvider _rp;

        private IBCDDevicePlugIn _plugin;
        /// <summary>
        /// Device manager, fetched on the first GetPlugin call.
        /// </summary>
        private IBCDDeviceManager _devMan;

        /// <summary>
        /// Result of the last read by a plug-in; it stays in place when a later file fails.
        /// </summary>
        public IBCPProtocolFileContentData ProtocolFileContentData;

        private CultureInfo _gerDateTimeParseCulture = CultureInfo.CreateSpecificCulture("de");
        private CultureInfo _invariantDateTimeParseCulture = CultureInfo.InvariantCulture;


        /// <summary>
        /// Services are fetched from GlobalFactory.CurrentAppContext, so the application context
        /// must exist before construction.
        /// </summary>
        public ProtocolFileContentExtractionTool()
        {
            _appContext = GlobalFactory.CurrentAppContext;
            _rp = _appContext.GetService<IBCRResourcesProvider>();
        }


        public bool ExtractData(string file)
        {
            string ext = Path.GetExtension(file);
            try
            {

                // Matching is exact and case-sensitive. Both .meas9310 and .bpo use the 9310
                // plug-in, and .txt uses the 9306 plug-in.
                switch (ext)
                {
                    case ".meas9307":
                        _plugin = GetPlugin("9307");
                        ProtocolFileContentData = _plugin.ReadProtocolFileContentData(file);
                        return ProtocolFileContentData.IsValid;
                    case ".meas9311":
                        _plugin = GetPlugin("9311");
                        ProtocolFileContentData = _plugin.ReadProtocolFileContentData(file);
                        return ProtocolFileContentData.IsValid;
                    case ".meas2311":
                        _plugin = GetPlugin("2311");
                        ProtocolFileContentData = _plugin.ReadProtocolFileContentData(file);
                        return ProtocolFileContentData.IsValid;
                    case ".meas2511":
                        _plugin = GetPlugin("2511");
                        ProtocolFileContentData = _plugin.ReadProtocolFileContentData(file);
                        return ProtocolFileContentData.IsValid;
                    case ".meas9310":
                        _plugin = GetPlugin("9310");
                        ProtocolFileContentData = _plugin.ReadProtocolFileContentData(file);
                        return ProtocolFileContentData.IsValid;
                    case ".bpo":
                        _plugin = GetPlugin("9310");
                        ProtocolFileContentData = _plugin.ReadProtocolFileContentData(file);
                        return ProtocolFileContentData.IsValid;
                    case ".txt":
                        _plugin = GetPlugin("9306");
                        ProtocolFileContentData = _plugin.ReadProtocolFileContentData(file);
                        return ProtocolFileContentData.IsValid;
                    default:
                        // No plug-in fits: the previous data, if any, is marked invalid and the
                        // method returns false.
                        if (ProtocolFileContentData != null)
                            ProtocolFileContentData.IsValid = false;
                        break;
                }
            }
            catch (Exception)
            {
                // Any failure while resolving the plug-in or reading the file lands here, and the
                // object from the previous file is flagged invalid.
                if (ProtocolFileContentData != null)
                    ProtocolFileContentData.IsValid = false;
            }

            return false;
        }

    

        /// <summary>
        /// Returns the plug-in for a device type. The device manager is asked only the first time a
        /// key is seen; later calls with the same key return the stored plug-in.
        /// </summary>
        private IBCDDevicePlugIn GetPlugin(string devType)
        {
            IBCDDevicePlugIn plugIn=null;
            if (_dictPlugInsChache == null) _dictPlugInsChache = new Dictionary<string, IBCDDevicePlugIn>();
            if (_devMan == null)
                _devMan = _appContext.GetService<IBCDDeviceManager>();

            // ContainsKey guards the Add, which would throw for a key that is already present.
            if (!_dictPlugInsChache.ContainsKey(devType))
            {
                plugIn = _devMan.GetDevice(devType);
                _dictPlugInsChache.Add(devType, _devMan.GetDevice(devType));
            }
            else
            {
                plugIn = _dictPlugInsChache[devType];
            }
            return plugIn;
        }

    }
}
