/*
 * Wraps the system calls the program needs: finding an installed font family by name, writing or
 * removing the current user's Run registry value so the program starts at sign-in, and deleting a
 * folder tree.
 */
using System.Drawing;
using System.Drawing.Text;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;

internal static class SystemHelper
{
    private const string RunKey = @"Software\Microsoft\Windows\CurrentVersion\Run";

    /// <summary>
    /// Whether an installed font family has this name, lower-cased.
    /// </summary>
    internal static bool IsFontInstalled(string key)
    {
        using (var fonts = new InstalledFontCollection())
        {
            foreach (FontFamily family in fonts.Families)
            {
                // Only the family name is lower-cased, not the key, so a caller must pass the key
                // lower-case; "DejaVu Sans" would never match.
                if (family.Name.ToLower() == key)
                {
                    return true;
                }
            }
        }

        return false;
    }

    /// <summary>
    /// Starts the program with Windows.
    /// </summary>
    internal static void AddToWindowsStartup()
    {
        using (var run = Registry.CurrentUser.CreateSubKey(RunKey))
        {
            run.SetValue(Application.ProductName, "\"" + Application.ExecutablePath + "\"");
        }
    }

    /// <summary>
    /// No longer starts the program with Windows.
    /// </summary>
    internal static void RemoveFromWindowsStartup()
    {
        using (var run = Registry.CurrentUser.OpenSubKey(RunKey, true))
        {
            if (run != null)
            {
                // Passing false makes a missing value no error, so removing twice is harmless.
                run.DeleteValue(Application.ProductName, false);
            }
        }
    }

    internal static void DeleteFolder(string dir)
    {
        Directory.Delete(dir, true);
    }
}
