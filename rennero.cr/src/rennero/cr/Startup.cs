/*
 * Starts the resistor tool and routes its command line. Main first builds a Startup instance,
 * whose constructor fills the shared static fields in order: options, then languages applied from
 * those options, then the resistor library and the licence system. Main then takes one path chosen
 * by argument: the help window, the about box, an early exit on uninstall, or registry
 * installation followed by either a silent licence install or the normal interface run. With a
 * search value or the single-instance option on, a copy already running is raised and handed the
 * value through a global atom and a window message instead. Options are saved back once the WPF
 * message loop ends.
 */
using System;
using System.Windows;
using System.Windows.Forms;
using System.Reflection;
using System.Windows.Media.Imaging;
using rennero.common;
using rennero.common.license;
using rennero.common.ui;
using System.IO;
using System.Diagnostics;
using System.Runtime.InteropServices;
using rennero.cr.Properties; 

namespace rennero.cr
{
    /// <summary>
    /// Holds the process-wide state as static fields, so the windows and dialogs read the same
    /// options, language, library and licence objects that the constructor creates.
    /// </summary>
    public class Startup
    {
        // Fichier options de l'application
        public const string FichierCR = "optionscr.xml";

        // Informations
        public const string SiteCours = "http://www.vendor.example/redirprog.php?url=cr_cours&lang=fr";
        /// <summary>
        /// Page addresses come in pairs: the plain name is the French page and the _EN name is the
        /// English one, chosen at run time by culture, as AfficherAPropos does.
        /// </summary>
        public const string SiteCours_EN = "http://www.vendor.example/redirprog.php?url=cr_cours&lang=en";
        public const string SiteCR = "http://www.vendor.example/redirprog.php?url=cr_index&lang=fr";
        public const string SiteCR_EN = "http://www.vendor.example/redirprog.php?url=cr_index&lang=en";
        public const string SiteCRCourt = "http://www.vendor.example/resistor";
        public const string SiteSupport = "http://www.vendor.example/redirprog.php?url=cr_support&lang=fr";
        public const string SiteSupport_EN = "http://www.vendor.example/redirprog.php?url=cr_support&lang=en";
        public const string SiteDownload = "http://www.vendor.example/redirprog.php?url=cr_download&lang=fr";
        public const string SiteDownload_EN = "http://www.vendor.example/redirprog.php?url=cr_download";
        public const string SiteInfos = "http://www.vendor.example/redirprog.php?url=cr_features&lang=fr";
        public const string SiteInfos_EN = "http://www.vendor.example/redirprog.php?url=cr_features&lang=en";
        public const string SiteBeta = "http://www.vendor.example/redirprog.php?url=cr_beta&lang=fr";
        public const string SiteBeta_EN = "http://www.vendor.example/redirprog.php?url=cr_beta&lang=en";
        public const string SiteGratuiciels = "http://www.vendor.example/redirprog.php?url=gratuiciels&lang=fr";
        public const string SiteGratuiciels_EN = "http://www.vendor.example/redirprog.php?url=gratuiciels&lang=en";
        public const string SiteBogues = "http://www.vendor.example/redirprog.php?url=bogues&lang=fr";
        public const string SiteBogues_EN = "http://www.vendor.example/redirprog.php?url=bogues&lang=en";
        public const string SiteCederom = "http://www.vendor.example/redirprog.php?url=cdrom&lang=fr";
        public const string SiteCederom_EN = "http://www.vendor.example/redirprog.php?url=cdrom&lang=en";
        public const string SiteQuiz = "http://www.vendor.example/redirprog.php?url=cr_quiz&lang=fr";
        public const string SiteQuiz_EN = "http://www.vendor.example/redirprog.php?url=cr_quiz&lang=en";
        public const string SiteStoreWindows8 = "http://apps.microsoft.com/windows/app/rennero-resistor-viewer/00000000-0000-0000-0000-000000000000";
       
        // Plus d'information
        public const string AdresseMail = "contact@vendor.example";
        public const string ContratLicence = "licence.pdf";

        // GUID application
        public const string GUIDApplication = "b3d2dafd-2370-4636-9173-2514c8d7f8f8";
        /// <summary>
        /// Passed with GUIDApplication and the two file paths to LicenceSystem in the constructor.
        /// </summary>
        public const string GUIDModule = "5e4d1dbe-8a81-42c5-aa77-e87b1b57fdaf";

