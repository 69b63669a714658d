/*
 * Checks that the main form's label shows the current page, that Hide empties it, and that
 * unhiding restores the same text.
 */
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;

[TestFixture]
public class MainFormTests
{
    [Test]
    public void StartShowsThePageAndHideHidesIt()
    {
        using (var form = new MainForm())
        {
            // Showing the form raises Load, which is what first draws the page.
            form.Show();
            var page = form.Controls.OfType<Label>().Single();
            StringAssert.StartsWith("بِسْمِ اللَّهِ", page.Text);
            StringAssert.EndsWith("(٧)", page.Text);
            var text = page.Text;

            form.hideBtn.PerformClick();
            Assert.AreEqual("", page.Text);

            form.hideBtn.PerformClick();
            Assert.AreEqual(text, page.Text);
        }
    }
}
