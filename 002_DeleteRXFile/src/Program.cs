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
            // DeleteRXTOCADSupport
            string localApp = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            string autoCaddir = localApp + "\\Autodesk";
            // Throws if the Autodesk folder under the roaming profile does not exist.
            var autocads = Directory.GetDirectories(autoCaddir);
            for (int i = 0; i < autocads.Count(); i++)
            {
                string item = autocads[i];
                string directtonama = Path.GetFileName(item);
                // Names shorter than 12 characters are skipped so Substring never throws; "AutoCAD
                // 2011 - English" matches by its first 12 characters.
                if (directtonama.Length >= 12)
                {
                    string direktonamaKisa = directtonama.Substring(0, 12);
                    if (direktonamaKisa == "AutoCAD 2010" || direktonamaKisa == "AutoCAD 2011" || direktonamaKisa == "AutoCAD 2012")
                    {
                        // Searches every nested level, so each release and language folder's
                        // "support" subfolder is covered.
                        string[] suportfileler = Directory.GetDirectories(item, "support", SearchOption.AllDirectories);
                        for (int j = 0; j < suportfileler.Count(); j++)
                        {
                            string rxfilepatch = suportfileler[j] + "\\acad.rx";
                            if (File.Exists(rxfilepatch))
                            {
                               File.Delete(rxfilepatch);
                            }
                        }
                    }
                }
            }
            // Always true; failures surface only as exceptions.
            return true;
        }
    }
}
