/*
 * Deletes each acad.rx file in any folder named support beneath the user's roaming Autodesk
 * folders whose names begin with AutoCAD 2010, 2011 or 2012. Main ignores the result, which is
 * true whenever the method returns.
 */
using System;
using System.IO;
using System.Linq;

namespace DeleteRXFile
{
    class Program
    {
        static void Main(string[] args)
        {
            DeleteRXToCADSupport();
        }

        public static bool DeleteRXToCADSupport()
        {
            string roamingAppData = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            string autodeskDir = roamingAppData + "\\Autodesk";
            // Lists only direct subfolders; a missing Autodesk folder makes this throw.
            var autocads = Directory.GetDirectories(autodeskDir);
            for (int i = 0; i < autocads.Count(); i++)
            {
                string item = autocads[i];
                string directoryName = Path.GetFileName(item);
                // Guards Substring on short names; "AutoCAD 2011 x64" gives prefix "AutoCAD 2011"
                // and matches.
                if (directoryName.Length >= 12)
                {
                    string directoryNamePrefix = directoryName.Substring(0, 12);
                    if (directoryNamePrefix == "AutoCAD 2010" || directoryNamePrefix == "AutoCAD 2011" || directoryNamePrefix == "AutoCAD 2012")
                    {
                        // Recursive, so support folders at any depth are searched.
                        string[] supportFolders = Directory.GetDirectories(item, "support", SearchOption.AllDirectories);
                        for (int j = 0; j < supportFolders.Count(); j++)
                        {
                            string rxFilePath = supportFolders[j] + "\\acad.rx";
                            if (File.Exists(rxFilePath))
                            {
                               File.Delete(rxFilePath);
                            }
                        }
                    }
                }
            }
            return true;
        }
    }
}
