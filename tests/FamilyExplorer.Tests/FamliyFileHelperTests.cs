using System.IO;
using System.Linq;
using Xunit;

namespace FamilyExplorer.Tests
{
    public class FamliyFileHelperTests
    {
        [Fact]
        public void LoadRfaFileListsOnlyTheRfaFilesDirectlyInTheFolder()
        {
            string folder = TempFolder.Create();
            Directory.CreateDirectory(Path.Combine(folder, "sub"));
            foreach (var name in new[] { "door.rfa", "window.rfa", "notes.txt", "sub/chair.rfa" })
                File.WriteAllText(Path.Combine(folder, name), "");

            var files = FamliyFileHelper.LoadRfaFile(folder).Select(Path.GetFileName).OrderBy(n => n);

            Assert.Equal(new[] { "door.rfa", "window.rfa" }, files);
        }
    }
}
