/*
 * Holds the user settings as public fields that XmlSerializer writes to and reads from one XML
 * file, and decides where that file lives. The constructor checks whether the target folder is
 * writable and which candidate files can be opened. It may move an existing file into the roaming
 * profile, stores the chosen path in m_CheminFichier and then fills every field with defaults.
 * Ouvrir returns a new instance read from a file, or defaults when reading fails, after VerifData
 * corrects platform-dependent values. Enregistrer writes the current instance back to
 * m_CheminFichier, so reading and saving both depend on the path resolved at construction.
 */
using rennero.common;
using rennero.cr.Properties;
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Xml.Serialization;
using System.Security.Cryptography;
using System.Reflection;

namespace rennero.cr
{
    /// <summary>
    /// Classe gérant les différentes options de l'application
    /// </summary>
    /// <remarks>
    /// Classe persistante au format XML.
    /// </remarks>
    public class OptionsCR
    {

        /// <summary>
        /// Définit l'affichage de la résistance (horizontal ou vertical)
        /// </summary>
        public enum OptionsAffichageSens
        {
            /// <summary>
            /// XmlSerializer writes enum members by name, so renaming a member of these enums makes
            /// older files fail to deserialize, and Ouvrir then falls back to defaults.
            /// </summary>
            AffichageHorizontal = 0,
            AffichageVertical
        }
        /// <summary>
        /// Définit l'affichage de l'image d'arrière plan
        /// </summary>
        public enum OptionsImageArrierePlan
        {
            ImageAucune = 0,
            ImageDefaut,
            ImagePersonnalisee
        }
        /// <summary>
        /// Définit le nombre d'anneaux pour la schématisation de la résistance
        /// </summary>
        public enum OptionsNombreAnneaux
        {
            Anneaux4 = 0,
            Anneaux5,
            Anneaux6

        }

        /// <summary>
        /// Resolved settings path. It is not persisted, so Ouvrir copies the path it read onto the
        /// instance that deserialization produces.
        /// </summary>
        [XmlIgnore]
        private string m_CheminFichier = string.Empty;
        /// <summary>
        /// Every public field from here on is persisted. XmlSerializer builds each instance through
        /// the parameterless constructor, so defaults are set first and only values present in the
        /// file overwrite them.
        /// </summary>
        public bool m_IsDefaultLoaded;
        public bool m_Update;
        public bool m_CheckConfig;
        public bool m_UneInstance;

        public List<string> m_ListeDernieresValeurs;
        public List<string> m_ListeFavoris;
        public double m_DerniereValeur;

        public int m_DernierMultiplicateur;
        public int m_DerniereTolerance;
        public int m_DerniereTemperature;

        public bool m_PremierPlan;
        public bool m_AfficheBarreLaterale;
        public bool m_DegradeAnneaux;
        public OptionsAffichageSens m_SensResistance;
        public bool m_EffetsVisuels;
        public bool m_ConfirmMsg;
        public bool m_Transparence;
        public OptionsImageArrierePlan m_ImageArrierePlan;
        public string m_FichierImageArrierePlan;
        public string m_Langue = string.Empty;
        public bool m_AfficherBienvenue;
        public bool m_PremierDemarrage;

        public OptionsNombreAnneaux m_NombreAnneaux;
        /// <summary>
        /// Six flags, indexed 0 to 5. VerifData replaces any array holding five or fewer entries.
        /// </summary>
        public bool[] m_AffichageSeries;

