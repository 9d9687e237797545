/*
 * Starts a Windows Forms application. Main sets up rendering, runs Startup, then shows FormMain.
 * Startup fills the static fields of Statiche: file paths under the user's local application data
 * folder, one archive object per game opened from those paths, and a license flag set from an
 * activation check. Statiche keeps this state for the whole program and offers a helper that gives
 * grids a common read-only look.
 */
using System;
using System.IO;
using System.Windows.Forms;
using LottoLibraryDL;
using MSUtilities;
using MillionDayDL;
using SuperEnalottoWinner_DL;


namespace Incrociando
{
    static class Program
    {
        /// <summary>
        /// Punto di ingresso principale dell'applicazione.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // This must run before any window is created, or Windows Forms throws an exception.
            Application.SetCompatibleTextRenderingDefault(false);
            // Runs before the main form is built, so every path and archive in Statiche is already
            // set when FormMain is constructed.
            Startup();
            Application.Run(new Incrociando.FormMain());
        }

        /// <summary>
        /// Funzioni inizialmente eseguite dentro il main
        /// </summary>
        private static void Startup()
        {
            // The trailing backslash lets file names be appended directly; an executable in C:\App
            // gives "C:\App\".
            Statiche.ExecutionPath = Path.GetDirectoryName(Application.ExecutablePath) + "\\";
            // Each game gets its own text file in the Incrociando subfolder of local application
            // data, built by plain string concatenation.
            Statiche.DBFileNameLotto = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\Incrociando\\archivio_lotto.txt";
            Statiche.DBFileNameSuperEnalotto = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\Incrociando\\archivio_superenalotto.txt";
            Statiche.DBFileName10ELotto = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\Incrociando\\archivio_10Elotto.txt";
            Statiche.DBFileNameMillionDay = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\Incrociando\\archivio_million_day.txt";
            // The archives must be created after the paths above, because each one receives its
            // file name from the field set a few lines earlier.
            Statiche.archivioLotto = new LottoLibraryDL.ArchivioEstrazioni(Statiche.DBFileNameLotto, true);
            Statiche.archivioSuperEnalotto = new SuperEnalottoWinner_DL.ArchivioEstrazioni(Statiche.DBFileNameSuperEnalotto);
            Statiche.archivioEstrazioni10ELotto = new ArchivioEstrazioni10ELotto(Statiche.DBFileName10ELotto);
            Statiche.archivioMillionDay = new MillionDayDL.ArchivioEstrazioni(Statiche.DBFileNameMillionDay);
            
            // Unlike ExecutionPath, this folder path has no trailing backslash.
            Statiche.LicensePath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\Incrociando";
            Statiche.configFileName = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\Incrociando\\settings.xml";

            // Verifica licenza
            try
            {
                // The activation check uses the settings file and the fixed product id from
                // uniqueSoftwareId (36).
                GestoreLicenzeBL.Activation ac = new GestoreLicenzeBL.Activation(Statiche.configFileName, Statiche.uniqueSoftwareId);
                // On a failed check this branch does nothing, so licenziato keeps its initial
                // false.
                if (!ac.CheckAttivazione())
                {
                }
                else
                {
                    Statiche.licenziato = true;
                }
            }
            catch
            {
                // Any exception while building or running the check leaves the program unlicensed.
                Statiche.licenziato = false;
            }
        }
    }

    class Statiche
    {
        public static string DBFileNameLotto = "";
        public static string DBFileNameSuperEnalotto = "";
        public static string DBFileName10ELotto = "";
        public static string DBFileNameMillionDay = "";
        /// <summary>
        /// These dates are not assigned here and hold DateTime.MinValue until other code sets them.
        /// </summary>
        public static DateTime maxDateLotto;
        public static DateTime maxDateSuperEnalotto;
        public static DateTime maxDate10ELottoSerale;
        public static DateTime maxDateMillionDay;
        public static DateTime maxDateCommon;


        public static LottoLibraryDL.ArchivioEstrazioni archivioLotto = null;
        public static SuperEnalottoWinner_DL.ArchivioEstrazioni archivioSuperEnalotto = null;
        public static ArchivioEstrazioni10ELotto archivioEstrazioni10ELotto = null;
        public static MillionDayDL.ArchivioEstrazioni archivioMillionDay = null;

        public static bool licenziato = false;
        public static string ExecutionPath = "";
        public static string LicensePath = "";
        /// <summary>
        /// Created once, when the class is first used, and shared by every caller.
        /// </summary>
        public static LottoLibraryDL.Sistema sistema = new LottoLibraryDL.Sistema();
        public static string configFileName = "";
        public static int uniqueSoftwareId = 36;

        public static void SetGridStyle(DataGridView dgw)
        {
            // Setting generico Griglia
            dgw.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            dgw.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            dgw.AllowUserToAddRows = false;
            dgw.ReadOnly = true;
            dgw.RowHeadersVisible = false;
            dgw.AllowUserToDeleteRows = false;
            dgw.AllowUserToOrderColumns = false;
            dgw.AllowUserToResizeColumns = false;
            dgw.AllowUserToResizeRows = false;
            dgw.ColumnHeadersDefaultCellStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            // Header colours set above only show when visual styles are off for the headers.
            dgw.EnableHeadersVisualStyles = false;
            dgw.ColumnHeadersDefaultCellStyle.ForeColor = System.Drawing.Color.White;
            dgw.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            // With resizing disabled, the header height stays fixed at the 24 pixels set next.
            dgw.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgw.ColumnHeadersHeight = 24;
            dgw.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgw.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            dgw.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.Lavender;
            dgw.MultiSelect = false;
        }
    }
}
