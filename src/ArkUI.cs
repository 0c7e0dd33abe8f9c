using System;
using System.Web.UI;

namespace GalvoRix
{
    public class ArkUI
    {
        public static readonly ArkUI Instance = new ArkUI();

        // The message is HTML, as the licence message is.
        public void PrintException(Control control, Exception ex)
        {
            control.Controls.Add(new LiteralControl(ex.Message));
        }
    }
}
