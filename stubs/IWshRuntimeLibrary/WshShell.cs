// Stand-in for IWshRuntimeLibrary's WshShell and IWshShortcut: Save writes the shortcut as a small
// desktop-entry text file holding its target, description and icon.
using System.IO;

namespace IWshRuntimeLibrary
{
    public interface IWshShortcut
    {
        string Description { get; set; }
        string IconLocation { get; set; }
        string TargetPath { get; set; }
        void Save();
    }

    public class WshShell
    {
        public object CreateShortcut(string pathLink) => new Shortcut(pathLink);

        private class Shortcut : IWshShortcut
        {
            private readonly string _path;
            public Shortcut(string path) => _path = path;
            public string Description { get; set; }
            public string IconLocation { get; set; }
            public string TargetPath { get; set; }

            public void Save() => File.WriteAllText(_path, "[Desktop Entry]\nType=Application\nName=" +
                Path.GetFileNameWithoutExtension(_path) + "\nComment=" + Description + "\nExec=" + TargetPath + "\nIcon=" + IconLocation + "\n");
        }
    }
}
