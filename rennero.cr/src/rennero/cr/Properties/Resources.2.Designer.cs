namespace rennero.cr.Properties {
    /// <summary>
    ///   Une classe de ressource fortement typée destinée, entre autres, à la consultation des chaînes localisées.
    /// </summary>
    // Cette classe a été générée automatiquement par la classe StronglyTypedResourceBuilder
    // à l'aide d'un outil, tel que ResGen ou Visual Studio.
    // Pour ajouter ou supprimer un membre, modifiez votre fichier .ResX, puis réexécutez ResGen
    // avec l'option /str ou régénérez votre projet VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   Retourne l'instance ResourceManager, mise en cache, utilisée par cette classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("rennero.cr.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Remplace la propriété CurrentUICulture du thread actuel pour toutes
        ///   les recherches de ressource à l'aide de cette classe de ressource fortement typée.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à 07/07/2011.
        /// </summary>
        public static string _ApplicationDateReleaseCR {
            get {
                return ResourceManager.GetString("_ApplicationDateReleaseCR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Rennero Resistor Viewer.
        /// </summary>
        public static string _ApplicationNameCR {
            get {
                return ResourceManager.GetString("_ApplicationNameCR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à &amp;Annuler.
        /// </summary>
        public static string cmdAnnuler {
            get {
                return ResourceManager.GetString("cmdAnnuler", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à &amp;Commander CDR.
        /// </summary>
        public static string cmdCommander {
            get {
                return ResourceManager.GetString("cmdCommander", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à &amp;Faire un don.
        /// </summary>
        public static string cmdDon {
            get {
                return ResourceManager.GetString("cmdDon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à &amp;Fermer.
        /// </summary>
        public static string cmdFermer {
            get {
                return ResourceManager.GetString("cmdFermer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à &amp;OK.
        /// </summary>
        public static string cmdOK {
            get {
                return ResourceManager.GetString("cmdOK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Remerciements.
        /// </summary>
        public static string cmdRemerciements {
            get {
                return ResourceManager.GetString("cmdRemerciements", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Télécharger le pilote Resistors-Viewer pour ACT/CDR.
        /// </summary>
        public static string cmdTelechargerCours {
            get {
                return ResourceManager.GetString("cmdTelechargerCours", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Participer à Quizz'C.
        /// </summary>
        public static string cmdTelechargerQuiz {
            get {
                return ResourceManager.GetString("cmdTelechargerQuiz", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à &amp;Terminer.
        /// </summary>
        public static string cmdTerminer {
            get {
                return ResourceManager.GetString("cmdTerminer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Argent.
        /// </summary>
        public static string CouleurArgent {
            get {
                return ResourceManager.GetString("CouleurArgent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Aucune.
        /// </summary>
        public static string CouleurAucune {
            get {
                return ResourceManager.GetString("CouleurAucune", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Blanc.
        /// </summary>
        public static string CouleurBlanc {
            get {
                return ResourceManager.GetString("CouleurBlanc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Bleu.
        /// </summary>
        public static string CouleurBleu {
            get {
                return ResourceManager.GetString("CouleurBleu", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Gris.
        /// </summary>
        public static string CouleurGris {
            get {
                return ResourceManager.GetString("CouleurGris", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Jaune.
        /// </summary>
        public static string CouleurJaune {
            get {
                return ResourceManager.GetString("CouleurJaune", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Marron.
        /// </summary>
        public static string CouleurMarron {
            get {
                return ResourceManager.GetString("CouleurMarron", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Noir.
        /// </summary>
        public static string CouleurNoir {
            get {
                return ResourceManager.GetString("CouleurNoir", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Or.
        /// </summary>
        public static string CouleurOr {
            get {
                return ResourceManager.GetString("CouleurOr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Orange.
        /// </summary>
        public static string CouleurOrange {
            get {
                return ResourceManager.GetString("CouleurOrange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Rouge.
        /// </summary>
        public static string CouleurRouge {
            get {
                return ResourceManager.GetString("CouleurRouge", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Vert.
        /// </summary>
        public static string CouleurVert {
            get {
                return ResourceManager.GetString("CouleurVert", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Violet.
        /// </summary>
        public static string CouleurViolet {
            get {
                return ResourceManager.GetString("CouleurViolet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap fond_defaut {
            get {
                object obj = ResourceManager.GetObject("fond_defaut", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Favoris.
        /// </summary>
        public static string jumpListFavoris {
            get {
                return ResourceManager.GetString("jumpListFavoris", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Récentes.
        /// </summary>
        public static string jumpListRecents {
            get {
                return ResourceManager.GetString("jumpListRecents", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Réduire.
        /// </summary>
        public static string menuAfficherReduit {
            get {
                return ResourceManager.GetString("menuAfficherReduit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Afficher la résistance horizontalement.
        /// </summary>
        public static string menuAfficherResistanceHori {
            get {
                return ResourceManager.GetString("menuAfficherResistanceHori", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Afficher la résistance verticalement.
        /// </summary>
        public static string menuAfficherResistanceVert {
            get {
                return ResourceManager.GetString("menuAfficherResistanceVert", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Afficher l&apos;Aide.
        /// </summary>
        public static string menuAide {
            get {
                return ResourceManager.GetString("menuAide", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à &amp;A propos.
        /// </summary>
        public static string menuAPropos {
            get {
                return ResourceManager.GetString("menuAPropos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à &amp;Autres options.
        /// </summary>
        public static string menuAutresOptions {
            get {
                return ResourceManager.GetString("menuAutresOptions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Toujours afficher au premier plan.
        /// </summary>
        public static string menuAvantPlan {
            get {
                return ResourceManager.GetString("menuAvantPlan", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à &amp;Rapporter un bug.
        /// </summary>
        public static string menuBug {
            get {
                return ResourceManager.GetString("menuBug", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Copier.
        /// </summary>
        public static string menuCopier {
            get {
                return ResourceManager.GetString("menuCopier", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Copier l&apos;image.
        /// </summary>
        public static string menuCopierImage {
            get {
                return ResourceManager.GetString("menuCopierImage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Copier la valeur.
        /// </summary>
        public static string menuCopierValeur {
            get {
                return ResourceManager.GetString("menuCopierValeur", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Enregistrer l&apos;image.
        /// </summary>
        public static string menuEnregistrerImage {
            get {
                return ResourceManager.GetString("menuEnregistrerImage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Copier l&apos;image.
        /// </summary>
        public static string menuImprimerImage {
            get {
                return ResourceManager.GetString("menuImprimerImage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Imprimer la valeur.
        /// </summary>
        public static string menuImprimerValeur {
            get {
                return ResourceManager.GetString("menuImprimerValeur", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à &amp;Licence.
        /// </summary>
        public static string menuLicence {
            get {
                return ResourceManager.GetString("menuLicence", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à &amp;Mises à jour.
        /// </summary>
        public static string menuMaj {
            get {
                return ResourceManager.GetString("menuMaj", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Nombre d&apos;anneaux.
        /// </summary>
        public static string menuNbreAnneaux {
            get {
                return ResourceManager.GetString("menuNbreAnneaux", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Copier der le format affiché.
        /// </summary>
        public static string menuOptions {
            get {
                return ResourceManager.GetString("menuOptions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Afficher Quizz&apos;C.
        /// </summary>
        public static string menuQuiz {
            get {
                return ResourceManager.GetString("menuQuiz", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à &amp;Site web.
        /// </summary>
        public static string menuSiteWeb {
            get {
                return ResourceManager.GetString("menuSiteWeb", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Impossible de trouver le fichier d&apos;aide correspondant.
        /// </summary>
        public static string msgAideNonTrouvee {
            get {
                return ResourceManager.GetString("msgAideNonTrouvee", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La résistance à été copiée vers le presse-papier..
        /// </summary>
        public static string msgCopie {
            get {
                return ResourceManager.GetString("msgCopie", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à L&apos;image de la résistance a été copiée vers le presse-papier..
        /// </summary>
        public static string msgCopieResist {
            get {
                return ResourceManager.GetString("msgCopieResist", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Impossible d&apos;accéder au site web[RENNERO;].
        /// </summary>
        public static string msgErreurSite {
            get {
                return ResourceManager.GetString("msgErreurSite", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à CDR.
        /// </summary>
        public static string nomFichierCours {
            get {
                return ResourceManager.GetString("nomFichierCours", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Icon semblable à (Icône).
        /// </summary>
        public static System.Drawing.Icon options_interface {
            get {
                object obj = ResourceManager.GetObject("options_interface", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Icon semblable à (Icône).
        /// </summary>
        public static System.Drawing.Icon options_outils {
            get {
                object obj = ResourceManager.GetObject("options_outils", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Icon semblable à (Icône).
        /// </summary>
        public static System.Drawing.Icon options_resistance {
            get {
                object obj = ResourceManager.GetObject("options_resistance", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap resistance_copier {
            get {
                object obj = ResourceManager.GetObject("resistance_copier", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Nombre d&apos;anneaux de la résistance..
        /// </summary>
        public static string TipNombreAnneaux {
            get {
                return ResourceManager.GetString("TipNombreAnneaux", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Puissance.
        /// </summary>
        public static string TipPuissance {
            get {
                return ResourceManager.GetString("TipPuissance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Puissance maximum tolérée par la résistance..
        /// </summary>
        public static string TipPuissanceDesc {
            get {
                return ResourceManager.GetString("TipPuissanceDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Température.
        /// </summary>
        public static string TipTemperature {
            get {
                return ResourceManager.GetString("TipTemperature", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Différence entre une valeur réelle et la valeur théorique.
        /// </summary>
        public static string TipTemperatureDesc {
            get {
                return ResourceManager.GetString("TipTemperatureDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Tolérance.
        /// </summary>
        public static string TipTolerance {
            get {
                return ResourceManager.GetString("TipTolerance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Différence entre une valeur réelle et la valeur théorique.
        /// </summary>
        public static string TipToleranceDesc {
            get {
                return ResourceManager.GetString("TipToleranceDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Valeur.
        /// </summary>
        public static string TipValeur {
            get {
                return ResourceManager.GetString("TipValeur", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Valeur hors série standards (ou en complément des séries E6, E12, E24, E48, e96, e192)..
        /// </summary>
        public static string TipValeurDesc {
            get {
                return ResourceManager.GetString("TipValeurDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à 4 anneaux.
        /// </summary>
        public static string txt4Anneaux {
            get {
                return ResourceManager.GetString("txt4Anneaux", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à 5 anneaux.
        /// </summary>
        public static string txt5Anneaux {
            get {
                return ResourceManager.GetString("txt5Anneaux", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à 6 anneaux.
        /// </summary>
        public static string txt6Anneaux {
            get {
                return ResourceManager.GetString("txt6Anneaux", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Aide en ligne.
        /// </summary>
        public static string txtAideCours {
            get {
                return ResourceManager.GetString("txtAideCours", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Outil de calcul pour les résistances électriques (CMS et traversante). Les série de valeurs standards et les tolérances sont gérées de manière automatique..
        /// </summary>
        public static string txtApplIDesc {
            get {
                return ResourceManager.GetString("txtApplIDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à À propos de.
        /// </summary>
        public static string txtAProposDe {
            get {
                return ResourceManager.GetString("txtAProposDe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Calculs.
        /// </summary>
        public static string txtCalculs {
            get {
                return ResourceManager.GetString("txtCalculs", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à l&apos;intensité.
        /// </summary>
        public static string txtCalculsAmpere {
            get {
                return ResourceManager.GetString("txtCalculsAmpere", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à à la valeur.
        /// </summary>
        public static string txtCalculsOhms {
            get {
                return ResourceManager.GetString("txtCalculsOhms", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à la puissance.
        /// </summary>
        public static string txtCalculsPuissance {
            get {
                return ResourceManager.GetString("txtCalculsPuissance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à la tension.
        /// </summary>
        public static string txtCalculsVolt {
            get {
                return ResourceManager.GetString("txtCalculsVolt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Changer de langue.
        /// </summary>
        public static string txtChangerLangue {
            get {
                return ResourceManager.GetString("txtChangerLangue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Rennero Company.
        /// </summary>
        public static string txtCompany {
            get {
                return ResourceManager.GetString("txtCompany", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable au texte du copyright.
        /// </summary>
        public static string txtCopyright {
            get {
                return ResourceManager.GetString("txtCopyright", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Impossible d&apos;accéder au fichier de configuration XML. Le programme s&apos;initialisera avec les valeurs par défauts. Pour que ceci n&apos;arrive plus, démarrez le programme avec un autre utilisateur..
        /// </summary>
        public static string txtErreurChargerConfig {
            get {
                return ResourceManager.GetString("txtErreurChargerConfig", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Erreur lors du chargement du fichier de configuration.
        /// </summary>
        public static string txtErreurChargerConfigTitre {
            get {
                return ResourceManager.GetString("txtErreurChargerConfigTitre", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Impossible d&apos;accéder à image personnalisée, l&apos;image par défaut sera utilisée..
        /// </summary>
        public static string txtErreurChargerImage {
            get {
                return ResourceManager.GetString("txtErreurChargerImage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Erreur au chargement de l&apos;image.
        /// </summary>
        public static string txtErreurChargerImageTitre {
            get {
                return ResourceManager.GetString("txtErreurChargerImageTitre", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Erreur : chiffres significatifs .
        /// </summary>
        public static string txtErreurChiffresSignificatifs {
            get {
                return ResourceManager.GetString("txtErreurChiffresSignificatifs", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Impossible d&apos;accéder au cours au format PDF.
        /// </summary>
        public static string txtErreurCoursPDF {
            get {
                return ResourceManager.GetString("txtErreurCoursPDF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Cette erreur est certainement du au fait que les options se trouvent dans un dossier à accès limité (Program Files) ou qu&apos;il y a une problème de droits d&apos;accès au dossier. Pour que ce message ne s&apos;affiche plus, démarrez le programme avec un autre utilisateur..
        /// </summary>
        public static string txtErreurEnreConfig {
            get {
                return ResourceManager.GetString("txtErreurEnreConfig", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Erreur dans l&apos;enregistrement du fichier de configuration.
        /// </summary>
        public static string txtErreurEnreConfigTitre {
            get {
                return ResourceManager.GetString("txtErreurEnreConfigTitre", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Erreur, la valeur est hors tolérance.
        /// </summary>
        public static string txtErreurHorsTolerance {
            get {
                return ResourceManager.GetString("txtErreurHorsTolerance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à L&apos;image ne peut pas être créée. Soit vous n&apos;êtes pas administrateur et le fichier de configuration n&apos;est pas accessible en écriture, soit l&apos;image du logo n&apos;est pas accessible..
        /// </summary>
        public static string txtErreurSaveImage {
            get {
                return ResourceManager.GetString("txtErreurSaveImage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à impossible d&apos;enregistrer l&apos;image.
        /// </summary>
        public static string txtErreurSaveImageTitre {
            get {
                return ResourceManager.GetString("txtErreurSaveImageTitre", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Images|*.png;*.jpg;*.bmp|Portable Network Graphic (*.png)|*.png|Image JPEG (*.jpg)|*.jpg|Image Bitmap (*.bmp)|*.bmp.
        /// </summary>
        public static string txtFiltresImages {
            get {
                return ResourceManager.GetString("txtFiltresImages", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GΩ.
        /// </summary>
        public static string txtGOhm {
            get {
                return ResourceManager.GetString("txtGOhm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Horizontalement.
        /// </summary>
        public static string txtHorizontalement {
            get {
                return ResourceManager.GetString("txtHorizontalement", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à L&apos;image a été créée sur le bureau sous le nom «.
        /// </summary>
        public static string txtImageCreee {
            get {
                return ResourceManager.GetString("txtImageCreee", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à kΩ.
        /// </summary>
        public static string txtkOhm {
            get {
                return ResourceManager.GetString("txtkOhm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Impossible d&apos;activer ou de désactiver la transparence... cela est accessible dans l&apos;onglet «&apos;&apos;Interface&apos;&apos;» de la fenêtre des options valable pour Windows Vista et les versions suivantes..
        /// </summary>
        public static string txtModifTransparenceMsg {
            get {
                return ResourceManager.GetString("txtModifTransparenceMsg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Impossible d&apos;activer ou de désactiver la transparence ... cela est accessible dans l&apos;onglet «&apos;&apos;Interface&apos;&apos;» de la fenêtre des options valable pour Windows XP et les versions suivantes..
        /// </summary>
        public static string txtModifTransparenceMsgXP {
            get {
                return ResourceManager.GetString("txtModifTransparenceMsgXP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à MΩ.
        /// </summary>
        public static string txtMOhm {
            get {
                return ResourceManager.GetString("txtMOhm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Ω.
        /// </summary>
        public static string txtOhm {
            get {
                return ResourceManager.GetString("txtOhm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Général.
        /// </summary>
        public static string txtOptionsGeneral {
            get {
                return ResourceManager.GetString("txtOptionsGeneral", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Interface.
        /// </summary>
        public static string txtOptionsInterface {
            get {
                return ResourceManager.GetString("txtOptionsInterface", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Outils.
        /// </summary>
        public static string txtOptionsOutils {
            get {
                return ResourceManager.GetString("txtOptionsOutils", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Options.
        /// </summary>
        public static string txtOptionsTitre {
            get {
                return ResourceManager.GetString("txtOptionsTitre", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Erreur, veuillez contacter l&apos;auteur pour lui en indiquer la cause.
        /// </summary>
        public static string txtQuizError {
            get {
                return ResourceManager.GetString("txtQuizError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Ressistance [Ohm].
        /// </summary>
        public static string txtResistance {
            get {
                return ResourceManager.GetString("txtResistance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Série E12 (12 valeurs).
        /// </summary>
        public static string txtSerieE12 {
            get {
                return ResourceManager.GetString("txtSerieE12", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Série E192 (192 valeurs).
        /// </summary>
        public static string txtSerieE192 {
            get {
                return ResourceManager.GetString("txtSerieE192", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Série E24 (24 valeurs).
        /// </summary>
        public static string txtSerieE24 {
            get {
                return ResourceManager.GetString("txtSerieE24", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Série E48 (48 valeurs).
        /// </summary>
        public static string txtSerieE48 {
            get {
                return ResourceManager.GetString("txtSerieE48", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Série E6 (6 valeurs).
        /// </summary>
        public static string txtSerieE6 {
            get {
                return ResourceManager.GetString("txtSerieE6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Série E96 (96 valeurs).
        /// </summary>
        public static string txtSerieE96 {
            get {
                return ResourceManager.GetString("txtSerieE96", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à 1ppm.
        /// </summary>
        public static string txtTemp1 {
            get {
                return ResourceManager.GetString("txtTemp1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à 10ppm.
        /// </summary>
        public static string txtTemp10 {
            get {
                return ResourceManager.GetString("txtTemp10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à 100ppm.
        /// </summary>
        public static string txtTemp100 {
            get {
                return ResourceManager.GetString("txtTemp100", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à 15ppm.
        /// </summary>
        public static string txtTemp15 {
            get {
                return ResourceManager.GetString("txtTemp15", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à 20ppm.
        /// </summary>
        public static string txtTemp20 {
            get {
                return ResourceManager.GetString("txtTemp20", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à 200ppm.
        /// </summary>
        public static string txtTemp200 {
            get {
                return ResourceManager.GetString("txtTemp200", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à 25ppm.
        /// </summary>
        public static string txtTemp25 {
            get {
                return ResourceManager.GetString("txtTemp25", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à 5ppm.
        /// </summary>
        public static string txtTemp5 {
            get {
                return ResourceManager.GetString("txtTemp5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à 50ppm.
        /// </summary>
        public static string txtTemp50 {
            get {
                return ResourceManager.GetString("txtTemp50", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Copier &quot;%&quot; vers le presse-papiers..
        /// </summary>
        public static string txtTexteCopieCourt {
            get {
                return ResourceManager.GetString("txtTexteCopieCourt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Des données similaires à &quot;%&quot; ont été copiées vers le presse-papiers.
        ///Vous pouvez les transférer vers un presse-papiers distant (ex. OneNote) ou sauvegarder le papier pour une utilisation ultérieure..
        /// </summary>
        public static string txtTexteCopieLong {
            get {
                return ResourceManager.GetString("txtTexteCopieLong", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Aide.
        /// </summary>
        public static string txtTipAide {
            get {
                return ResourceManager.GetString("txtTipAide", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Affiche l&apos;onglet calculatrice, permettant de connaitre l&apos;intensité traversant une résistance et la tension à ses bornes en fonction de sa valeur en &apos;&apos;ohm&apos;&apos; et de la puissance..
        /// </summary>
        public static string txtTipCalcul {
            get {
                return ResourceManager.GetString("txtTipCalcul", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à imprimer l&apos;image du code..
        /// </summary>
        public static string txtTipCopierVers {
            get {
                return ResourceManager.GetString("txtTipCopierVers", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Intensité maximale pouvant circuler dans la résistance en sachant la puissance et la valeur <i>%2</strong>.
        /// </summary>
        public static string txtTipIntensite {
            get {
                return ResourceManager.GetString("txtTipIntensite", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Options des paramètres de fonctionnement du programme et son interface..
        /// </summary>
        public static string txtTipOptions {
            get {
                return ResourceManager.GetString("txtTipOptions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Puissance maximale, dissipée par la résistance en sachant la valeur <i>%2</strong>.
        /// </summary>
        public static string txtTipPuissance {
            get {
                return ResourceManager.GetString("txtTipPuissance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Diminuer la taille de l&apos;onglet calculatrice.
        /// </summary>
        public static string txtTipReduire {
            get {
                return ResourceManager.GetString("txtTipReduire", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Faites défiler pour augmenter ou diminuer la valeur de la résistance..
        /// </summary>
        public static string txtTipSlider {
            get {
                return ResourceManager.GetString("txtTipSlider", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Valeur de la résistance (généralement en &apos;&apos;Ohm Ω&apos;&apos; en fonction du multiplicateur)..
        /// </summary>
        public static string txtTipValeurResist {
            get {
                return ResourceManager.GetString("txtTipValeurResist", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Tension maximale à ses bornes en sachant la puissance et la valeur <i>%2</strong>.
        /// </summary>
        public static string txtTipVolt {
            get {
                return ResourceManager.GetString("txtTipVolt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Tutoriel CDR et Questions/Réponses sur la résistance électrique.
        /// </summary>
        public static string txtTitreAide {
            get {
                return ResourceManager.GetString("txtTitreAide", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Langue de l&apos;interface.
        /// </summary>
        public static string txtTitreChangerLangue {
            get {
                return ResourceManager.GetString("txtTitreChangerLangue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Copier l&apos;image du code..
        /// </summary>
        public static string txtTitreCopierImage {
            get {
                return ResourceManager.GetString("txtTitreCopierImage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Copier la valeur du code..
        /// </summary>
        public static string txtTitreCopierValeur {
            get {
                return ResourceManager.GetString("txtTitreCopierValeur", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Une copie de l&apos;image de la résistance a été créée sur le bureau..
        /// </summary>
        public static string txtTitreImageCree {
            get {
                return ResourceManager.GetString("txtTitreImageCree", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Changer la transparence de l&apos;application.
        /// </summary>
        public static string txtTitreModifTransparence {
            get {
                return ResourceManager.GetString("txtTitreModifTransparence", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à ±0.05%.
        /// </summary>
        public static string txtTol005 {
            get {
                return ResourceManager.GetString("txtTol005", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à ±0.10%.
        /// </summary>
        public static string txtTol010 {
            get {
                return ResourceManager.GetString("txtTol010", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à ±0.25%.
        /// </summary>
        public static string txtTol025 {
            get {
                return ResourceManager.GetString("txtTol025", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à ±0.5%.
        /// </summary>
        public static string txtTol05 {
            get {
                return ResourceManager.GetString("txtTol05", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à ±1%.
        /// </summary>
        public static string txtTol1 {
            get {
                return ResourceManager.GetString("txtTol1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à ±10%.
        /// </summary>
        public static string txtTol10 {
            get {
                return ResourceManager.GetString("txtTol10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à ±2%.
        /// </summary>
        public static string txtTol2 {
            get {
                return ResourceManager.GetString("txtTol2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à ±20%.
        /// </summary>
        public static string txtTol20 {
            get {
                return ResourceManager.GetString("txtTol20", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à ±5%.
        /// </summary>
        public static string txtTol5 {
            get {
                return ResourceManager.GetString("txtTol5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Update valeurs et multiplicateurs.
        /// </summary>
        public static string txtToolTipCalculer {
            get {
                return ResourceManager.GetString("txtToolTipCalculer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Faites votre choix dans la série des valeurs de résistance..
        /// </summary>
        public static string txtToolTipSerie {
            get {
                return ResourceManager.GetString("txtToolTipSerie", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Transparence.
        /// </summary>
        public static string txtTransparence {
            get {
                return ResourceManager.GetString("txtTransparence", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Valeurs standards (ppm/k).
        /// </summary>
        public static string txtValeursStd {
            get {
                return ResourceManager.GetString("txtValeursStd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Verticalement.
        /// </summary>
        public static string txtVerticalement {
            get {
                return ResourceManager.GetString("txtVerticalement", resourceCulture);
            }
        }
    }
}
