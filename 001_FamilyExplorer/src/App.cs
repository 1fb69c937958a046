/*
 * Keeps one FormServer window for the whole Revit session: OnStartup creates it, ShowMainForm or
 * ShowMainForm2 display it with the RevitForm as owner, and OnShutdown closes and disposes it.
 * Both Show methods need OnStartup to have run first.
 */
using Autodesk.Revit.Attributes;
using Autodesk.Revit.UI;
using System.Windows.Forms;

namespace FamilyExplorer
{
    [Transaction(TransactionMode.Manual)]
    [Regeneration(RegenerationOption.Manual)]
    internal class App : IExternalApplication
    {
        /// <summary>
        /// Built once, when the class is first used, from Revit's main application window; it is
        /// passed as the owner to every Show call.
        /// </summary>
        private static RevitForm revitForm = new RevitForm(Autodesk.Windows.ComponentManager.ApplicationWindow);

        private static FormServer mainForm = null;

        public static System.Windows.Forms.DialogResult ShowMainForm()
        {
            // Modal: blocks until the form closes and returns its DialogResult; a null mainForm
            // here throws a NullReferenceException.
            return mainForm.ShowDialog(revitForm);
        }

        public static void ShowMainForm2()
        {
            // Modeless: returns at once and leaves the form open beside Revit.
            mainForm.Show(revitForm);
        }

        public static FormServer MainForm { get => mainForm; set => mainForm = value; }

        #region IExternalApplication 成员

        public Autodesk.Revit.UI.Result OnShutdown(UIControlledApplication application)
        {
            if(mainForm!=null)
            {
                mainForm.Close();
                mainForm.Dispose();
            }
            return Result.Succeeded;
        }

       
        public Autodesk.Revit.UI.Result OnStartup(UIControlledApplication application)
        {
            // The null check keeps an existing form if startup runs again.
            if (mainForm == null)
            {
                mainForm = new FormServer();
            }
            return Result.Succeeded;
        }

        #endregion
    }
}
