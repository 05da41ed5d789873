using System;
using System.Windows;

namespace AttacmentsTreeView
{
    public class App : Application
    {
        /// <summary>
        /// WPF requires a single-threaded apartment on the thread that runs the application.
        /// </summary>
        [STAThread]
        public static void Main()
        {
            new App().Run();
        }

        /// <summary>
        /// Shows one window whose content is the page3Treeview control.
        /// </summary>
        protected override void OnStartup(StartupEventArgs e)
        {
            new Window { Content = new page3Treeview() }.Show();
        }
    }
}
