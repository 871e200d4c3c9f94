/*
 * Gathers diagnostic material into one ZIP-based System.IO.Packaging package and lets the user
 * save it. The material includes measurement protocols and parameter backups picked in file
 * dialogs, settings files, bug reports, application logs, an optional msinfo32 report, size-capped
 * communication and error logs, Windows event logs and optional extra files. CreateServiceFile
 * drives the whole sequence, and every item goes through CreatePackage. CreatePackage reopens the
 * same temporary package path each time and appends one part, so the package grows call by call.
 * Missing files, or files that fail to copy, are skipped silently. Only at the end is the finished
 * package copied to the chosen target.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.IO.Packaging;
using System.Diagnostics;
using System.Diagnostics.Eventing.Reader;
using System.Runtime.InteropServices;
using System.Globalization;

namespace DigiControl.Settings
{
  using Resources = GALSAZA.DigiControl.Resources;

  public class CServiceFile
  {

    /// <summary>
    /// Win32 calls used only for the older .evt event log files below; BackupEventLog copies an
    /// open log to a file name that must not exist yet.
    /// </summary>
    [DllImport("advapi32.dll", SetLastError=true, CharSet=CharSet.Auto)]
    private static extern bool BackupEventLog(IntPtr hEventLog, string backupFile);

    [DllImport("advapi32.dll", SetLastError=true, CharSet=CharSet.Auto)]
    private static extern IntPtr OpenEventLog(string lpUNCServerName, string lpSourceName);

    /// <summary>
    /// Returns false when the user declines the opening question, declines to continue after an
    /// empty file selection, or answers No after a failed save; every other path, including
    /// cancelling the final save dialog, returns true.
    /// </summary>
    public bool CreateServiceFile(Form form)
    {

      // GetTempFileName creates an empty file to reserve a unique name; deleting it lets the first
      // CreatePackage call create the package from scratch under that name.
      string sourcePackage = Path.GetTempFileName();
      File.Delete(sourcePackage);
			DialogResult myDialog = MessageBox.Show(string.Format(Resources.Properties.Resources.CreateServiceFileStartQuestion,
				"\n\n",
				"\n\n"),
				Resources.Properties.Resources.CreateServiceFileTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question,
				MessageBoxDefaultButton.Button1);
      if (myDialog != DialogResult.Yes)
      {
        return false;
      }

      OpenFileDialog filechooser = new OpenFileDialog();
      filechooser.CheckFileExists = true;
      filechooser.DefaultExt = "meas*";
      filechooser.Filter = String.Format("{0} {1}", Resources.Properties.Resources.MeasProtocols, "(*.meas*)|*.meas*");
      filechooser.InitialDirectory = Program.Settings.AppSettingsGlobal.DirectoryLaboratory;
      filechooser.FileName = "";
      filechooser.Multiselect = true;
	    filechooser.Title = Resources.Properties.Resources.CreateServiceFileSelectMeasprotocols + "...";
      myDialog = filechooser.ShowDialog();
      // FileNames is read before the result check: after a cancelled dialog it holds no usable
      // paths, so when the user chooses to continue, the loop below adds nothing.
      string[] measProtocolPaths = filechooser.FileNames;

      if (myDialog != DialogResult.OK)
      {
        myDialog = MessageBox.Show(string.Format(Resources.Properties.Resources.CreateServiceFileNoFileSelected,
				"\n\n"),
        	Resources.Properties.Resources.CreateServiceFileTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question,
					MessageBoxDefaultButton.Button1);
        if (myDialog != DialogResult.Yes)
        {
          return false;
        }
      }

      // Only paths longer than three characters are counted, so the accepted files are numbered 1,
      // 2, 3 under the Data folder; each part name also takes the path's last four characters.
      int count = 0;
      foreach (string path in measProtocolPaths)
      {
        if (path.Length > 3)
        {
          count++;
          CreatePackage(sourcePackage, path, string.Format("Protocol{0}.{1}", count, ("meas" + path.Substring(path.Length - 4, 4))), "Data");
        }
      }

			filechooser.DefaultExt = "para*";
			filechooser.Filter = String.Format("{0} {1}", Resources.Properties.Resources.DeviceParameter, "(*.para*)|*.para*");
      filechooser.InitialDirectory = Program.Settings.AppSettingsGlobal.DirectoryParam;
      filechooser.FileName = "";
      filechooser.Title = Resources.Properties.Resources.CreateServiceFileSelectBackupFile + "...";
      myDialog = filechooser.ShowDialog();
      string[] backupPaths = filechooser.FileNames;

      if (myDialog != DialogResult.OK)
      {
        myDialog = MessageBox.Show(string.Format(Resources.Properties.Resources.CreateServiceFileNoFileSelected,
				"\n\n"),
        	Resources.Properties.Resources.CreateServiceFileTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question,
					MessageBoxDefaultButton.Button1);
        if (myDialog != DialogResult.Yes)
        {
          return false;
        }
      }
      // Reset so backup parts are numbered from 1 again, independent of the protocol count.
      count = 0;
      foreach (string path in backupPaths)
      {
        if (path.Length > 3)
        {
          count++;
          CreatePackage(sourcePackage, path, string.Format("Backup{0}.{1}", count, ("para" + path.Substring(path.Length - 4, 4))), "Param");
        }
      }
      // These settings files are added unconditionally; CreatePackage returns without effect when
      // one of them does not exist.
      CreatePackage(sourcePackage, AppConsts.UserApplicationPath + @"\User.ini", "LocalUser.ini", "Settings");
      CreatePackage(sourcePackage, AppConsts.CommonApplicationPath + @"\ApplicationSettings.ini", "GlobalApplicationSettings.ini", "Settings");
      CreatePackage(sourcePackage, Program.Settings.AppSettingsGlobal.DirectoryDevicelists + @"\" + "DeviceList.inf", "Devicelist.inf", "Settings");
      if (Directory.Exists(Program.Settings.AppSettingsGlobal.DirectoryService + @"\BugReport"))
      {
        string[] buErrFiles = Directory.GetFiles(Program.Settings.AppSettingsGlobal.DirectoryService + @"\BugReport", "*.buErr");
        if (buErrFiles.Length > 0)
        {
          foreach (string buErrPath in buErrFiles)
          {
            CreatePackage(sourcePackage, buErrPath, Path.GetFileName(buErrPath), "BugReports");
          }
        }
      }

      if (Directory.Exists(Program.Settings.AppSettingsGlobal.DirectoryService + @"\AppSystLogs"))
      {
        string[] systLogFiles = Directory.GetFiles(Program.Settings.AppSettingsGlobal.DirectoryService + @"\AppSystLogs", "*.DCAppSystLog");
        if (systLogFiles.Length > 0)
        {
          foreach (string systLogPath in systLogFiles)
          {
            CreatePackage(sourcePackage, systLogPath, Path.GetFileName(systLogPath), "AppSystLogs");
          }
        }
      }

      myDialog = MessageBox.Show(string.Format(Resources.Properties.Resources.CreateServiceFileCreatingMsInfo,
				"\n",
				"\n\n",
         "\n\n"),
      	Resources.Properties.Resources.CreateServiceFileTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question,
				MessageBoxDefaultButton.Button1);

      if (myDialog == DialogResult.Yes)
      {
        ProcessStartInfo psi = new ProcessStartInfo();
        psi.FileName = "msinfo32";

        // The reserved temp file is deleted so msinfo32 writes its report there; the check below
        // also accepts that name with .nfo appended.
        string tempPath = Path.GetTempFileName();
        psi.Arguments = "/nfo \"" + tempPath + "\"";
        psi.LoadUserProfile = true;
        File.Delete(tempPath);

        // Both waits block the calling UI thread until msinfo32 has finished writing the report.
        Process p = Process.Start(psi);
        p.WaitForInputIdle();
        p.WaitForExit();

        if (!File.Exists(tempPath) && File.Exists(tempPath + ".nfo"))
        {
          tempPath += ".nfo";
        }

        CreatePackage(sourcePackage, tempPath, "MsInfo32.nfo", "System");
        File.Delete(tempPath);

      }
      if (Directory.Exists(Program.Settings.AppSettingsGlobal.DirectoryService))
      {
        String[] comLogFiles = Directory.GetFiles(Program.Settings.AppSettingsGlobal.DirectoryService, "*.comlog");
        if (comLogFiles.Length > 0)
        {
          int fileCount = 0;
          long fileLength = 0;
          // Walks from the end of the GetFiles array and stops once 100 files are taken or the
          // summed size reaches 3,000,000 bytes; the file that crosses the limit is still added.
          // For example, sizes of 2,000,000 then 1,500,000 bytes give a total of 3,500,000 after
          // the second file, so a third is never reached. Empty files are skipped and do not
          // count.
          for (int i = comLogFiles.Length - 1; i >= 0 && fileLength < 3000000 && fileCount < 100; i--)
          {
            FileInfo fi = new FileInfo(comLogFiles[i]);
            if (fi.Length > 0)
            {
              fileLength = fileLength + fi.Length;
              fileCount++;
              CreatePackage(sourcePackage, comLogFiles[i], Path.GetFileName(comLogFiles[i]), "ComLog");
            }
          }
        }
        if (File.Exists(Program.Settings.AppSettingsGlobal.DirectoryService + @"\MeasmodeErrorLogFile.txt"))
        {
          CreatePackage(sourcePackage, Program.Settings.AppSettingsGlobal.DirectoryService + @"\MeasmodeErrorLogFile.txt", "MeasmodeErrorLogFile.txt", "Service");
        }
      }
      if (Directory.Exists(Program.Settings.AppSettingsGlobal.DirectoryService))
      {
        String[] errlgFiles = Directory.GetFiles(Program.Settings.AppSettingsGlobal.DirectoryService, "*.Erlg*");
        if (errlgFiles.Length > 0)
        {
          int fileCount = 0;
          long fileLength = 0;
          // Same limits as for the .comlog files, counted separately for the error logs.
          for (int i = errlgFiles.Length - 1; i >= 0 && fileLength < 3000000 && fileCount < 100; i--)
          {
            FileInfo fi = new FileInfo(errlgFiles[i]);
            if (fi.Length > 0)
            {
              fileLength = fileLength + fi.Length;
              fileCount++;
              CreatePackage(sourcePackage, errlgFiles[i], Path.GetFileName(errlgFiles[i]), "ErrorLog");
            }
          }
        }
      }

      string outPath;
      // ExportLogs always assigns outPath; if the export failed the file is absent, CreatePackage
      // skips it, and File.Delete on a missing file does nothing.
      ExportLogs("Application", out outPath);
      CreatePackage(sourcePackage, outPath, "Application.evtx", "Events");
      File.Delete(outPath);
      ExportLogs("System", out outPath);
      CreatePackage(sourcePackage, outPath, "System.evtx", "Events");
      File.Delete(outPath);

      // Legacy .evt logs are backed up only when those files exist in the system Config folder;
      // each temp name is freed first because the backup needs a new file.
      string systemConfigPath = Environment.GetFolderPath(Environment.SpecialFolder.System) + @"\Config\";
      if (File.Exists(systemConfigPath + "AppEvent.evt"))
      {
        IntPtr hEventLog = OpenEventLog(Environment.MachineName, "Application");
        string backupFile = Path.GetTempFileName();
        File.Delete(backupFile);
        BackupEventLog(hEventLog, backupFile);
        CreatePackage(sourcePackage, backupFile, "AppEvent.evt", "Events");
      }

      if (File.Exists(systemConfigPath + "SysEvent.evt"))
      {
        IntPtr hEventLog = OpenEventLog(Environment.MachineName, "System");
        string backupFile = Path.GetTempFileName();
        File.Delete(backupFile);
        BackupEventLog(hEventLog, backupFile);
        CreatePackage(sourcePackage, backupFile, "SysEvent.evt", "Events");
      }


      myDialog = MessageBox.Show(Resources.Properties.Resources.CreateServiceFileAddExtendedFiles,
      	Resources.Properties.Resources.CreateServiceFileTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question,
				MessageBoxDefaultButton.Button1);
      if (myDialog == DialogResult.Yes)
      {
        // The dialog keeps Multiselect and CheckFileExists from above; its result is ignored, and
        // an empty FileNames array is what triggers the continue question.
        filechooser.DefaultExt = "*";
        filechooser.Filter = String.Format("{0} {1}", Resources.Properties.Resources.DeviceParameter, "(*.*)|*.*");
        filechooser.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
        filechooser.FileName = "";
        filechooser.Title = Resources.Properties.Resources.CreateServiceFileSelectExtendedFiles + "...";
        filechooser.ShowDialog();
        string[] extendedPaths = filechooser.FileNames;

        if (extendedPaths.Length == 0)
        {
          myDialog = MessageBox.Show(string.Format(Resources.Properties.Resources.CreateServiceFileNoFileSelected,
						"\n\n"), 
						Resources.Properties.Resources.CreateServiceFileTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question,
						MessageBoxDefaultButton.Button1);
          if (myDialog != DialogResult.Yes)
          {
            return false;
          }
        }
        count = 0;
        foreach (string path in extendedPaths)
        {
          if (path.Length > 3)
          {
            count++;
            CreatePackage(sourcePackage, path, string.Format("ExtendedFile{0}.{1}", count, Path.GetExtension(Path.GetFileName(path))), "Extra");
          }
        }
      }

      SaveFileDialog saveDialog = new SaveFileDialog();
      saveDialog.DefaultExt = "zip";
      // The default name starts with the current time formatted by
      // CBCUFormat.GetFormattedDateTime.
      saveDialog.FileName = MeldaTra.Utilities.Format.CBCUFormat.GetFormattedDateTime(DateTime.Now) + "_ServiceFile.zip";
      saveDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
	    saveDialog.Title = Resources.Properties.Resources.CreateServiceFileSaveAs + "...";

			bool isWeiter = false;
      // Repeats the save dialog until a copy succeeds, the dialog is cancelled, or the user
      // answers No to the error prompt; Yes reopens the dialog. File.Copy does not overwrite, so
      // choosing an existing file leads to the error prompt.
      do
      {
        myDialog = saveDialog.ShowDialog();
        if (myDialog == DialogResult.OK)
        {
          try
          {
            File.Copy(sourcePackage, saveDialog.FileName);
						MessageBox.Show(Resources.Properties.Resources.CreateServiceFileSuccessfully,
							Resources.Properties.Resources.CreateServiceFileTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
	          isWeiter = true;
          }
          catch
          {
						myDialog = MessageBox.Show(Resources.Properties.Resources.CreateServiceFileError,
							Resources.Properties.Resources.CreateServiceFileTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Error);
            if (myDialog == DialogResult.No)
            {
              isWeiter = true;
              return false;
            }
          }
        }
        else
        {
          isWeiter = true;
        }
      } while (!isWeiter);

      return true;
    }

    /// <summary>
    /// Appends the file at resourcePath as part documentType\fileName of the package at
    /// packagePath, opening and closing the package on every call so earlier parts are kept. Every
    /// part gets the content type text/xml. Any exception, for example CreatePart rejecting a part
    /// name that is already present, is swallowed and the file is left out.
    /// </summary>
    private static void CreatePackage(string packagePath, string resourcePath, string fileName, string documentType)
    {
      try
      {
        // Pumps pending window messages so the UI stays responsive between the many package
        // writes.
        System.Windows.Forms.Application.DoEvents();
        if (!File.Exists(resourcePath))
        {
          return;
        }
        Uri uri = PackUriHelper.CreatePartUri(new Uri(String.Format("{0}\\{1}", documentType, fileName), UriKind.Relative));

        using (Package package = System.IO.Packaging.Package.Open(packagePath, FileMode.OpenOrCreate))
        {
          PackagePart partDocument = package.CreatePart(uri, "text/xml");

          using (FileStream fileStream = new FileStream(resourcePath, FileMode.Open, FileAccess.Read))
          {
            CopyStream(fileStream, partDocument.GetStream());
          }
          package.CreateRelationship(partDocument.Uri, TargetMode.External, "zip");
        }
      }
      catch (System.Exception)
      {

      }

    }

    /// <summary>
    /// Copies in 4096-byte chunks until Read returns 0, writing only the bytes read: a 10,000-byte
    /// file goes as 4096, 4096 and 1808.
    /// </summary>
    private static void CopyStream(Stream source, Stream target)
    {
      const int bufSize = 0x1000;
      byte[] buf = new byte[bufSize];
      int bytesRead = 0;
      while ((bytesRead = source.Read(buf, 0, bufSize)) > 0)
      {
        target.Write(buf, 0, bytesRead);
      }
    }

    /// <summary>
    /// Exports the named event log to a fresh temp path returned in outPath; the reserved temp file
    /// is deleted so the export can create it. Any exception leaves outPath pointing at a file that
    /// may not exist.
    /// </summary>
    public void ExportLogs(string rubrik, out string outPath)
    {
      outPath = Path.GetTempFileName();
      File.Delete(outPath);
      try
      {
        ExportLogAndMessages(rubrik, outPath);
      }
      catch (UnauthorizedAccessException)
      {
      }
      catch
      {
      }
    }

    /// <summary>
    /// Names the System.Diagnostics.Eventing.Reader types in a method of its own: where they are
    /// absent (Mono), the TypeLoadException comes from this call and is swallowed by ExportLogs.
    /// </summary>
    private static void ExportLogAndMessages(string rubrik, string outPath)
    {
      EventLogSession session = new EventLogSession();
      // The query "*" selects every event, false makes query errors fail the export, and messages
      // are rendered in CultureInfo.CurrentCulture.
      session.ExportLogAndMessages(rubrik, PathType.LogName, "*", outPath, false, CultureInfo.CurrentCulture);
    }
  }
}
