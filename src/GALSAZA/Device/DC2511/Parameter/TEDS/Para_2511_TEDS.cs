/*
 * Saves and loads a TEDS parameter object through the persistence provider taken from the
 * application context. When the path is null or empty, each method first asks the user for a file
 * with a Windows Forms dialog. The dialog opens in the stored TEDS directory, and the chosen
 * file's folder is written back to that setting. Loading replaces _tedsPara, the object that
 * saving writes out.
 */
using System;
using System.IO;

using MeldaTra.Factory;
using MeldaTra.Persistence.Contracts;

namespace GALSAZA.Device.DC2511.Parameter.TEDS
{
    public class Para_2511_TEDS
    {
        /// <summary>
        /// Passed unchanged to the provider by SaveTedsToFile and replaced by the result of
        /// LoadTedsFromFile.
        /// </summary>
        public Para_2511_TEDS_Parameter _tedsPara;


        public bool SaveTedsToFile(string path)
        {
            var workingFile = path;

            if (string.IsNullOrEmpty(workingFile))
            {
                var sfd = new System.Windows.Forms.SaveFileDialog();
                sfd.Title = @"seldetec TEDS Parameter speichern...";
                sfd.Filter = "Parameter" + " " + "(*.teds2311)|*.teds2311";
                sfd.DefaultExt = "teds2311";
                sfd.InitialDirectory = GlobalFactory.CurrentAppContext.ApplicationSettings.DirectoryTeds;
                sfd.OverwritePrompt = true;
                // The suggested name is the current time formatted by CBCUFormat, followed by
                // "_settings.teds2311".
                sfd.FileName =
                    string.Format("{0}_settings.{1}",
                        MeldaTra.Utilities.Format.CBCUFormat.GetFormattedDateTime(DateTime.Now), "teds2311");
                // On cancel the method returns false before saving or changing the stored
                // directory.
                if (sfd.ShowDialog() != System.Windows.Forms.DialogResult.OK) return false;
                if (sfd.FileName == string.Empty) return false;
                workingFile = sfd.FileName;
                GlobalFactory.CurrentAppContext.ApplicationSettings.DirectoryTeds =
                    Path.GetDirectoryName(workingFile);
            }

            var pp = GlobalFactory.CurrentAppContext.GetService<IBCPPersistenceProvider>();
            pp.Save<Para_2511_TEDS_Parameter>(workingFile, _tedsPara);
            return true;
        }

        public bool LoadTedsFromFile(string path)
        {
            var workingFile = path;

            var pp = GlobalFactory.CurrentAppContext.GetService<IBCPPersistenceProvider>();
            if (string.IsNullOrEmpty(workingFile))
            {
                var ofd = new System.Windows.Forms.OpenFileDialog();
                ofd.DefaultExt = @"*.teds*";
                ofd.Filter = @"seldetec TEDS parameter files (*.teds*)|*.teds*";
                ofd.InitialDirectory = GlobalFactory.CurrentAppContext.ApplicationSettings.DirectoryTeds;
                // The dialog result is not checked, so cancelling is caught only by the empty
                // FileName test below.
                ofd.ShowDialog();
                if (ofd.FileName == string.Empty) return false;
                workingFile = ofd.FileName;
                GlobalFactory.CurrentAppContext.ApplicationSettings.DirectoryTeds =
                    Path.GetDirectoryName(workingFile);
            }

            // True is returned whenever Load returns without throwing.
            _tedsPara = pp.Load<Para_2511_TEDS_Parameter>(workingFile);
            return true;
        }

    }
}
