/*
 * Reads and writes appSettings in a config file under the user's Documents folder, named after the
 * calling assembly plus ".dll.config", and reads a list of server addresses from a fixed text
 * file. ReadConfig falls back to a default when the value can't be read, SetValue adds or
 * overwrites a key and saves the file, and WebService and FamilyService cache their values after
 * the first non-empty read.
 */
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;

namespace FamilyExplorer
{
    class ConfigHelper
    {
        static string webService = null;
        static string familyService = null;


        public static string[] GetServerAddress()
        {  
            string file = @"C:\familyRemoteAddress.txt";

            if (System.IO.File.Exists(file))
            {
                // Each line of the file becomes one array entry.
                return System.IO.File.ReadLines(file).ToArray();
            }

            // The result is null, not an empty array, when the file is absent, so callers must
            // check for null.
            return null;
        }

        public static string ReadConfig(string key, string defaultValue= null)
        {
            ExeConfigurationFileMap fileMap = new ExeConfigurationFileMap();
            // The file name follows whichever assembly calls ReadConfig, so calls from different
            // assemblies read different files.
            Assembly asm = Assembly.GetCallingAssembly();

            fileMap.ExeConfigFilename = Path.Combine(
                Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments),
                @"BRABETRA\" + asm.GetName().Name + ".dll.config");


            string returnValue = null;
            try
            {
                // A missing key leaves Settings[key] null, so reading .Value throws; that case and
                // any other failure end in the catch below.
                returnValue = ConfigurationManager.OpenMappedExeConfiguration(fileMap, ConfigurationUserLevel.None).AppSettings.Settings[key].Value;
            }
            catch (Exception)
            {

                returnValue= defaultValue;

            }

            return returnValue;
        }

        public static void SetValue(string key, string value)
        {
            Assembly asm = Assembly.GetCallingAssembly();
            ExeConfigurationFileMap fileMap = new ExeConfigurationFileMap();

            fileMap.ExeConfigFilename = Path.Combine(
                Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments),
                @"BRABETRA\" + asm.GetName().Name + ".dll.config");

            var config = ConfigurationManager.OpenMappedExeConfiguration(fileMap, ConfigurationUserLevel.None);
            // A new key is added and an existing one is overwritten, so a key is never stored
            // twice.
            if (config.AppSettings.Settings[key] == null)
            {
                config.AppSettings.Settings.Add(key, value);
            }
            else
            {
                config.AppSettings.Settings[key].Value = value;
            }
            config.Save(ConfigurationSaveMode.Modified);
            // RefreshSection drops the cached appSettings section so the next read of it goes back
            // to disk.
            ConfigurationManager.RefreshSection("appSettings");
        }
        public static string WebService
        {
            get
            {
                // A null or empty cache triggers a reread on every access, so a missing key is
                // retried each time; once a value is found, it stays cached even if SetValue later
                // changes the file.
                if (string.IsNullOrEmpty(webService))
                {
                    webService = ReadConfig("WebService");
                }
                return webService;
            }
        }
        public static string FamilyService
        {
            get
            {
                if (string.IsNullOrEmpty(familyService))
                {
                    familyService = ReadConfig("FamilyService");
                }
                return familyService;
            }
        }

    }
}
