// Stand-in for Revit's host program: a main window that loads the add-in an .addin manifest names,
// creates its Application class and calls OnStartup, shows one button a command (Execute on click)
// and calls OnShutdown when it closes. Revit itself can't run here.
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace Autodesk.Revit
{
    public class Host : Form
    {
        private readonly UIControlledApplication uiApplication = new UIControlledApplication();
        private readonly IExternalApplication application;

        [STAThread]
        public static void Main(string[] args)
        {
            Application.Run(new Host(args[0]));
        }

        public Host(string manifestPath)
        {
            Text = "Revit (stand-in)";
            ClientSize = new System.Drawing.Size(640, 480);
            Autodesk.Windows.ComponentManager.ApplicationWindow = Handle;

            string folder = Path.GetDirectoryName(Path.GetFullPath(manifestPath));
            var top = 10;
            foreach (var addIn in XDocument.Load(manifestPath).Root.Elements("AddIn"))
            {
                var assembly = Assembly.LoadFrom(Path.Combine(folder, (string)addIn.Element("Assembly")));
                var type = assembly.GetType((string)addIn.Element("FullClassName"), true);
                if ((string)addIn.Attribute("Type") == "Application")
                {
                    application = (IExternalApplication)Activator.CreateInstance(type);
                    application.OnStartup(uiApplication);
                    continue;
                }
                var button = new Button { Text = (string)addIn.Element("Text"), Left = 10, Top = top, AutoSize = true };
                button.Click += (s, e) =>
                {
                    string message = null;
                    ((IExternalCommand)Activator.CreateInstance(type)).Execute(new ExternalCommandData(), ref message, new ElementSet());
                };
                Controls.Add(button);
                top += button.Height + 10;
            }
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            application?.OnShutdown(uiApplication);
            base.OnFormClosed(e);
        }
    }
}
