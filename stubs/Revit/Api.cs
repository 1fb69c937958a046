// Stand-in for Revit's API (RevitAPI, RevitAPIUI, AdWindows): only the members that FamilyExplorer
// and the stand-in host use. Revit itself can't run here.
using System;

namespace Autodesk.Revit.Attributes
{
    public enum TransactionMode { Manual }

    public enum RegenerationOption { Manual }

    [AttributeUsage(AttributeTargets.Class)]
    public class TransactionAttribute : Attribute
    {
        public TransactionAttribute(TransactionMode mode) { }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class RegenerationAttribute : Attribute
    {
        public RegenerationAttribute(RegenerationOption option) { }
    }
}

namespace Autodesk.Revit.DB
{
    public class ElementSet
    {
    }
}

namespace Autodesk.Revit.UI
{
    public enum Result { Succeeded }

    public interface IExternalApplication
    {
        Result OnStartup(UIControlledApplication application);
        Result OnShutdown(UIControlledApplication application);
    }

    public interface IExternalCommand
    {
        Result Execute(ExternalCommandData commandData, ref string message, DB.ElementSet elements);
    }

    public class UIControlledApplication
    {
    }

    public class UIApplication
    {
    }

    public class ExternalCommandData
    {
    }
}

namespace Autodesk.Windows
{
    public static class ComponentManager
    {
        /// <summary>The host's main window handle, set by the host before it starts any add-in.</summary>
        public static IntPtr ApplicationWindow { get; set; }
    }
}
