using System;
using System.Windows.Forms;

namespace FentaVia.Validator
{
    /// <summary>
    /// Busy window shown while InstallUpdateSyncWithInfo downloads the update files: the same
    /// window as Loading with its own text.
    /// </summary>
    public class Update3 : Loading
    {
        public Update3() : base(0)
        {
            this.messageLBL.Text = "Downloading the update, please wait...";
            this.Name = "Update3";
            this.Text = "Updating";
        }
    }
}
