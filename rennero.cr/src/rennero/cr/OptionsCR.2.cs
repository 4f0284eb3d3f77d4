/*
 * Keeps the tool's user preferences in one object whose public fields XmlSerializer writes and
 * reads. The constructor first picks a settings path. It prefers cr.config next to the program and
 * switches to a per-user file under the roaming application data folder when the program folder
 * cannot be written, or when only the per-user file can be read. It then fills every field with
 * defaults. Open reads that path into a fresh instance and falls back to defaults on any error,
 * VerifData upgrades older series arrays, and Enregistrer writes the current instance back to the
 * same path.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using rennero.common;
using System.Reflection;

namespace rennero.cr
{
    ///<summary>
    /// Options.
    ///</summary>
    public class OptionsCR
    {
        /// <summary>
        /// La configuration actuelle est la configuration par défaut
        /// </summary>
        public bool m_IsDefaultLoaded;

        /// <summary>
        /// Vérifier les mises à jour disponibles à chaque démarrage
        /// </summary>
        public bool m_Update;

        /// <summary>
        /// Vérifier le fichier de configuration 
        /// </summary>
        public bool m_CheckConfig;

        /// <summary>
        /// Autoriser une seule instance du programme à la fois .
        /// </summary>
        public bool m_UneInstance;

        /// <summary>
        /// Sens de l'affichage de la résistance.
        /// </summary>
        public enum OptionsAffichageSens
        {
            /// <summary>
            /// Horizontalement.
            /// </summary>
            AffichageHorizontal,
            /// <summary>
            /// Verticalement.
            /// </summary>
            AffichageVertical
        }

        /// <summary>
        /// Dernières valeurs saisies.
        /// </summary>
        public List<String> m_ListeDernieresValeurs;

        /// <summary>
        /// Favoris.
        /// </summary>
        public List<String> m_ListeFavoris;

        /// <summary>
        /// Valeur par défaut .
        /// </summary>
        public double m_DerniereValeur;

        /// <summary>
        /// Dernier multiplicateur sélectionné.
        /// </summary>
        public int m_DernierMultiplicateur;

        /// <summary>
        /// Dernière tolérance sélectionnée.
        /// </summary>
        public int m_DerniereTolerance;

        /// <summary>
        /// Valeur de la dernière température sélectionnée.
        /// </summary>
        public int m_DerniereTemperature;

        /// <summary>
        /// Toujours afficher au premier plan.
        /// </summary>
        public bool m_PremierPlan = false;

        /// <summary>
        /// Afficher la barre latérale
        /// </summary>
        public bool m_AfficheBarreLaterale = false;

        /// <summary>
        /// Utiliser des effets de dégradé pour les anneaux.
        /// </summary>
        public bool m_DegradeAnneaux = true;

        /// <summary>
        /// Sens d'affiche de la résistance.
        /// </summary>
        public OptionsAffichageSens m_SensResistance;

        /// <summary>
        /// Utiliser des effets visuels.
        /// </summary>
        public bool m_EffetsVisuels;

        /// <summary>
        /// Utiliser la transparence.
        /// </summary>
        public bool m_Transparence;

        /// <summary>
        /// Image d'arrière plan..
        /// </summary>
        /// <remarks>Permet du stocker les 3 valeurs possibles.</remarks>
        public OptionsImageArrierePlan m_ImageArrierePlan;

        /// <summary>
        /// Nom du fichier de l'image d'arrière plan.
        /// </summary>
        public String m_FichierImageArrierePlan;

        /// <summary>
        /// Langue du programme.
        /// </summary>
        public string m_Langue;

        /// <summary>
        /// Afficher le message de bienvenue .
        /// </summary>
        public bool m_AfficherBienvenue;

        /// <summary>
        /// Les valeurs d'<i>OptionsNombreAnneaux</i> possibles.
        /// </summary>
        public enum OptionsNombreAnneaux
        {
            /// <summary>
            /// 4 anneaux.
            /// </summary>
            Anneaux4,
            /// <summary>
            /// 5 anneaux.
            /// </summary>
            Anneaux5,
            /// <summary>
            /// 6 anneaux.
            /// </summary>
            Anneaux6,
        }


        /// <summary>
        /// Les valeurs d'<i>OptionsImageArrierePlan</i> possibles.
        /// </summary>
        public enum OptionsImageArrierePlan
        {
            /// <summary>
            /// Aucune image.
            /// </summary>
            ImageAucune,
            /// <summary>
            /// Image par défaut.
            /// </summary>
            ImageDefaut,
            /// <summary>
            /// Image personnalisée.
            /// </summary>
            ImagePersonnalisee,
        }

        /// <summary>
        /// Nombre d'anneaux.
        /// </summary>
        public OptionsNombreAnneaux m_NombreAnneaux;

        /// <summary>
        /// Affichage des onglets des séries.
        /// </summary>
        public bool[] m_AffichageSeries;

        /// <summary>
        /// Chemin du fichier de configuration.
        /// </summary>
        [XmlIgnore] // Ne pas enregistrer ce paramètre dans le fichier XML.
        private String m_CheminFichier = string.Empty;

        ///<summary>
        /// Constructeur avec précision du fichier de configuration à utiliser.
        ///</summary>
        ///<param name="fileName">Nom du fichier.</param>
        public OptionsCR(string fileName)
        {
            // These must exist before LoadDefaultConfig runs at the end, because it writes indexes
            // 0 to 5 of m_AffichageSeries; the two lists start empty and the defaults never fill
            // them.
            m_AffichageSeries = new bool[6];
            m_ListeDernieresValeurs = new List<string>();
            m_ListeFavoris = new List<string>();

            string dossierApp = System.IO.Path.GetDirectoryName(Assembly.GetEntryAssembly().Location);

            string dossierAppData = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            string userConfigFileName = dossierAppData + "\\Rennero\\Resistor Viewer\\cr.config";
            // dossier_accessible starts true and is cleared only when the probe write fails;
            // utilisateur_ko and programme_ko become true when the AppData file or the program file
            // cannot be opened for reading.
            bool dossier_accessible = true;
            bool utilisateur_ko = false;
            bool programme_ko = false;

            // A null or empty name, as passed by the parameterless constructor, means cr.config in
            // the entry assembly's folder.
            if (String.IsNullOrEmpty(fileName))
                fileName = dossierApp + "\\cr.config"; // Config default.

            // The folder counts as writable only if a dossier.test file can be created there and
            // deleted again; any exception, such as a missing folder or denied access, marks it as
            // not writable.
            try
            {
                // Teste si le dossier est accessible
                string testFilename = System.IO.Path.GetDirectoryName(fileName) + "\\dossier.test";
                StreamWriter sw = new StreamWriter(testFilename, false);
                sw.Close();
                sw.Dispose();
                System.IO.File.Delete(testFilename);
            }
            catch
            {
                dossier_accessible = false;
            }

            // Example: installed in a read-only folder with cr.config present and no per-user
            // file, the probe fails, the AppData read fails, the program file opens, so it is
            // moved to AppData\Rennero\Resistor Viewer\cr.config and that becomes the path.
            if (dossier_accessible == false)
            {
                // Teste si le fichier de l'utilisateur dans AppData est accessible.
                try
                {
                    StreamReader sr = new StreamReader(userConfigFileName);
                    sr.Close();
                    sr.Dispose();
                }
                catch
                {
                    utilisateur_ko = true;
                }

                // No per-user file can be read yet.
                if (utilisateur_ko == true)
                {
                    // Teste si le fichier du dossier du programme est accessible.
                    try
                    {
                        StreamReader sr = new StreamReader(fileName);
                        sr.Close();
                        sr.Dispose();
                    }
                    catch
                    {
                        programme_ko = true;
                    }

                    // Neither file can be read, so the per-user folder is created and becomes the
                    // place for the first save; CreateDirectory does nothing when the folder
                    // already exists.
                    if (programme_ko == true)
                    {
                        System.IO.Directory.CreateDirectory(dossierAppData + "\\Rennero\\Resistor Viewer\\");
                        fileName = userConfigFileName;
                    }
                    else
                    {
                        // The program file is readable but its folder is not writable, so it is
                        // copied to AppData and the original deleted. fileName switches only after
                        // both succeed, and any exception keeps the program-folder path. File.Copy
                        // without overwrite also throws when the target already exists.
                        System.IO.Directory.CreateDirectory(dossierAppData + "\\Rennero\\Resistor Viewer\\");
                        try
                        {
                            System.IO.File.Copy(fileName, userConfigFileName);
                            System.IO.File.Delete(fileName);
                            fileName = userConfigFileName;
                        }
                        catch
                        {

                        }
                    }
                }
                else
                {
                    // A readable per-user file takes priority over the non-writable program
                    // folder.
                    fileName = userConfigFileName;
                }
            }
            else
            {
                // Teste si le fichier est accessible.
                try
                {
                    StreamReader sr = new StreamReader(fileName);
                    sr.Close();
                    sr.Dispose();
                }
                catch
                {
                    programme_ko = true;
                }

                // The folder is writable but its file cannot be opened, so the per-user file is
                // used only if it opens; otherwise the path stays here and the first save creates
                // the file.
                if (programme_ko == true)
                {
                    try
                    {
                        StreamReader sr = new StreamReader(userConfigFileName);
                        sr.Close();
                        sr.Dispose();
                    }
                    catch
                    {
                        utilisateur_ko = true;
                    }

                    if (utilisateur_ko == false)
                    {
                        fileName = userConfigFileName;
                    }
                }
            }

            // m_CheminFichier is the single path that Open reads and Enregistrer writes for this
            // instance.
            m_CheminFichier = fileName;
            LoadDefaultConfig();
        }

        ///<summary>
        /// Constructeur pour créer une nouvelle configuration à partir des valeurs par défaut.
        ///</summary>
        public OptionsCR()
            : this(string.Empty)
        {
        }

        ///<summary>
        /// Charge la configuration par défaut.
        ///</summary>
        public void LoadDefaultConfig()
        {
            // True marks an instance holding only these values; Open clears it after a successful
            // read. The lists and m_CheminFichier are left untouched.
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
            m_DegradeAnneaux = true;
            m_SensResistance = OptionsAffichageSens.AffichageVertical;
            m_EffetsVisuels = true;
            m_Transparence = false;
            m_ImageArrierePlan = OptionsImageArrierePlan.ImageDefaut;
            m_FichierImageArrierePlan = String.Empty;
            m_Langue = "fr"; //langue par défaut.
            m_AfficherBienvenue = true;
            m_NombreAnneaux = OptionsNombreAnneaux.Anneaux4;
            // Six flags, with indexes 1 to 4 on and 0 and 5 off; this relies on the six-entry
            // array allocated in the constructor.
            m_AffichageSeries[0] = false;
            m_AffichageSeries[1] = true;
            m_AffichageSeries[2] = true;
            m_AffichageSeries[3] = true;
            m_AffichageSeries[4] = true;
            m_AffichageSeries[5] = false;
        }

        ///<summary>
        /// Vérifie les données .
        ///</summary>
        ///<remarks>
        /// Important : As-t-on touché à la structure du fichier de configuration ?
        ///</remarks>
        public void VerifData()
        {
            // A stored array of five or fewer entries is replaced by a fresh six-entry array of
            // default flags and the stored values are dropped; for example, five saved values
            // become false, true, true, true, true, false. Longer arrays are kept as they are.
            if (m_AffichageSeries.Length  <= 5)
            {
                m_AffichageSeries = new bool[6]; // Anciennes versions avec 5 positions au lieu de 6 actuellement.
                m_AffichageSeries[0] = false;
                m_AffichageSeries[1] = true;
                m_AffichageSeries[2] = true;
                m_AffichageSeries[3] = true;
                m_AffichageSeries[4] = true;
                m_AffichageSeries[5] = false;
            }
        }

        ///<summary>
        /// Charge le fichier de configuration.
        ///</summary>
        ///<returns>La configuration chargée.</returns>
        public OptionsCR Open()
        {
            // The fallback instance runs the constructor's path selection again, starting from
            // m_CheminFichier.
            OptionsCR monOption = new OptionsCR(m_CheminFichier);
            try
            {
                // XmlSerializer builds the result through the parameterless constructor, so
                // members missing from the file keep the defaults set there. Its path is then
                // copied from m_CheminFichier, so Enregistrer writes back to the file read.
                XmlSerializer s = new XmlSerializer(typeof(OptionsCR));
                using (TextReader r = new StreamReader(m_CheminFichier))
                {
                    monOption = (OptionsCR)s.Deserialize(r);
                }
                monOption.m_CheminFichier = m_CheminFichier;
                // Set after reading because this flag is itself a public field stored in the file.
                monOption.m_IsDefaultLoaded = false;
            }
            catch (Exception)
            {
                // When Deserialize throws (missing file, unreadable or malformed XML), monOption
                // is still the fresh fallback instance, and it is reset to defaults.
                monOption.LoadDefaultConfig();
            }
            // Runs on both outcomes, so a file saved with a five-entry series array is upgraded
            // before the caller sees it.
            monOption.VerifData();

            // Open leaves this instance unchanged; callers must keep the returned object.
            return monOption;
        }

        ///<summary>
        /// Enregistre le fichier de configuration.
        ///</summary>
        public void Enregistrer()
        {
            try
            {
                XmlSerializer s = new XmlSerializer(typeof(OptionsCR));
                // StreamWriter replaces any existing file at m_CheminFichier with this
                // serialization.
                TextWriter w = new StreamWriter(m_CheminFichier);
                s.Serialize(w, this);
                w.Close();
                w.Dispose();
            }
            catch (System.Exception)
            {
                // Any failure, such as a folder without write access, shows a warning built from
                // the resource strings and then returns; the settings stay unsaved and nothing is
                // rethrown.
                AtlCommonTools.AtlMessageBoxWarning(rennero.cr.Properties.Resources.txtErreurEnreConfigTitre, rennero.cr.Properties.Resources.txtErreurEnreConfig, rennero.cr.Properties.Resources._ApplicationNameCR, IntPtr.Zero);
            }
        }
    }
}
