using System;
using System.Windows.Forms;
using SpravceZnalosti.SpravciBazeObjektu;
using System.Threading;

namespace SpravceZnalosti
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Exceptions on the UI thread go to Application_ThreadException instead of the default
            // dialog; this covers only errors raised after Application.Run starts.
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
            Application.ThreadException += Application_ThreadException;
            try
            {
                // The truth-value count is set before InitAplikace so initialisation sees the
                // configured setting.
                SpravceAplikace.PocetPravdivostnichHodnot = Properties.Settings.Default.PocetTV;
                // Entity Framework on Mono reads its schema files through this stand-in (stubs/EntityOnSQLite).
                EntityOnSQLite.EntitySchemaResources.Install();
                SpravceAplikace.InitAplikace();
                    
                // Returning here skips Application.Run, so closing the login form ends the program
                // without a main window.
                if (!fmPrihlaseni.TryToLogin()) return;  //  jestlize uzivatel zavre fmPrihlaseni tak konec

                if (SpravceAplikace.SprUdalosti.SeznamUdalosti.Count > 0)  //  pokud nejsou znama zadna data, tak generovat objekty nebudu
                    FillTestObjects();

                // A false result becomes an exception so it reaches the same message box and
                // return as other startup errors.
                if (!SpravceAplikace.FCASpravce.InitFCACOM())
                {
                    throw new Exception("Chyba inicializace FCA COM objektu");
                }

            }
            catch (Exception ex)
            {
                // The inner message is shown as well, after a blank line, when one exists.
                if (ex.InnerException != null)
                    MessageBox.Show(null, string.Format("{0}\n\n{1}",ex.Message, ex.InnerException.Message), "Nastala chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
                else
                    MessageBox.Show(null, string.Format("{0}", ex.Message), "Nastala chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            Application.Run(new MainForm());
        }

        /// <summary>
        /// Error handling.
        /// </summary>
        static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            MessageBox.Show(string.Format("{0}", e.Exception.Message), "Chyba aplikace");
        }

        /// <summary>
        /// Vygeneruj konzistentni data pro otestovani SpravceZnalosti
        /// </summary>
        private static void FillTestObjects()
        {
        }
    }
}
