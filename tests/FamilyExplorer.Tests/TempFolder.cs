using System.IO;

namespace FamilyExplorer.Tests
{
    internal static class TempFolder
    {
        public static string Create()
        {
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(path);
            return path;
        }
    }
}
