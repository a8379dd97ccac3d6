/*
 * Starts the Silverlight application. On startup it sets the assembly name that ImageButton uses,
 * creates the main page, exposes it to browser script as "Main", sets the host window title and
 * shows the page. Unhandled exceptions go to the host log, or to a message box if logging fails.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using UIHelper.Control;
using System.Windows.Browser;
using UIFace;

namespace Find
{
    public partial class App : Application
    {

        public App()
        {
            this.Startup += this.Application_Startup;
            this.Exit += this.Application_Exit;
            this.UnhandledException += this.Application_UnhandledException;

            this.InitializeComponent();
        }

        private void Application_Startup(object sender, StartupEventArgs e)
        {
            ImageButton.AssemblyName = "Find";
             var main= new MainPage();
             // Registering the page under "Main" lets page script call its ScriptableMember
             // methods, such as HitTest and SetUrl.
             HtmlPage.RegisterScriptableObject("Main", main);
             HostFaceService.Current.SetTitle("猎影视频浏览器");

            this.RootVisual = main;
        }

        private void Application_Exit(object sender, EventArgs e)
        {

        }

        private void Application_UnhandledException(object sender, ApplicationUnhandledExceptionEventArgs e)
        {
            // With a debugger attached, the exception is left unhandled so it surfaces there;
            // otherwise it is marked handled and reported later through the dispatcher.
            if (!System.Diagnostics.Debugger.IsAttached)
            {
                e.Handled = true;
                Deployment.Current.Dispatcher.BeginInvoke(delegate { ReportError(e); });
            }
        }
        private void ReportError(ApplicationUnhandledExceptionEventArgs e)
        {
            try
            {
                string errorMsg = e.ExceptionObject.Message + e.ExceptionObject.StackTrace;
                // If Log returns false, a message box is used instead: double quotes become single
                // quotes and CRLF becomes a literal \n, so "a\r\nb" shows as a\nb.
                if (!HostFaceService.Current.Log(errorMsg))
                {
                    errorMsg = errorMsg.Replace('"', '\'').Replace("\r\n", "\\n");
                    MessageBox.Show(errorMsg);
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
