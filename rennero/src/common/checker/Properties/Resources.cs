/*
 * Exposes the product's localized strings, bitmaps and one icon as static read-only properties,
 * and each property looks its resource up by name in one shared ResourceManager. The manager is
 * created on first use from the name returned by StringDecoder.GetString and from the assembly
 * that holds Resources. Every getter passes the Culture value, so setting Culture changes the
 * language of all later reads. Only the manager is cached, so each property read is a fresh
 * lookup.
 */
namespace rennero.common.checker.Properties
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Drawing;
    using System.Globalization;
    using System.Reflection;
    using System.Resources;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Ressources utilisées dans le Checker.
    /// </summary>
    [DebuggerNonUserCode, GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    internal class Resources
    {
        #region Constructeur
        /// <summary>
        /// Every member is static, so no instance is needed; the attribute suppresses the
        /// code-analysis warning that this constructor is never called.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources()
        {
        }
        #endregion

        #region Variables
        /// <summary>
        /// Gestionnaire de resources de l'application.
        /// </summary>
        private static ResourceManager resourceMan;

        /// <summary>
        /// Retourne la cultureInfo utilisée pour accéder aux resources de texte.
        /// </summary>
        private static CultureInfo resourceCulture;
        #endregion

        #region Propriétés
        /// <summary>
        /// Retourne la ResourceManager utilisée dans cette classe.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager
        {
            get
            {
                // ReferenceEquals sidesteps any overloaded equality. The manager is built once, on
                // the first read of any property below, and reused afterwards.
                if (object.ReferenceEquals(resourceMan, null))
                {
                    // The base name comes from StringDecoder.GetString, and resources are searched
                    // in the assembly defining Resources and in its satellite assemblies for other
                    // cultures. A wrong name is not caught here: it surfaces later as
                    // MissingManifestResourceException from the first lookup.
                    ResourceManager temp = new ResourceManager(StringDecoder.GetString(-1906415544), typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        /// <summary>
        /// Remplace la cultureInfo couramment utilisée pour accéder aux resources de texte.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture
        {
            get
            {
                // Null unless set, and with null ResourceManager uses the current thread's UI
                // culture for each lookup.
                return resourceCulture;
            }
            set
            {
                // Takes effect on the next property read, because every getter passes
                // resourceCulture at call time; values already returned keep their language.
                resourceCulture = value;
            }
        }

        internal static string _ApplicationDateRelease
        {
            get
            {
                // GetString tries resourceCulture, then its parent cultures, then the neutral
                // resources. It returns null if no level has an entry with the name returned by
                // StringDecoder.GetString.
                return ResourceManager.GetString(StringDecoder.GetString(-1906415586), resourceCulture);
            }
        }

        internal static string _ApplicationName
        {
            get
            {
                // If no resources exist at all for the base name, this throws
                // MissingManifestResourceException instead of returning null.
                return ResourceManager.GetString(StringDecoder.GetString(-1906415368), resourceCulture);
            }
        }

        internal static Bitmap fond
        {
            get
            {
                // GetObject returns null when the name is absent, and null passes the cast below
                // unchanged, so callers must check it before drawing.
                object obj2 = ResourceManager.GetObject(StringDecoder.GetString(-1906415405), resourceCulture);
                // A stored object of another type, for example an Icon, makes this cast throw
                // InvalidCastException.
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap fond_tab
        {
            get
            {
                // Works like fond, with its own name from StringDecoder.GetString. The culture
                // fallback applies to images too, so a specific culture may supply a different
                // picture.
                object obj2 = ResourceManager.GetObject(StringDecoder.GetString(-1906415394), resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap icone
        {
            get
            {
                // This class keeps no reference to the returned Bitmap; the caller gets it as
                // ResourceManager returns it.
                object obj2 = ResourceManager.GetObject(StringDecoder.GetString(-1906415415), resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap icone_modify
        {
            get
            {
                object obj2 = ResourceManager.GetObject(StringDecoder.GetString(-1906415435), resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap icone_repair
        {
            get
            {
                object obj2 = ResourceManager.GetObject(StringDecoder.GetString(-1906415448), resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap icone_shortcuts
        {
            get
            {
                // Every access repeats the lookup, so callers that use the image often may keep
                // their own reference.
                object obj2 = ResourceManager.GetObject(StringDecoder.GetString(-1906415457), resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap icone_uninstall
        {
            get
            {
                object obj2 = ResourceManager.GetObject(StringDecoder.GetString(-1906414735), resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap icone_update
        {
            get
            {
                object obj2 = ResourceManager.GetObject(StringDecoder.GetString(-1906414741), resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Icon REPAIR
        {
            get
            {
                // Unlike the properties around it, the resource is cast to Icon, so a Bitmap
                // stored under this name would throw InvalidCastException here.
                object obj2 = ResourceManager.GetObject(StringDecoder.GetString(-1906414754), resourceCulture);
                return (Icon)obj2;
            }
        }

        internal static string texteRapportMessage
        {
            get
            {
                // GetString throws InvalidOperationException if the entry exists but is not a
                // string, for instance an image stored under this name.
                return ResourceManager.GetString(StringDecoder.GetString(-1906414773), resourceCulture);
            }
        }

        internal static string texteRapportMessageErreur
        {
            get
            {
                return ResourceManager.GetString(StringDecoder.GetString(-1906414815), resourceCulture);
            }
        }

        internal static string texteRapportPrincipal
        {
            get
            {
                // Read afresh on each access, so text read before and after a Culture change can
                // differ.
                return ResourceManager.GetString(StringDecoder.GetString(-1906414847), resourceCulture);
            }
        }

        internal static string texteRapportPrincipalErreur
        {
            get
            {
                return ResourceManager.GetString(StringDecoder.GetString(-1906414595), resourceCulture);
            }
        }

        internal static string texteRapportTitre
        {
            get
            {
                // The property names below are only C# identifiers. The name actually looked up is
                // the string returned by StringDecoder.GetString, so renaming a property does not
                // change its resource.
                return ResourceManager.GetString(StringDecoder.GetString(-1906414653), resourceCulture);
            }
        }

        internal static Bitmap titre
        {
            get
            {
                // A Bitmap getter like fond: null when the entry is absent, and
                // InvalidCastException when the stored object is not a Bitmap.
                object obj2 = ResourceManager.GetObject(StringDecoder.GetString(-1906414661), resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static string txtAvertissementDemo
        {
            get
            {
                // No formatting, trimming or default value is applied; the text is returned as the
                // resources hold it.
                return ResourceManager.GetString(StringDecoder.GetString(-1906414681), resourceCulture);
            }
        }

        internal static string txtAvertissementPro
        {
            get
            {
                return ResourceManager.GetString(StringDecoder.GetString(-1906414718), resourceCulture);
            }
        }

        internal static string txtBits
        {
            get
            {
                // Each getter passes its own number, and two getters with the same number would
                // return the same resource.
                return ResourceManager.GetString(StringDecoder.GetString(-1906414984), resourceCulture);
            }
        }

        internal static string txtCDROMInsert
        {
            get
            {
                return ResourceManager.GetString(StringDecoder.GetString(-1906414998), resourceCulture);
            }
        }

        internal static string txtCDROMTitre
        {
            get
            {
                return ResourceManager.GetString(StringDecoder.GetString(-1906415009), resourceCulture);
            }
        }

        internal static string txtDescCarteSon
        {
            get
            {
                // The txtDesc properties from here to txtDescWindows all read plain strings the
                // same way; only the number passed to StringDecoder.GetString differs.
                return ResourceManager.GetString(StringDecoder.GetString(-1906415053), resourceCulture);
            }
        }

        internal static string txtDescCOMCTL32
        {
            get
            {
                return ResourceManager.GetString(StringDecoder.GetString(-1906415067), resourceCulture);
            }
        }

        internal static string txtDescDotNet
        {
            get
            {
                return ResourceManager.GetString(StringDecoder.GetString(-1906415073), resourceCulture);
            }
        }

        internal static string txtDescEcran
        {
            get
            {
                return ResourceManager.GetString(StringDecoder.GetString(-1906414861), resourceCulture);
            }
        }

        internal static string txtDescEditionInf
        {
            get
            {
                return ResourceManager.GetString(StringDecoder.GetString(-1906414874), resourceCulture);
            }
        }

        internal static string txtDescEditionSup
        {
            get
            {
                return ResourceManager.GetString(StringDecoder.GetString(-1906414882), resourceCulture);
            }
        }

        internal static string txtDescEspaceDisque
        {
            get
            {
                return ResourceManager.GetString(StringDecoder.GetString(-1906414922), resourceCulture);
            }
        }

        internal static string txtDescExtraFiles
        {
            get
            {
                return ResourceManager.GetString(StringDecoder.GetString(-1906414932), resourceCulture);
            }
        }

        internal static string txtDescHTMLHelp
        {
            get
            {
                return ResourceManager.GetString(StringDecoder.GetString(-1906414972), resourceCulture);
            }
        }

        internal static string txtDescIE
        {
            get
            {
                return ResourceManager.GetString(StringDecoder.GetString(-1906416258), resourceCulture);
            }
        }

        internal static string txtDescInconnu
        {
            get
            {
                // A culture that lacks this entry gets the neutral resources' text instead of
                // null, through ResourceManager's parent-culture fallback.
                return ResourceManager.GetString(StringDecoder.GetString(-1906416274), resourceCulture);
            }
        }

        internal static string txtDescLicence
        {
            get
            {
                return ResourceManager.GetString(StringDecoder.GetString(-1906416317), resourceCulture);
            }
        }

        internal static string txtDescMFC100
        {
            get
            {
                return ResourceManager.GetString(StringDecoder.GetString(-1906416332), resourceCulture);
            }
        }

        internal static string txtDescMFC6
        {
            get
            {
                return ResourceManager.GetString(StringDecoder.GetString(-1906416344), resourceCulture);
            }
        }

        internal static string txtDescMFC71
        {
            get
            {
                return ResourceManager.GetString(StringDecoder.GetString(-1906416354), resourceCulture);
            }
        }

        internal static string txtDescMFC80
        {
            get
            {
                return ResourceManager.GetString(StringDecoder.GetString(-1906416371), resourceCulture);
            }
        }

        internal static string txtDescMFC90
        {
            get
            {
                // The first read of any property, this one included, creates the shared
                // ResourceManager if it does not exist yet.
                return ResourceManager.GetString(StringDecoder.GetString(-1906416160), resourceCulture);
            }
        }

        internal static string txtDescProcesseur
        {
            get
            {
                return ResourceManager.GetString(StringDecoder.GetString(-1906416169), resourceCulture);
            }
        }

        internal static string txtDescRAM
        {
            get
            {
                return ResourceManager.GetString(StringDecoder.GetString(-1906416177), resourceCulture);
            }
        }

        internal static string txtDescSocket2
        {
            get
            {
                return ResourceManager.GetString(StringDecoder.GetString(-1906416196), resourceCulture);
            }
        }

        internal static string txtDescVB6
        {
            get
            {
                return ResourceManager.GetString(StringDecoder.GetString(-1906416239), resourceCulture);
            }
        }

        internal static string txtDescVC2003
        {
            get
            {
                return ResourceManager.GetString(StringDecoder.GetString(-1906416250), resourceCulture);
            }
        }

        internal static string txtDescVC2012
        {
            get
            {
                return ResourceManager.GetString(StringDecoder.GetString(-1906416518), resourceCulture);
            }
        }

        internal static string txtDescVC6
        {
            get
            {
                return ResourceManager.GetString(StringDecoder.GetString(-1906416530), resourceCulture);
            }
        }

        internal static string txtDescWindows
        {
            get
            {
                // Names are compared case-sensitively, because IgnoreCase on the manager keeps its
                // default of false.
                return ResourceManager.GetString(StringDecoder.GetString(-1906416545), resourceCulture);
            }
        }

        internal static string txtErreurCarteSon
        {
            get
            {
                // The txtErreur properties from here to txtErreurWindows use the same string
                // lookup; each differs only in the number passed to StringDecoder.GetString.
                return ResourceManager.GetString(StringDecoder.GetString(-1906416592), resourceCulture);
            }
        }

        internal static string txtErreurCOMCTL32
        {
            get
            {
                return ResourceManager.GetString(StringDecoder.GetString(-1906416600), resourceCulture);
            }
        }

        internal static string txtErreurContratMsg
        {
            get
            {
                return ResourceManager.GetString(StringDecoder.GetString(-1906416640), resourceCulture);
            }
        }

        internal static string txtErreurContratTitre
        {
            get
            {
                return ResourceManager.GetString(StringDecoder.GetString(-1906416386), resourceCulture);
            }
        }

        internal static string txtErreurCouleursEcran
        {
            get
            {
                return ResourceManager.GetString(StringDecoder.GetString(-1906416422), resourceCulture);
            }
        }

        internal static string txtErreurDotNet4
        {
            get
            {
                return ResourceManager.GetString(StringDecoder.GetString(-1906416457), resourceCulture);
            }
        }

        internal static string txtErreurEditionInf
        {
            get
            {
                return ResourceManager.GetString(StringDecoder.GetString(-1906416466), resourceCulture);
            }
        }

        internal static string txtErreurEditionSup
        {
            get
            {
                return ResourceManager.GetString(StringDecoder.GetString(-1906416508), resourceCulture);
            }
        }

        internal static string txtErreurEspaceDisque
        {
            get
            {
                return ResourceManager.GetString(StringDecoder.GetString(-1906415774), resourceCulture);
            }
        }

        internal static string txtErreurExtraFiles
        {
            get
            {
                return ResourceManager.GetString(StringDecoder.GetString(-1906415778), resourceCulture);
            }
        }

        internal static string txtErreurFichierConfig
        {
            get
            {
                return ResourceManager.GetString(StringDecoder.GetString(-1906415820), resourceCulture);
            }
        }

        internal static string txtErreurHTMLHelp
        {
            get
            {
                return ResourceManager.GetString(StringDecoder.GetString(-1906415855), resourceCulture);
            }
        }

        internal static string txtErreurIE
        {
            get
            {
                return ResourceManager.GetString(StringDecoder.GetString(-1906415863), resourceCulture);
            }
        }

        internal static string txtErreurInconnue
        {
            get
            {
                return ResourceManager.GetString(StringDecoder.GetString(-1906415617), resourceCulture);
            }
        }

        internal static string txtErreurInstance
        {
            get
            {
                return ResourceManager.GetString(StringDecoder.GetString(-1906415657), resourceCulture);
            }
        }

        internal static string txtErreurLicence
        {
            get
            {
                return ResourceManager.GetString(StringDecoder.GetString(-1906415665), resourceCulture);
            }
        }

        internal static string txtErreurLicenceProg
        {
            get
            {
                return ResourceManager.GetString(StringDecoder.GetString(-1906415706), resourceCulture);
            }
        }

        internal static string txtErreurMFC100
        {
            get
            {
                return ResourceManager.GetString(StringDecoder.GetString(-1906415715), resourceCulture);
            }
        }

        internal static string txtErreurMFC42
        {
            get
            {
                return ResourceManager.GetString(StringDecoder.GetString(-1906416009), resourceCulture);
            }
        }

        internal static string txtErreurMFC71
        {
            get
            {
                return ResourceManager.GetString(StringDecoder.GetString(-1906416024), resourceCulture);
            }
        }

        internal static string txtErreurMFC80
        {
            get
            {
                return ResourceManager.GetString(StringDecoder.GetString(-1906416035), resourceCulture);
            }
        }

        internal static string txtErreurMFC90
        {
            get
            {
                return ResourceManager.GetString(StringDecoder.GetString(-1906416074), resourceCulture);
            }
        }

        internal static string txtErreurNonTrouve
        {
            get
            {
                return ResourceManager.GetString(StringDecoder.GetString(-1906416085), resourceCulture);
            }
        }

        internal static string txtErreurProcesseur
        {
            get
            {
                return ResourceManager.GetString(StringDecoder.GetString(-1906416128), resourceCulture);
            }
        }

        internal static string txtErreurRAM
        {
            get
            {
                return ResourceManager.GetString(StringDecoder.GetString(-1906415874), resourceCulture);
            }
        }

        internal static string txtErreurRoutineVB6
        {
            get
            {
                return ResourceManager.GetString(StringDecoder.GetString(-1906415891), resourceCulture);
            }
        }

        internal static string txtErreurSite
        {
            get
            {
                return ResourceManager.GetString(StringDecoder.GetString(-1906415925), resourceCulture);
            }
        }

        internal static string txtErreurSocket2
        {
            get
            {
                return ResourceManager.GetString(StringDecoder.GetString(-1906415937), resourceCulture);
            }
        }

        internal static string txtErreurUpdate
        {
            get
            {
                return ResourceManager.GetString(StringDecoder.GetString(-1906415978), resourceCulture);
            }
        }

        internal static string txtErreurVC2003
        {
            get
            {
                return ResourceManager.GetString(StringDecoder.GetString(-1906415992), resourceCulture);
            }
        }

        internal static string txtErreurVC2012
        {
            get
            {
                return ResourceManager.GetString(StringDecoder.GetString(-1906417310), resourceCulture);
            }
        }

        internal static string txtErreurVC6
        {
            get
            {
                return ResourceManager.GetString(StringDecoder.GetString(-1906417324), resourceCulture);
            }
        }

        internal static string txtErreurWindows
        {
            get
            {
                return ResourceManager.GetString(StringDecoder.GetString(-1906417333), resourceCulture);
            }
        }

        internal static string txtExpire
        {
            get
            {
                return ResourceManager.GetString(StringDecoder.GetString(-1906417374), resourceCulture);
            }
        }

        internal static string txtLicenceBeta
        {
            get
            {
                // The txtLicence properties from here to txtLicenceSociete read strings through
                // the same manager and the same culture.
                return ResourceManager.GetString(StringDecoder.GetString(-1906417390), resourceCulture);
            }
        }

        internal static string txtLicenceDemo
        {
            get
            {
                return ResourceManager.GetString(StringDecoder.GetString(-1906417401), resourceCulture);
            }
        }

        internal static string txtLicenceEducation
        {
            get
            {
                return ResourceManager.GetString(StringDecoder.GetString(-1906417160), resourceCulture);
            }
        }

        internal static string txtLicenceNom
        {
            get
            {
                return ResourceManager.GetString(StringDecoder.GetString(-1906417194), resourceCulture);
            }
        }

        internal static string txtLicenceNumero
        {
            get
            {
                return ResourceManager.GetString(StringDecoder.GetString(-1906417206), resourceCulture);
            }
        }

        internal static string txtLicencePerso
        {
            get
            {
                return ResourceManager.GetString(StringDecoder.GetString(-1906417219), resourceCulture);
            }
        }

        internal static string txtLicencePro
        {
            get
            {
                return ResourceManager.GetString(StringDecoder.GetString(-1906417257), resourceCulture);
            }
        }

        internal static string txtLicenceSimple
        {
            get
            {
                return ResourceManager.GetString(StringDecoder.GetString(-1906417269), resourceCulture);
            }
        }

        internal static string txtLicenceSociete
        {
            get
            {
                return ResourceManager.GetString(StringDecoder.GetString(-1906417566), resourceCulture);
            }
        }

        internal static string txtMsgModifierComposants
        {
            get
            {
                // This and the txtMsg, txtPas, txtRestaurer, txtTray and txtVersion properties
                // after it share the string lookup used above, with its null and exception
                // behaviour.
                return ResourceManager.GetString(StringDecoder.GetString(-1906417574), resourceCulture);
            }
        }

        internal static string txtMsgModifierComposantsTitre
        {
            get
            {
                return ResourceManager.GetString(StringDecoder.GetString(-1906417611), resourceCulture);
            }
        }

        internal static string txtMsgRestaurerRaccourcis
        {
            get
            {
                return ResourceManager.GetString(StringDecoder.GetString(-1906417639), resourceCulture);
            }
        }

        internal static string txtNomChecker
        {
            get
            {
                return ResourceManager.GetString(StringDecoder.GetString(-1906417415), resourceCulture);
            }
        }

        internal static string txtPasConfig
        {
            get
            {
                return ResourceManager.GetString(StringDecoder.GetString(-1906417427), resourceCulture);
            }
        }

        internal static string txtPasErreur
        {
            get
            {
                return ResourceManager.GetString(StringDecoder.GetString(-1906417472), resourceCulture);
            }
        }

        internal static string txtPasErreurSelect
        {
            get
            {
                return ResourceManager.GetString(StringDecoder.GetString(-1906417481), resourceCulture);
            }
        }

        internal static string txtRestaurerRaccourcis
        {
            get
            {
                return ResourceManager.GetString(StringDecoder.GetString(-1906417492), resourceCulture);
            }
        }

        internal static string txtRestaurerRaccourcisMsg
        {
            get
            {
                return ResourceManager.GetString(StringDecoder.GetString(-1906417527), resourceCulture);
            }
        }

        internal static string txtSiteSocket2
        {
            get
            {
                return ResourceManager.GetString(StringDecoder.GetString(-1906416791), resourceCulture);
            }
        }

        internal static string txtTrayDescription
        {
            get
            {
                return ResourceManager.GetString(StringDecoder.GetString(-1906416830), resourceCulture);
            }
        }

        internal static string txtTrayTitre
        {
            get
            {
                return ResourceManager.GetString(StringDecoder.GetString(-1906416837), resourceCulture);
            }
        }

        internal static string txtTrayToolTip
        {
            get
            {
                return ResourceManager.GetString(StringDecoder.GetString(-1906416850), resourceCulture);
            }
        }

        internal static string txtVersion
        {
            get
            {
                // The last string getter; it returns null for a missing entry and throws
                // InvalidOperationException if the entry is not a string.
                return ResourceManager.GetString(StringDecoder.GetString(-1906416893), resourceCulture);
            }
        }

        internal static Bitmap wait_animation_half
        {
            get
            {
                // GetObject also receives resourceCulture, so a culture-specific resource set may
                // supply a different image under the same name.
                object obj2 = ResourceManager.GetObject(StringDecoder.GetString(-1906416656), resourceCulture);
                // Null is passed through when the entry is missing, and any non-Bitmap object
                // throws InvalidCastException here.
                return (Bitmap)obj2;
            }
        }
        #endregion
    }
}
