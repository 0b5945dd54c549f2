using System;
using System.IO;
using System.Windows.Forms;
using HealthExpenseTracker.Database;

namespace HealthExpenseTracker
{
    internal static class Program
    {
        #region Methods

        /// <summary>
        /// The database is the file named by the first argument. Without one it is
        /// DefaultDatabaseName in the user's application-data folder, created when missing.
        /// </summary>
        [STAThread]
        private static void Main(string[] args)
        {
            ApplicationLogging.Initialize();

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            string databasePath;
            if (args.Length > 0)
            {
                databasePath = args[0];
            }
            else
            {
                var folder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
                Directory.CreateDirectory(folder);
                databasePath = Path.Combine(folder, HealthTrackerDatabaseAccess.DefaultDatabaseName);
                if (!File.Exists(databasePath))
                {
                    HealthTrackerDatabaseAccess.CreateDatabase(databasePath);
                }
            }

            Application.Run(new HealthExpenseTrackerF(databasePath));
        }

        #endregion
    }
}
