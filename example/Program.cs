// The start: does the host's part (sign-in, main window) and opens the page.
using System;
using System.Windows.Forms;
using Selneza.Asp.Pages.PurchaseMaterial;
using Selneza.Asp.Windows.Base;
using Selneza.Asp.Windows.Forms;

namespace Example
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            IGlobal.SignIn("1000", "E001");
            MainFrame frame = new MainFrame();
            frame.OpenPage(new PMA0510());
            Application.Run(frame);
        }
    }
}
