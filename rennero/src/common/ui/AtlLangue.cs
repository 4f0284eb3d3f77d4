using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Threading;

namespace rennero.common.ui
{
    /// <summary>
    /// Langues disponibles (dossiers de culture des ressources satellites) et langue appliquee.
    /// </summary>
    public class AtlLangue
    {
        private List<string> m_Langues = new List<string>();

        /// <summary>
        /// Cherche les sous-dossiers de culture qui tiennent nomAssemblage.resources.dll.
        /// </summary>
        public void ScanForLanguages(string dossier, string nomAssemblage)
        {
            m_Langues.Clear();
            if (!Directory.Exists(dossier))
            {
                return;
            }
            foreach (string sousDossier in Directory.GetDirectories(dossier))
            {
                if (File.Exists(Path.Combine(sousDossier, nomAssemblage + ".resources.dll")))
                {
                    m_Langues.Add(Path.GetFileName(sousDossier));
                }
            }
        }

        /// <summary>
        /// Applique la langue (FR : fr-FR, US : en-US) a l'interface quand elle a ete trouvee ;
        /// sinon la culture reste telle qu'elle est.
        /// </summary>
        public bool AppliquerLangue(string code)
        {
            string culture = code == "FR" ? "fr-FR" : code == "US" ? "en-US" : null;
            if (culture == null || !m_Langues.Exists(l => string.Equals(l, culture, System.StringComparison.OrdinalIgnoreCase)))
            {
                return false;
            }
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(culture);
            return true;
        }
    }
}
