/*
 * Saves and loads a TEDS parameter object to and from a file through the application's persistence
 * service. Each method uses the given path when it is non-empty. Otherwise it asks the user with a
 * file dialog, returns false if no file is picked, and stores the picked folder in the shared
 * DirectoryTeds setting so later dialogs in either direction open there. Saving writes the current
 * _tedsPara, and loading replaces it.
 */
using System;
using System.Windows.Forms;
using MeldaTra.Factory;
using MeldaTra.Utilities.Format;
using System.IO;
using MeldaTra.Persistence.Contracts;

namespace GALSAZA.Device.DC9307.Parameter.TEDS
{
    public class Para_9307_TEDS
    {
        /// <summary>
        /// Public and replaced on load, so code keeping an earlier reference keeps the old values.
        /// </summary>
        public Para_9307_TEDS_Parameter _tedsPara = new Para_9307_TEDS_Parameter();

        public bool SaveTedsToFile(string path)
        {
            string filePath = path;
            if (string.IsNullOrEmpty(filePath))
            {
                // The default name starts with the current formatted date and time, so repeated
                // saves normally propose different names.
                SaveFileDialog saveFileDialog1 = new SaveFileDialog
                {
                    Title = GlobalStringsTerms.burster_TEDS_parameter_save_dialog,
                    Filter = string.Format("{0} {1}", GlobalStrings.FileDialog_Parameter, "(*.teds9307)|*.teds9307"),
                    DefaultExt = "teds9307",
                    InitialDirectory = GlobalFactory.CurrentAppContext.ApplicationSettings.DirectoryTeds,
                    OverwritePrompt = true,
                    FileName = string.Format("{0}_settings.{1}", CBCUFormat.GetFormattedDateTime(DateTime.Now), "teds9307")
                };

                if (saveFileDialog1.ShowDialog() != DialogResult.OK)
                    return false;
                if (saveFileDialog1.FileName == string.Empty)
                    return false;
                filePath = saveFileDialog1.FileName;
                GlobalFactory.CurrentAppContext.ApplicationSettings.DirectoryTeds = Path.GetDirectoryName(filePath);
            }

            // A null or empty path never reaches this point because the dialog either supplies a
            // name or the method has already returned false.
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
                // The dialog result is not checked, so a cancel is caught only by FileName staying
                // empty.
                openFileDialog1.ShowDialog();
                if (openFileDialog1.FileName == string.Empty)
                    return false;
                filePath = openFileDialog1.FileName;
                GlobalFactory.CurrentAppContext.ApplicationSettings.DirectoryTeds = Path.GetDirectoryName(filePath);
            }

            // Returns true after the load call without checking what was read.
            _tedsPara = persistenceProvider.Load<Para_9307_TEDS_Parameter>(filePath);
            return true;
        }
    }
}
