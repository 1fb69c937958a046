using System;
using System.Windows.Forms;

namespace FamilyExplorer
{
    /// <summary>
    /// The host application's main window, by its handle, as the owner of the add-in's forms.
    /// </summary>
    public class RevitForm : IWin32Window
    {
        public RevitForm(IntPtr handle)
        {
            Handle = handle;
        }

        public IntPtr Handle { get; }
    }
}
