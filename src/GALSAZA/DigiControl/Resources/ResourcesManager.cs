/*
 * Serves localized strings, help texts, bitmaps, icons and images from the assembly's embedded
 * resources, and supplies the application icon and logo. The UI culture lives on the generated
 * Properties.Resources class, so a change is shared by every user of that class, and setting it
 * raises LanguageChanged. The help culture is kept in this instance and raises
 * HelpLanguageChanged. The application icon and logo come from a file in the start folder when one
 * exists, otherwise from embedded resources.
 */
using System;
using System.IO;
using System.Drawing;
using System.Globalization;

using MeldaTra.Factory.Services;
using MeldaTra.Resources.Contracts;

using GALSAZA.DigiControl.Resources.Properties;
namespace GALSAZA.DigiControl.Resources
{
    public class ResourcesManager : CBCFServiceBase, IBCRResourcesProvider
    {
        /// <summary>
        /// Help texts are looked up in German, independent of the UI culture, until HelpCulture is
        /// set.
        /// </summary>
        private CultureInfo _helpCulture = new CultureInfo("de");
        /// <summary>
        /// Occurs when [language changed].
        /// </summary>
        public event EventHandler<BCRResManLanguageChangedEventsArg> LanguageChanged;
        public CultureInfo Culture
        {
            get
            {
                return Properties.Resources.Culture;
            }
            set
            {
                // The culture is stored before the event fires, so handlers that fetch resources
                // already get the new language.
                Properties.Resources.Culture = value;
                if (LanguageChanged != null)
                LanguageChanged(this, new BCRResManLanguageChangedEventsArg(value));
            }
        }

        public event EventHandler<BCRResManLanguageChangedEventsArg> HelpLanguageChanged;

        public CultureInfo HelpCulture
        {
            get {
                return _helpCulture;
            }
            set {
                _helpCulture = value;
                if (HelpLanguageChanged != null)
                    HelpLanguageChanged(this, new BCRResManLanguageChangedEventsArg(value));
            }
        }

        public String GetStringResource(String resId)
        {
            String res = Properties.Resources.ResourceManager.GetString(resId, Culture);
            // A missing or empty entry becomes a visible placeholder, e.g. resId "Save" yields
            // "MISSRESID: Save", rather than null.
            if(String.IsNullOrEmpty(res))
                res = string.Format("MISSRESID: {0}", resId);
            return res;
        }

        public String GetHelpStringResource(String resId)
        {
            // Unlike GetStringResource, a missing help text is returned as null.
            return Properties.Resources.ResourceManager.GetString(resId, HelpCulture);
        }


        public Bitmap GetBitmap(string resId)
        {
            // The as cast gives null both for an unknown id and for a stored object that is not a
            // Bitmap.
            Object res = Properties.Resources.ResourceManager.GetObject(resId, Culture);

            return res as Bitmap;
        }

        public Icon GetIcon(string resId)
        {
            Object res = Properties.Resources.ResourceManager.GetObject(resId, Culture);

            return res as Icon;
        }

        public Image GetImage(string resId)
        {
            Object res = Properties.Resources.ResourceManager.GetObject(resId, Culture);

            return res as Image;
        }

        public Icon GetApplicationIcon()
        {
            Icon retVal = null;
            // An App.ico in the start folder takes precedence over the embedded AppIcon.
            retVal = LoadIcon(base.AppContext.CurrentStartAppPath + "\\App.ico");
            if (retVal == null)
            {
                retVal = GetIcon("AppIcon");
            }

            return retVal;
        }

        public Image GetApplicationImage()
        {
            Image retVal = null;
            retVal = LoadImage(base.AppContext.CurrentStartAppPath + "\\App.gif");
            if (retVal == null)
            {
                retVal = GetImage("LogoAnimation");
            }

            return retVal;
        }


        private Icon LoadIcon(String pathAndFilename)
        {
            Icon retVal = null;

            // A missing file yields null, which callers use as the signal to fall back to embedded
            // resources.
            if (System.IO.File.Exists(pathAndFilename))
                retVal = new Icon(pathAndFilename);

            return retVal;
        }

        private Image LoadImage(String pathAndFilename)
        {
            Image retVal = null;

            if (System.IO.File.Exists(pathAndFilename))
                retVal = Image.FromFile(pathAndFilename);

            return retVal;
        }
    }
}