        // Mode recherche valeur ou redémarrage
        public static bool m_ModeValeur = false;
        /// <summary>
        /// Both flags start false and are only set by Main from the valeur and RestartCode
        /// arguments, before any window exists.
        /// </summary>
        public static bool m_ModeRestart = false;

        /// <summary>
        /// Dialog d'aide de l'application
        /// </summary>
        static AtlHelp dlgHelp = null;

        // Module de gestion des résistances.
        public static rennero.cr.core.Resistance m_resistance = null;
        public static OptionsCR m_Options = null;
        public static MainWindow m_MainWindow = null;

        //Constante
        private const int SW_RESTORE = 9;
        /// <summary>
        /// Window message number sent to the running instance with an atom in lParam; the receiving
        /// window must handle this same number for the value to arrive.
        /// </summary>
        public const int RF_JUMPMESSAGE = 41251;

        // Gestion des licence
        public static LicenceSystem m_License = null;

        // Module de gestion des langues
        public static AtlLangue m_Langue = null;

        [DllImport("User32", EntryPoint = "SetForegroundWindow")]
        private static extern int SetForegroundWindow(IntPtr hwnd);
        [DllImport("User32.DLL", EntryPoint = "ShowWindow")]
        private static extern bool ShowWindow(IntPtr hWnd, int nCmdShow);
        [DllImport("user32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern IntPtr SendMessage(IntPtr hwnd, uint Msg, IntPtr wParam, IntPtr lParam);
        [DllImport("kernel32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern ushort GlobalAddAtom(string lpString);

        /// <summary>
        /// Programme de démarrage.
        /// </summary>
        public Startup(bool noUI = false)
        {
            // Effectuer la lecture des paramètres utilisateur.
            m_Options = new OptionsCR();
            // Ouvrir returns the options object to use, so the result replaces the fresh instance;
            // options must be loaded before the language step, which reads m_Options.m_Langue.
            m_Options = m_Options.Ouvrir();

            // Effectuer la lecture des langues disponibles.
            m_Langue = new AtlLangue();
            // Languages are searched in the folder of the executing assembly, keyed on the
            // assembly's short name.
            m_Langue.ScanForLanguages(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), Assembly.GetExecutingAssembly().GetName().Name);
            
            // Appliquer la langue
            m_Langue.AppliquerLangue(m_Options.m_Langue);

            // Chargement de la base de la bibliothèque.
            m_resistance = new rennero.cr.core.Resistance();

            // Initialisation du module de gestion de licence.
            string CheminComplet = System.IO.Path.GetDirectoryName(Assembly.GetEntryAssembly().Location) + "\\" + AtlLicenceTools.FICHIERLICENCE;
            // Licence and key files are expected beside the entry executable; both paths join the
            // entry assembly's folder and the file names from AtlLicenceTools.
            string CheminCompletKey = System.IO.Path.GetDirectoryName(Assembly.GetEntryAssembly().Location) + "\\" + AtlLicenceTools.FICHIERCLE;
            // The noUI flag from the command line reaches the licence system, so licence handling
            // can run without showing windows during a silent install.
            m_License = new LicenceSystem(
                            CheminComplet,
                            Startup.GUIDApplication,
                            CheminCompletKey,
                            Startup.GUIDModule, noUI);
        }

        /// <summary>
        /// Returns the first process with the same process name but a different Id that runs from
        /// this executable, or null when none is found.
        /// </summary>
        public static Process RunningInstance()
        {
            Process current = Process.GetCurrentProcess();
            // The search matches by process name only, which is the executable name without its
            // extension, so copies started from other folders share the name.
            Process[] processes = Process.GetProcessesByName(current.ProcessName);

            //Loop through the running processes in with the same name
            foreach (Process process in processes)
            {
                //Ignore the current process
                if (process.Id != current.Id)
                {
                    //Make sure that the process is running from the exe file.
                    if (Assembly.GetExecutingAssembly().Location.Replace("/",
                        "\\") == process.MainModule.FileName)
                    {
                        //Return the other process instance.
                        return process;
                    }
                }
            }

            //No other instance was found, return null.
            return null;
        }

        /* #======================================================#
         * # Fonctions du programme de démarrage.                 #
         * #======================================================# */

        /// <summary>
        /// Fonction principal du programme de la classe principal.
        /// </summary>
        [STAThreadAttribute()]
        static void Main(string[] Args)
        {
            // Every branch below tests an argument by comparing the indexer result with null, so a
            // switch counts as present whatever value it carries.
            var Arguments = new rennero.common.Arguments(Args);

            // The constructor runs before any branch, so options, languages, the library and the
            // licence are loaded even for help, about and uninstall.
            new Startup(Arguments["noUI"] != null);
            // Visual styles must be enabled before any Windows Forms control is created, so these
            // two calls come before any dialog is shown.
            System.Windows.Forms.Application.EnableVisualStyles();
            System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);

            // Si l'aide...
            if (Arguments["help"] != null)
            {
                // Afficher sommaire fichier aide...
                AtlHelp dlg = new AtlHelp();

                dlg.Title = Resources.menuAide;

                // The help window is shown modally only when its home page loads; otherwise Main
                // ends without showing anything.
                if (dlg.AfficherPageAccueil())
                {
                    dlg.ShowDialog();
                }
            }
            else
            {
                // Si demande à propos...
                if (Arguments["about"] != null)
                {
                    Startup.AfficherAPropos();
                }
                else
                {
                    // Si demande de désinstallation...
                    if (Arguments["uninstall"] != null)
                    {
                        // Uninstall returns right after construction, so nothing is written to the
                        // registry and no window opens.
                        return;
                    }

                    // Installer l'application.
                    Installer();

                    if (Arguments["noUI"] != null)
                    {
                        // Silent path: install the licence, then set both first-run flags and save
                        // them so the welcome assistant appears at the next normal start.
                        InstallerLicence();

                        // Parametre pour l'assistant de bienvenue.
                        m_Options.m_AfficherBienvenue = true;
                        m_Options.m_PremierDemarrage = true;
                        m_Options.Enregistrer();
                    }
                    else
                    {
                        // Recherche de valeur demandée...
                        if (Arguments["valeur"] != null)
                        {
                            m_ModeValeur = true;
                        }

                        // Démarrage demandée...
                        if (Arguments["RestartCode"] != null)
                        {
                            m_ModeRestart = true;
                        }

                        // The single-instance check runs when a value is passed even if
                        // m_UneInstance is off, so a value is always routed to a running copy when
                        // one exists.
                        if ((m_ModeValeur == true) || (m_Options.m_UneInstance == true))
                        {
                            // Vérifie si une instance actuelle du programme est active.
                            Process Pr = RunningInstance();
                            if (Pr != null)
                            {
                                // Obtenir handle
                                ShowWindow(Pr.MainWindowHandle, SW_RESTORE);
                                // The running window is restored and brought forward before the
                                // value is sent, so the user sees the copy that receives it.
                                SetForegroundWindow(Pr.MainWindowHandle);

                                // Envoie valeur non vide...
                                if (m_ModeValeur == true)
                                {
                                    // A global atom holds the value as a system-wide string; only
                                    // its 16-bit number travels in lParam, and the receiver turns
                                    // it back into the string.
                                    ushort atom = GlobalAddAtom(Arguments["valeur"]);
                                    // SendMessage waits until the other window has handled the
                                    // message, so the atom is still valid while the receiver reads
                                    // it.
                                    SendMessage(Pr.MainWindowHandle, RF_JUMPMESSAGE, IntPtr.Zero, (IntPtr)atom);
                                }

                                // This second copy exits after the handoff without opening a
                                // window or saving options.
                                return;
                            }
                        }

                        // Instance du programme...
                        App MainApp = new App();
                        // The main window is built and assigned before App.InitializeComponent,
                        // and shown before Run starts the message loop.
                        MainApp.MainWindow = new MainWindow();
                        MainApp.InitializeComponent();
                        MainApp.MainWindow.Show();
                        // Run blocks until the application shuts down, so the save that follows
                        // writes the options as they stand when the session ends.
                        MainApp.Run();

                        // Enregistrement paramètres
                        m_Options.Enregistrer();
                    }
                }
            }
        }

        /// <summary>
        /// Affiche la boite a propos du programme
        /// </summary>
        public static void AfficherAPropos()
        {
            // Fenêtre a propos.
            apropos dlg = new apropos();

            // Informations
            Assembly myAssembly = Assembly.GetExecutingAssembly();
            FileVersionInfo info = FileVersionInfo.GetVersionInfo(myAssembly.Location);

            // Titre fenêtre et information entête
            dlg.Title = Resources.txtAProposDe.Replace("[nom application]", Resources._ApplicationNameCR);

            // Copie..
            dlg.SetCopyright(info.LegalCopyright);

            // Description
            dlg.SetVersion(Resources._TxtVersion + " : " + info.FileVersion +
                            " " + dlg.GetEdition() + "\n\n" +
                            Resources._TxtDateDiffusion + ": " + Resources._ApplicationDateReleaseCR +
                            "\n" + Resources._TxtWindows);

            // Copie site web
            if (System.Threading.Thread.CurrentThread.CurrentCulture.ToString() == "fr-CA")
            {
                // Only an exact fr-CA culture gets the French page; every other culture, including
                // other French cultures, gets the English one.
                dlg.SetSiteWeb(Resources._TxtSiteWeb, Startup.SiteInfos);
            }
            else
            {
                dlg.SetSiteWeb(Resources._TxtSiteWeb, Startup.SiteInfos_EN);
            }

            // Copie adresse courriel
            dlg.SetEmail(Startup.AdresseMail);

            // Information licence.
            dlg.SetLicence(m_License);

            // Logo
            BitmapImage myBitmapImage = new BitmapImage();
            // BeginInit and EndInit bracket setting UriSource so the image loads once, with the
            // relative path resolved against the application's resources.
            myBitmapImage.BeginInit();
            myBitmapImage.UriSource = new Uri("/resources/logo-cr.png", UriKind.Relative);
            myBitmapImage.EndInit();
            dlg.SetLogo(myBitmapImage);

            // The about box is made topmost only when the always-on-top option is on, then owned
            // by the current main window, by none from -about where no App runs, and shown modally.
            if (m_Options.m_PremierPlan)
            {
                dlg.Topmost = true;
            }
            dlg.Owner = System.Windows.Application.Current?.MainWindow;
            dlg.ShowDialog();
        }

        /// <summary>
        /// Affiche la boite d'aide du programme
        /// </summary>
        public static void AfficherSommaireAide()
        {
            // One help window is kept and reused while it is loaded; after it has been closed
            // IsLoaded is false, so a new one is created.
            if ((dlgHelp == null) || (dlgHelp.IsLoaded == false))
            {
                dlgHelp = new AtlHelp();
            }
            // Topmost is only ever set to true here, so a reused window stays topmost even if the
            // option is turned off later.
            if (m_Options.m_PremierPlan)
            {
                dlgHelp.Topmost = true;
            }
            dlgHelp.Title = Resources.menuAide;
            // When the home page cannot be shown, the window is closed at once instead of being
            // displayed empty.
            if (dlgHelp.AfficherPageAccueil())
            {
                // Show is not modal, so the help window stays open next to the main window;
                // Activate brings a reused one to the front.
                dlgHelp.Show();
                dlgHelp.Activate();
            }
            else
            {
                dlgHelp.Close();
            }
        }

        public static void FermerAide()
        {
            // Closes the shared help window only while it is loaded, so calling this with no help
            // open does nothing.
            if ((dlgHelp != null) && (dlgHelp.IsLoaded == true))
            {
                dlgHelp.Close();
            }
        }

        /* #======================================================#
         * # Fonctions du gestion de l'installation.              #
         * #======================================================# */

        /// <summary>
        /// Installer les registre pour le programme
        /// </summary>
        private static void Installer()
        {
            // Emplacement de l'application...
            string CheminComplet = System.Reflection.Assembly.GetEntryAssembly().Location;

            // Obtenir le nom de domaine de l'utilisateur courant.
            string nomUtilisateurCourant = System.Environment.UserDomainName +
                                              "\\" + System.Environment.UserName;

            // Liste des permissions
            System.Security.AccessControl.RegistrySecurity regListCtrl = new System.Security.AccessControl.RegistrySecurity();
            regListCtrl.AddAccessRule(new System.Security.AccessControl.RegistryAccessRule(
                                        nomUtilisateurCourant,
                                        System.Security.AccessControl.RegistryRights.QueryValues |
                                        System.Security.AccessControl.RegistryRights.SetValue |
                                        System.Security.AccessControl.RegistryRights.CreateSubKey |
                                        System.Security.AccessControl.RegistryRights.EnumerateSubKeys |
                                        System.Security.AccessControl.RegistryRights.Notify |
                                        System.Security.AccessControl.RegistryRights.Delete |
                                        System.Security.AccessControl.RegistryRights.ReadPermissions,
                                        System.Security.AccessControl.InheritanceFlags.None,
                                        System.Security.AccessControl.PropagationFlags.InheritOnly,
                                        System.Security.AccessControl.AccessControlType.Allow));


            // Écriture dans le registre
            try
            {
                // Every registry step is inside the try, and any failure, such as missing write
                // access to the local machine hive, is silently ignored, leaving whatever keys
                // were already written.
                Assembly info = Assembly.GetExecutingAssembly();
                Version versionApplication = info.GetName().Version;

                // Enregistrement des informations...
                Microsoft.Win32.RegistryKey key_SOFTWARE = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"SOFTWARE", true);
                // OpenSubKey with write access returns the SOFTWARE key; CreateSubKey opens each
                // child when it already exists, so repeated starts rewrite the same values.
                Microsoft.Win32.RegistryKey key_RENNERO = key_SOFTWARE.CreateSubKey("Rennero");
                Microsoft.Win32.RegistryKey key_COMOBJ = key_RENNERO.CreateSubKey("COMOBJ");
                Microsoft.Win32.RegistryKey key_RESISTORVIEWER = key_RENNERO.CreateSubKey("ResistorViewer");
                Microsoft.Win32.RegistryKey key_RESISTORVIEWER_COMOBJ = key_COMOBJ.CreateSubKey("CR");
                key_RESISTORVIEWER_COMOBJ.SetValue(String.Empty, "CR" + versionApplication.Major.ToString() + "." + versionApplication.Minor.ToString());
                key_RESISTORVIEWER_COMOBJ.SetValue("Path", System.IO.Path.GetDirectoryName(CheminComplet));
                key_RESISTORVIEWER_COMOBJ.SetValue("Executable", System.IO.Path.GetDirectoryName(CheminComplet) + @"\atlence.cr.exe");
                key_RESISTORVIEWER_COMOBJ.SetValue("Help", System.IO.Path.GetDirectoryName(CheminComplet) + @"\doc");
                // Both Uninstall values point to the executable itself, which Main ends early when
                // started with the uninstall switch.
                key_RESISTORVIEWER_COMOBJ.SetValue("Uninstall", CheminComplet);
                key_RESISTORVIEWER_COMOBJ.SetValue("Licence", System.IO.Path.GetDirectoryName(CheminComplet) + @"\docs\licence.pdf");
                Microsoft.Win32.RegistryKey key_RESISTORVIEWER_COMOBJ_REF = key_RESISTORVIEWER.CreateSubKey("CR");
                key_RESISTORVIEWER_COMOBJ_REF.SetValue(String.Empty, "CR" + versionApplication.Major.ToString() + "." + versionApplication.Minor.ToString());
                key_RESISTORVIEWER_COMOBJ_REF.SetValue("Path", System.IO.Path.GetDirectoryName(CheminComplet));
                key_RESISTORVIEWER_COMOBJ_REF.SetValue("Uninstall", CheminComplet);
                // Only the ResistorViewer copy gets a Version value, taken from AtlCommonTools for
                // the executing assembly.
                key_RESISTORVIEWER_COMOBJ_REF.SetValue("Version", AtlCommonTools.GetAssemblyVersion(Assembly.GetExecutingAssembly()));

                // Fermeture
                key_RESISTORVIEWER_COMOBJ_REF.Close();
                key_RESISTORVIEWER_COMOBJ.Close();
                key_RESISTORVIEWER.Close();
                key_COMOBJ.Close();
                key_RENNERO.Close();
                key_SOFTWARE.Close();
            }
            catch
            {
                // ignore i
            }
        }

        /// <summary>
        /// Installation de la clé de licence
        /// </summary>
        public static void InstallerLicence()
        {
            // Kept as its own public method so other code can install the licence the same way the
            // silent path does.
            m_License.InstallLicense();
        }
    }
}
