using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Autodesk.Revit;
using Xunit;

namespace FamilyExplorer.Tests
{
    public class AddInTests
    {
        [Fact]
        public void HostStartsTheAddInShowsTheFormFromItsCommandAgainAndShutsItDown()
        {
            var host = new Host(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "FamilyExplorer.addin"));
            host.Show();
            var modeless = host.Controls.OfType<Button>().Single(b => b.Text == "Family Explorer Settings (modeless)");
            Assert.NotNull(App.MainForm);

            modeless.PerformClick();
            var first = App.MainForm;
            Assert.True(first.Visible);
            Assert.Same(host, first.Owner);

            first.Close();
            modeless.PerformClick();
            Assert.True(App.MainForm.Visible);
            Assert.NotSame(first, App.MainForm);

            host.Close();
            Assert.True(App.MainForm.IsDisposed);
        }
    }
}
