/*
 * Starts a Windows Forms app through the Visual Basic application framework, which runs as a
 * single instance when the parsed arguments contain a "single" entry. The main form is created
 * only after Shared.LicenseCheck passes. When the check fails, no main form is set, so Run throws
 * NoStartupFormException, which Main catches so the process exits quietly. In single-instance
 * mode, each later launch passes its command line to the running form on that form's UI thread.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Security.Cryptography;

using VideoOS.Platform;
using VideoOS.Platform.Data;
using VideoOS.Platform.Login;

namespace QuavoNia
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            CommandLineArguments commandLineArguments = new CommandLineArguments(args);
            // Single-instance mode depends only on whether the "single" lookup returns null, not
            // on its value.
            bool single = commandLineArguments["single"] != null;
            App app = new App(single);
            try
            {
                // An empty catch absorbs the exception raised when OnCreateMainForm leaves
                // MainForm unset after a failed license check.
                app.Run(args);
            }
            catch (Microsoft.VisualBasic.ApplicationServices.NoStartupFormException)
            {
            }
        }

        private class App : Microsoft.VisualBasic.ApplicationServices.WindowsFormsApplicationBase
        {
            public App(bool single)
            {
                IsSingleInstance = single;
                EnableVisualStyles = true;
                // The framework raises this event in the running process only when
                // IsSingleInstance is true and another launch occurs.
                StartupNextInstance += new Microsoft.VisualBasic.ApplicationServices.StartupNextInstanceEventHandler(App_StartupNextInstance);
            }

            protected override void OnCreateMainForm()
            {
                if (!Shared.LicenseCheck())
                    return;

                MainForm = new MainForm();
                ((MainForm)MainForm).Args = new string[CommandLineArgs.Count];
                // The form gets its own string array, sized to CommandLineArgs.Count and filled by
                // copying.
                CommandLineArgs.CopyTo(((MainForm)MainForm).Args, 0);
            }

            void App_StartupNextInstance(object sender, Microsoft.VisualBasic.ApplicationServices.StartupNextInstanceEventArgs eventArgs)
            {
                if (!Shared.LicenseCheck())
                    return;

                String[] args = new String[eventArgs.CommandLine.Count];
                eventArgs.CommandLine.CopyTo(args, 0);
                // Invoke runs ProcessParameters on the thread that owns the form, passing the form
                // as sender and the new launch's arguments, after a repeated license check.
                MainForm.Invoke(new MainForm.ProcessParametersDelegate(((MainForm)MainForm).ProcessParameters), new object[] { MainForm, args });
            }
        }
    }
}
