/*
 * Starts the application: it wires both global exception hooks, migrates the database, then runs
 * the main window. Every unhandled exception, from either hook, goes to one handler. That handler
 * shows the message and stack trace in an error box, then ends the process with exit code 1.
 */
using OR.Collection.Views;
using OR.Core;
using OR.Core.Views;
using System;
using System.Threading;
using System.Windows.Forms;

namespace OR.Collection
{
    internal static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;

            // ThrowException mode makes Windows Forms let UI-thread exceptions propagate instead
            // of raising ThreadException. The mode has to be set before any window is created.
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.ThrowException);
            Application.ThreadException += Application_ThreadException;

            // Migrate runs before the main window is constructed, so the schema and the settings
            // row are in place before any window code runs.
            Context.Migrate();
            Application.Run(new AppMainWindow());
        }

        private static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            Exception exc = null;
            if (e != null && e.Exception != null)
            {
                exc = e.Exception;
            }
            if (exc == null)
            {
                exc = new Exception("Application_ThreadException");
            }
            // isTerminating is passed as false, but the shared handler exits the process either
            // way.
            HandleUnhandledException(sender, new UnhandledExceptionEventArgs(exc, false));
        }

        private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            HandleUnhandledException(sender, e);
        }

        private static void HandleUnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            // Any failure while building or showing the message is swallowed, so the exit below
            // still happens.
            try
            {
                var sb = new System.Text.StringBuilder();
                sb.AppendLine("*** An unexpected error has occurred ***")
                    .AppendLine()
                    .AppendLine("Please click the Copy button in the lower left corner of this message, then Paste into an email to the author.")
                    .AppendLine();
                if (e.ExceptionObject == null)
                {
                    sb.Append($"Unhandled Exception occurred from sender {sender}.");
                }
                else if (e.ExceptionObject is Exception)
                {
                    var ex = (Exception)e.ExceptionObject;
                    sb.AppendLine(ex.Message)
                        .AppendLine()
                        .AppendLine("Stack Trace:")
                        .Append(ex.StackTrace)
                        ;
                }
                else
                {
                    sb.Append(e.ExceptionObject.ToString());
                }
                OrMessageBox.ShowMessageBoxError(null, sb.ToString().Trim(), null);
            }
            catch
            {
            }
            Environment.Exit(1);
        }
    }
}
