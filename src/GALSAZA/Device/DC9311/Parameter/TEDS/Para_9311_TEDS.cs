/*
 * Saves and loads the _tedsPara parameter object through the application's persistence provider.
 * When the given path is null or empty, it opens a save or open dialog instead. A path picked in a
 * dialog is also written back as the TEDS directory setting, so the next dialog starts in that
 * folder. Both methods return false only when no file was chosen, and true once the provider call
 * has been made.
 */
using System;
using System.IO;
using System.Windows.Forms;
using MeldaTra.Factory;
using MeldaTra.Persistence.Contracts;
using MeldaTra.Utilities.Format;
using GALSAZA.Device.DC9307.Parameter.TEDS;

namespace GALSAZA.Device.DC9311.Parameter.TEDS
{
    /// <summary>
    /// TEDS of a 9311 sensor channel, as the teach-in and the channel settings read it. The TEDS
    /// form saves and loads it (*.teds9311) through the persistence provider, asking for a file
    /// when no path is given.
    /// </summary>
    public class Para_9311_TEDS
    {
        /// <summary>
        /// Public field: LoadTedsFromFile replaces it, and SaveTedsToFile writes whatever it holds.
        /// </summary>
        public Para_9311_TEDS_Parameter _tedsPara;

        public bool SaveTedsToFile(string path)
        {
            string filePath = path;
            if (string.IsNullOrEmpty(filePath))
            {
                // Suggests a name made of the current time and "_settings.teds9311" in the
                // remembered TEDS folder. OverwritePrompt asks before an existing file is
                // replaced.
                SaveFileDialog saveFileDialog1 = new SaveFileDialog
                {
                    Title = GlobalStringsTerms.burster_TEDS_parameter_save_dialog,
                    Filter = string.Format("{0} {1}", GlobalStrings.FileDialog_Parameter, "(*.teds9311)|*.teds9311"),
                    DefaultExt = "teds9311",
                    InitialDirectory = GlobalFactory.CurrentAppContext.ApplicationSettings.DirectoryTeds,
                    OverwritePrompt = true,
                    FileName = string.Format("{0}_settings.{1}", CBCUFormat.GetFormattedDateTime(DateTime.Now), "teds9311")
                };

                if (saveFileDialog1.ShowDialog() != DialogResult.OK)
                    return false;
                if (saveFileDialog1.FileName == string.Empty)
                    return false;
                filePath = saveFileDialog1.FileName;
                GlobalFactory.CurrentAppContext.ApplicationSettings.DirectoryTeds = Path.GetDirectoryName(filePath);
            }

            IBCPPersistenceProvider persistenceProvider = GlobalFactory.CurrentAppContext.GetService<IBCPPersistenceProvider>();
            persistenceProvider.Save(filePath, _tedsPara);
            return true;
        }

        public bool LoadTedsFromFile(string path)
        {
            string filePath = path;
            IBCPPersistenceProvider persistenceProvider = GlobalFactory.CurrentAppContext.GetService<IBCPPersistenceProvider>();

            if (string.IsNullOrEmpty(filePath))
            {
                OpenFileDialog openFileDialog1 = new OpenFileDialog();
                openFileDialog1.DefaultExt = @"*.teds*";
                openFileDialog1.Filter = GlobalStringsTerms.burster_TEDS_parameter_filter;
                openFileDialog1.InitialDirectory = GlobalFactory.CurrentAppContext.ApplicationSettings.DirectoryTeds;
                // A cancelled dialog leaves FileName empty, so the check below returns false
                // without loading.
                openFileDialog1.ShowDialog();
                if (openFileDialog1.FileName == string.Empty)
                    return false;
                filePath = openFileDialog1.FileName;
                GlobalFactory.CurrentAppContext.ApplicationSettings.DirectoryTeds = Path.GetDirectoryName(filePath);
            }

            // Replaces _tedsPara with the loaded object. Any exception from Load is not caught
            // here and passes to the caller.
            _tedsPara = persistenceProvider.Load<Para_9311_TEDS_Parameter>(filePath);
            return true;
        }
    }
}
