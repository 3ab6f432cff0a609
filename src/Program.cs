/*
 * Starts the desktop application: it sets up visual styles, gets the main view from the form
 * factory, attaches a MainPresenter to it and runs the message loop on that view as the main form.
 */
using System;
using System.Windows.Forms;
using valbeDor.UI.Forms;
using valbeDor.UI.Presenters;
using valbeDor.UI.Views;

namespace valbeDor
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            IMainView mainView = FormFactory.GetFactory().GetMainView();
            new MainPresenter(mainView);
            Application.Run((Form)mainView);
        }
    }
}
