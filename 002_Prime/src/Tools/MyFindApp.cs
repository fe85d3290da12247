using System;
using Microsoft.Win32;

namespace Prime.Tools
{
    public static class MyFindApp
    {
        private static readonly string[] UninstallKeys =
        {
            @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall",
            @"SOFTWARE\WOW6432Node\Microsoft\Windows\CurrentVersion\Uninstall"
        };

        /// <summary>
        /// Looks for an installed program in the uninstall keys of the machine and of the user.
        /// The display name must equal displayNameLike (exact) or contain it, ignoring case. The
        /// first match fills name, version and install folder; with no match all three are empty.
        /// </summary>
        public static bool IsApplicationInstalled(out string name, out string version, out string installPath, string displayNameLike, bool exact)
        {
            name = version = installPath = "";
            foreach (var root in new[] { Registry.LocalMachine, Registry.CurrentUser })
                foreach (var keyName in UninstallKeys)
                    using (var key = root.OpenSubKey(keyName))
                    {
                        if (key == null) continue;
                        foreach (var subName in key.GetSubKeyNames())
                            using (var sub = key.OpenSubKey(subName))
                            {
                                var displayName = sub?.GetValue("DisplayName") as string;
                                if (string.IsNullOrEmpty(displayName)) continue;
                                var found = exact
                                    ? displayName.Equals(displayNameLike, StringComparison.OrdinalIgnoreCase)
                                    : displayName.IndexOf(displayNameLike, StringComparison.OrdinalIgnoreCase) >= 0;
                                if (!found) continue;
                                name = displayName;
                                version = sub.GetValue("DisplayVersion") as string ?? "";
                                installPath = sub.GetValue("InstallLocation") as string ?? "";
                                return true;
                            }
                    }
            return false;
        }
    }
}
