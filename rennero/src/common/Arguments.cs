using System;
using System.Collections.Generic;

namespace rennero.common
{
    /// <summary>
    /// Options de la ligne de commande : -nom, --nom ou /nom, avec leur valeur apres = ou :, ou
    /// dans l'argument suivant ; une option seule vaut "true".
    /// </summary>
    public class Arguments
    {
        private Dictionary<string, string> m_Parametres = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        public Arguments(string[] Args)
        {
            string nom = null;
            foreach (string arg in Args)
            {
                string option = NomOption(arg);
                if (option == null)
                {
                    // Valeur de l'option precedente, si elle n'en a pas deja une.
                    if (nom != null)
                    {
                        m_Parametres[nom] = arg;
                        nom = null;
                    }
                    continue;
                }

                int separateur = option.IndexOfAny(new char[] { '=', ':' });
                if (separateur >= 0)
                {
                    m_Parametres[option.Substring(0, separateur)] = option.Substring(separateur + 1);
                    nom = null;
                }
                else
                {
                    m_Parametres[option] = "true";
                    nom = option;
                }
            }
        }

        /// <summary>
        /// Valeur de l'option, null quand elle est absente.
        /// </summary>
        public string this[string Param]
        {
            get
            {
                string valeur;
                return m_Parametres.TryGetValue(Param, out valeur) ? valeur : null;
            }
        }

        /// <summary>
        /// Nom de l'option (avec sa valeur) sans son prefixe, ou null pour une valeur. Un argument
        /// commencant par / qui contient un autre / est un chemin, pas une option.
        /// </summary>
        private static string NomOption(string arg)
        {
            if (arg.StartsWith("--")) return arg.Substring(2);
            if (arg.StartsWith("-")) return arg.Substring(1);
            if (arg.StartsWith("/") && arg.IndexOf('/', 1) < 0) return arg.Substring(1);
            return null;
        }
    }
}
