/*
 * Exercises each SystemHelper routine on the real machine: font lookup by lower-cased name, adding
 * and removing the current user's Run value, and deleting a temporary folder that holds a
 * subfolder and a file.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using NUnit.Framework;

[TestFixture]
public class SystemHelperTests
{
    [Test]
    public void FontIsFoundByItsLowerCasedName()
    {
        // This passes only on a machine with the DejaVu Sans family installed.
        Assert.IsTrue(SystemHelper.IsFontInstalled("dejavu sans"));
        Assert.IsFalse(SystemHelper.IsFontInstalled("no such font family"));
    }

    [Test]
    public void StartWithWindowsIsWrittenThenRemoved()
    {
        var quotedPath = "\"" + Application.ExecutablePath + "\"";
        SystemHelper.AddToWindowsStartup();
        // AddToWindowsStartup creates the Run key if it is absent, so RunValues can open it here.
        CollectionAssert.Contains(RunValues(), quotedPath);

        SystemHelper.RemoveFromWindowsStartup();
        CollectionAssert.DoesNotContain(RunValues(), quotedPath);

        // Unticked again with nothing written.
        SystemHelper.RemoveFromWindowsStartup();
    }

    // The value's name is the product name as the program sees it, which differs in a test.
    private static object[] RunValues()
    {
        using (var run = Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Run"))
        {
            return run.GetValueNames().Select(name => run.GetValue(name)).ToArray();
        }
    }

    [Test]
    public void FolderIsDeletedWithAllItHolds()
    {
        // A random name under the temp folder keeps this run from touching an existing folder.
        var dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        Directory.CreateDirectory(Path.Combine(dir, "sub"));
        File.WriteAllText(Path.Combine(dir, "user.config"), "");

        SystemHelper.DeleteFolder(dir);

        Assert.IsFalse(Directory.Exists(dir));
    }
}