        public OptionsCR(string fileName)
        {
            m_AffichageSeries = new bool[6];
            m_ListeDernieresValeurs = new List<string>();
            m_ListeFavoris = new List<string>();

            // The folder of the entry assembly holds the default file, and the roaming-profile
            // path is the fallback.
            string exePath = Path.GetDirectoryName(Assembly.GetEntryAssembly().Location);
            string specialFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            string fileAppData = specialFolder + @"\atlence\rennero.resistorViewer.options.xml";
            bool fileAppDataKo = false;
            bool fileExeKo = false;

            // A null or empty name selects the file beside the executable. The parameterless
            // constructor takes this path, and so does every deserialization.
            if (String.IsNullOrEmpty(fileName))
            {
                // Si aucun nom de fichier n'est passé en paramètres de la fonction
                // on utilisera le fichier du répertoire de l'exécutable
                fileName = exePath + @"\atlence.resistorViewer.options.xml";
            }

            bool bWritable = true;

            try
            {
                // Tests writability by creating and deleting a randomly named file in the target
                // folder. Any exception, such as access denied, marks the folder as not writable.
                string sFile = System.IO.Path.GetDirectoryName(fileName) + @"\" + System.IO.Path.GetRandomFileName();
                System.IO.StreamWriter writeFile = new StreamWriter(sFile);
                writeFile.Close();
                writeFile.Dispose();
                System.IO.File.Delete(sFile);
            }
            catch
            { 
                bWritable = false; 
            }
            

            // Test si le répertoire de l'application peut être ecrit
            if (!bWritable)
            {
                // For a folder that is not writable, opening with StreamReader checks that the
                // roaming file exists and can be read.
                try
                {
                    StreamReader loadFile = new StreamReader(fileAppData);
                    loadFile.Close();
                    loadFile.Dispose();
                }
                catch { fileAppDataKo = true; }

                if (fileAppDataKo)
                {
                    // Le fichier dans appData original n'est pas présent, on va le créer
                    try
                    {
                        // When there is no roaming file yet, this checks whether a file already
                        // sits at the original path and can be migrated.
                        StreamReader loadFile = new StreamReader(fileName);
                        loadFile.Close();
                        loadFile.Dispose();
                    }
                    catch { fileExeKo = true; }

                    if (fileExeKo)
                    {
                        // Le fichier dans le dossier de l'exécutable (n'existe pas)
                        // on va donc créer le fichier dans appData
                        System.IO.Directory.CreateDirectory(specialFolder + @"\atlence");
                        // Nothing to migrate, so the roaming path is used and the file is created
                        // there by the first Enregistrer.
                        fileName = fileAppData;
                    }
                    else
                    {
                        // Le fichier dans le dossier de l'exécutable existe,
                        // on le déplace (copie + suppression de l'ancien fichier) dans le répertoire appData
                        System.IO.Directory.CreateDirectory(specialFolder + @"\atlence");
                        // Migration copies, then deletes. If either step throws, fileName stays on
                        // the original path, so the file may then exist in both places.
                        try
                        {
                            System.IO.File.Copy(fileName, fileAppData);
                            System.IO.File.Delete(fileName);
                            fileName = fileAppData;
                        }
                        catch { }
                    }
                }
                else
                {
                    // Le fichier AppData a bien été trouvée, on pointe dessus
                    fileName = fileAppData;
                }
            }
            else
            {
                // For a writable folder, the original path is kept unless it cannot be opened
                // while a readable roaming file exists. In that case the settings saved earlier in
                // the roaming profile are picked up again.
                try
                {
                    StreamReader loadFile = new StreamReader(fileName);
                    loadFile.Close();
                    loadFile.Dispose();
                }
                catch { fileExeKo = true; }

                if (fileExeKo)
                {
                    try
                    {
                        StreamReader loadFile = new StreamReader(fileAppData);
                        loadFile.Close();
                        loadFile.Dispose();
                    }
                    catch { fileAppDataKo = true; }
    
                    if (!fileAppDataKo)
                    {
                        fileName = fileAppData;
                    }
                }
            }

            m_CheminFichier = fileName;
            // Defaults are loaded here, so a new instance is complete before any file is read into
            // it.
            LoadDefaultConfig();
        }

        /// <summary>
        /// Constructeur vide qui appelera le constructeur principal
        /// </summary>
        public OptionsCR()
            : this(string.Empty)
        {
        }

        /// <summary>
        /// Charge les valeurs par défaut des options
        /// </summary>
        public void LoadDefaultConfig()
        {
            OperatingSystem OS = Environment.OSVersion;

            m_IsDefaultLoaded = true;
            m_Update = true;
            m_CheckConfig = true;
            m_UneInstance = true;

            m_DerniereValeur = 0;
            m_DernierMultiplicateur = 0;
            m_DerniereTolerance = 1;
            m_DerniereTemperature = 0;

            m_PremierPlan = false;
            m_AfficheBarreLaterale = false;
            m_ConfirmMsg = true;
            m_DegradeAnneaux = true;
            m_SensResistance = OptionsAffichageSens.AffichageVertical;
            m_EffetsVisuels = true;
            // Example: Windows XP reports major version 5, so transparency is off. Vista and later
            // report 6 or more, so it is on.
            if (OS.Version.Major < 6) m_Transparence = false; // Active la transparence uniquement si os d'au moins Vista
            else m_Transparence = true;
            m_ImageArrierePlan = OptionsImageArrierePlan.ImageDefaut;
            m_FichierImageArrierePlan = string.Empty;
            // Only an exact culture match counts. fr-FR gives FR, while fr-CA or en-GB give US.
            if (Thread.CurrentThread.CurrentCulture.ToString() == "fr-FR") m_Langue = "FR";
            else m_Langue = "US";
            m_AfficherBienvenue = true;
            m_PremierDemarrage = true;

            m_NombreAnneaux = OptionsNombreAnneaux.Anneaux4;
            m_AffichageSeries[0] = false;
            m_AffichageSeries[1] = true;
            m_AffichageSeries[2] = true;
            m_AffichageSeries[3] = true;
            m_AffichageSeries[4] = true;
            m_AffichageSeries[5] = false;
        }

