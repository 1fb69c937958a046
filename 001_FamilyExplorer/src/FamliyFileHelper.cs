/*
 * Lists the paths of the .rfa files directly inside a folder, leaving out subfolders, and holds a
 * static Revit UIApplication field that starts null.
 */
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using System.IO;
using Autodesk.Revit.UI;

namespace FamilyExplorer
{
    class FamliyFileHelper
    {
       public static Autodesk.Revit.UI.UIApplication revitUIApp = null;

        public static List<string> LoadRfaFile(string folder)
        {
            return Directory.GetFiles(folder, "*.rfa", SearchOption.TopDirectoryOnly).ToList();
        }

        public static void ReadFromRfaFile(FileInfo rfaFile)
        {

        }
    }
}
