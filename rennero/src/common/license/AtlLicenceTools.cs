using System.IO;

namespace rennero.common.license
{
    /// <summary>
    /// Fichiers de licence a cote des programmes.
    /// </summary>
    public static class AtlLicenceTools
    {
        // Fichier de licence
        public const string FICHIERLICENCE = "licence.lic";

        // Fichier de cle
        public const string FICHIERCLE = "licence.key";

        /// <summary>
        /// Cle lue dans un fichier de cle : sa premiere ligne, sans espaces ; vide sans fichier.
        /// </summary>
        public static string LireCle(string fichier)
        {
            if (!File.Exists(fichier))
            {
                return string.Empty;
            }
            using (StreamReader reader = new StreamReader(fichier))
            {
                string ligne = reader.ReadLine();
                return ligne == null ? string.Empty : ligne.Trim();
            }
        }
    }
}
