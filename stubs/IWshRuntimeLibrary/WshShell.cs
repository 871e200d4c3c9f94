// Stand-in for IWshRuntimeLibrary (COM Windows Script Host, not served here): only the shortcut members the
// tree calls. Save writes a plain text file at the shortcut path that holds the target and its arguments.
using System.IO;
using System.Text;

namespace IWshRuntimeLibrary
{
    public interface IWshShortcut
    {
        string TargetPath { get; set; }
        string Arguments { get; set; }
        string IconLocation { get; set; }
        string WorkingDirectory { get; set; }
        void Save();
    }

    public class WshShell
    {
        /// <summary>A shortcut at pathLink; nothing is written before Save.</summary>
        public object CreateShortcut(string pathLink)
        {
            return new WshShortcut(pathLink);
        }
    }

    internal sealed class WshShortcut : IWshShortcut
    {
        internal WshShortcut(string fullName)
        {
            FullName = fullName;
        }

        public string FullName { get; private set; }
        public string TargetPath { get; set; }
        public string Arguments { get; set; }
        public string IconLocation { get; set; }
        public string WorkingDirectory { get; set; }

        public void Save()
        {
            StringBuilder text = new StringBuilder();
            text.AppendLine("TargetPath=" + TargetPath);
            text.AppendLine("Arguments=" + Arguments);
            text.AppendLine("WorkingDirectory=" + WorkingDirectory);
            text.AppendLine("IconLocation=" + IconLocation);
            File.WriteAllText(FullName, text.ToString(), Encoding.UTF8);
        }
    }
}