        /// <summary>
        /// Verifie si les paramètres vont avec la plateforme utilisée
        /// </summary>
        public void VerifData()
        {
            // A file written with a shorter array deserializes to that length. For example, five
            // stored flags are replaced by a new six-entry array with the default pattern, and the
            // stored flags are discarded.
            if (m_AffichageSeries.Length <= 5)
            {
                m_AffichageSeries = new bool[6];
                m_AffichageSeries[0] = false;
                m_AffichageSeries[1] = true;
                m_AffichageSeries[2] = true;
                m_AffichageSeries[3] = true;
                m_AffichageSeries[4] = true;
                m_AffichageSeries[5] = false;
            }

            OperatingSystem OS = Environment.OSVersion;
            // This is applied again after loading because a file written on a newer system may
            // have transparency enabled.
            if (OS.Version.Major < 6) m_Transparence = false; // Active la transparence uniquement si os d'au moins Vista
        }

        /// <summary>
        /// Ouvre et désérialize les valeurs de configuration depuis le fichier
        /// </summary>
        /// <param name="FileName">Localisation du fichier à désérializer</param>
        /// <returns>Les valeurs de configuration ou des valeurs par défaut en cas d'échec</returns>
        public OptionsCR Ouvrir(string FileName)
        {
            // This fallback object is kept only if deserialization throws. Building it runs the
            // whole path resolution again for this.m_CheminFichier, including any migration.
            // FileName decides what is read.
            OptionsCR opts = new OptionsCR(this.m_CheminFichier);

            try
            {
                XmlSerializer serializer = new XmlSerializer(typeof(OptionsCR));
                // Deserialize creates its own instance through the parameterless constructor, so
                // its m_CheminFichier is set to FileName here for Enregistrer to write back to the
                // file read.
                using (TextReader textreader = new StreamReader(FileName))
                {
                    opts = (OptionsCR)serializer.Deserialize(textreader);
                }
                opts.m_CheminFichier = FileName;
                // Marks that the values came from a file. The paths that only load defaults leave
                // this flag true.
                opts.m_IsDefaultLoaded = false;
            }
            catch (Exception)
            {
                // Any failure, such as a missing file, malformed XML or an unknown enum name,
                // resets the scalar settings and series flags of opts to defaults.
                opts.LoadDefaultConfig();
            }

            // Runs on both the file path and the default path, so the result always has at least
            // six series flags and a transparency value checked against the platform.
            opts.VerifData();
            return opts;
        }

        /// <summary>
        /// Ouvre et désérialize les valeurs de configuration depuis le fichier
        /// </summary>
        /// <returns>Les valeurs de configuration ou des valeurs par défaut en cas d'échec</returns>
        public OptionsCR Ouvrir()
        {
            return Ouvrir(this.m_CheminFichier);
        }

        /// <summary>
        /// Sérialize et enregistre les valeurs de configuration dans le fichier
        /// </summary>
        public void Enregistrer()
        {
            try
            {
                XmlSerializer serializer = new XmlSerializer(typeof(OptionsCR));
                // StreamWriter creates or overwrites the file at m_CheminFichier. The folder must
                // already exist, and the constructor creates it only for the roaming location.
                TextWriter textwriter = new StreamWriter(this.m_CheminFichier);
                serializer.Serialize(textwriter, this);
                textwriter.Close();
                textwriter.Dispose();
            }
            catch (Exception)
            {
                // Failures are reported to the user instead of being thrown, so callers cannot
                // tell whether saving succeeded.
                AtlCommonTools.AtlMessageBoxWarning(Resources.txtErreurEnreConfigTitre, Resources.txtErreurEnreConfig, Resources._ApplicationNameCR, IntPtr.Zero);
            }
        }

    }
}
