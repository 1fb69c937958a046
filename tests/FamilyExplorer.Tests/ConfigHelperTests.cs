using System;
using System.IO;
using Xunit;

namespace FamilyExplorer.Tests
{
    public class ConfigHelperTests
    {
        [Fact]
        public void SetValueThenReadConfigGivesTheValueAndAMissingKeyTheDefault()
        {
            string documents = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
            Directory.CreateDirectory(Path.Combine(documents, "BRABETRA"));
            string key = Guid.NewGuid().ToString();

            ConfigHelper.SetValue(key, "first");
            ConfigHelper.SetValue(key, "second");

            Assert.Equal("second", ConfigHelper.ReadConfig(key));
            Assert.True(File.Exists(Path.Combine(documents, "BRABETRA", "FamilyExplorer.Tests.dll.config")));
            Assert.Equal("none", ConfigHelper.ReadConfig(key + "-missing", "none"));
        }

        [Fact]
        public void GetServerAddressGivesTheFileLinesOrNullWithoutIt()
        {
            string before = Directory.GetCurrentDirectory();
            Directory.SetCurrentDirectory(TempFolder.Create());
            try
            {
                Assert.Null(ConfigHelper.GetServerAddress());

                // Under Mono the file's name is C:\familyRemoteAddress.txt, and MONO_IOMAP opens it
                // only where a "C:" folder stands beside it.
                File.WriteAllLines("address.txt", new[] { "127.0.0.1", "127.0.0.2" });
                File.Move("address.txt", @"C:\familyRemoteAddress.txt");
                Directory.CreateDirectory("C:");

                Assert.Equal(new[] { "127.0.0.1", "127.0.0.2" }, ConfigHelper.GetServerAddress());
            }
            finally
            {
                Directory.SetCurrentDirectory(before);
            }
        }
    }
}
