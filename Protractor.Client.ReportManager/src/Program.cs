/*
 * Starts the report manager as a Windows Forms program. Command-line arguments are parsed into the
 * attributed static fields, which then steer the rest of startup. After that, startup initializes
 * the event log, makes sure the shared data folder exists, picks the thread cultures, and runs the
 * main form on this STA thread.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using System.IO;
using System.Globalization;
using System.Threading;
using Protractor.Client.ReportManager.Objects;
using Protractor.Client.ReportManager.i18n;
using Protractor.Client.ReportManager.Properties;
using Protractor.Common.Toolkit.Application;

namespace Protractor.Client.ReportManager
{
    static class Program
    {
        public static readonly string AssemblyTitle = AssemblyHelper.GetAssemblyTitle();
        public static readonly Version AssemblyVersion = AssemblyHelper.GetAssemblyVersion();
        public static string ApplicationFolder = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
        /// <summary>
        /// The data folder sits under the machine-wide common application data path. Static
        /// initializers run in textual order, so this field must stay above MyReportsFolder, which
        /// is built from it.
        /// </summary>
        public static string ApplicationDataFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), Settings.Default.ApplicationDataRoot);
        public static string MyReportsFolder = Path.Combine(ApplicationDataFolder, Settings.Default.MyReportsFolder);

        [ArgumentParserMember("offline")]
        public static bool OfflineMode = false;
        
        [ArgumentParserMember("cert")]
        public static string Certificate = string.Empty;
        /// <summary>
        /// Starts empty and takes the value of the cert argument only when that argument is
        /// non-empty.
        /// </summary>
        public static volatile string ConnectionCertificatePath = string.Empty;

        [ArgumentParserMember("d", "debug")] 
        public static bool Debug = false;

        [ArgumentParserMember("i18n")]
        public static bool i18nTest = false;
        
        [ArgumentParserMember("locale")]
        public static string Locale = string.Empty;
        
        public static CultureInfo CurrentUICulture = null;
        
        [ArgumentParserMember("initOnly")]
        public static bool InitOnly = false;

        [ArgumentParserMember("noPrinter")]
        public static bool NoPrinter = false;

        [STAThread]
        static void Main(string[] args)
        {
            // Parse the startup arguments.
            ArgumentParser parser = new ArgumentParser(ArgumentFormats.All, true);
            parser.Parse(args);
            // Fills the fields marked with ArgumentParserMember from the parsed arguments. It must
            // follow Parse and come before any of the flag checks below.
            parser.AutoSetMembers(typeof(Program));

            // With initOnly, only the event log is initialized. No folder is created and no UI is
            // shown.
            if (InitOnly)
            {
                EventLogger.StaticInstance.Initialize(Settings.Default.EventLogName, Settings.Default.EventLogSource);
                return;
            }

            EventLogger.StaticInstance.Initialize(Settings.Default.EventLogName, Settings.Default.EventLogSource);

            // Make sure the application data folder exists.
            if (!Directory.Exists(ApplicationDataFolder))
            {
                Directory.CreateDirectory(ApplicationDataFolder);
            }

            if (!string.IsNullOrEmpty(Certificate))
            {
                ConnectionCertificatePath = Certificate;
            }

            // Setup the UI culture.
            string locale = ApplicationSettings.Provider.GetSetting("ApplicationLocale", typeof(string), null) as string;
            // Cultures are applied in order of increasing priority: the stored ApplicationLocale
            // setting, then the i18n test culture for the UI only, then the locale argument. A
            // neutral culture such as "fr" sets only the UI culture.
            if (!string.IsNullOrEmpty(locale))
            {
                CultureInfo uiCulture = new CultureInfo(locale);
                if (!uiCulture.IsNeutralCulture)
                {
                    Thread.CurrentThread.CurrentCulture = uiCulture;
                }
                Thread.CurrentThread.CurrentUICulture = uiCulture;
            }
            if (i18nTest) Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-TT");
            if (!string.IsNullOrEmpty(Locale))
            {
                // If the locale argument is not recognised, it is ignored and the culture chosen
                // above stays in place.
                try
                {
                    CultureInfo uiCulture = new CultureInfo(Locale);
                    if (!uiCulture.IsNeutralCulture)
                    {
                        Thread.CurrentThread.CurrentCulture = uiCulture;
                    }
                    Thread.CurrentThread.CurrentUICulture = uiCulture;
                }
                catch
                {
                }
            }
            // Records the UI culture after every override has been applied.
            CurrentUICulture = Thread.CurrentThread.CurrentUICulture;
            i18nHelper.i18nInfragistics();

            // Both calls must come before any form is created.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            ReportManagerForm frmReportManager = new ReportManagerForm();
            // The noPrinter flag is handed to the form before it starts running.
            frmReportManager.NoPrinterQueryOnStartUp = NoPrinter;
            Application.Run(frmReportManager);
        }
    }
}
