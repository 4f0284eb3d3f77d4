using System;
using System.IO;
using rennero.Properties;

namespace rennero.common.license
{
    /// <summary>
    /// Licence d'un programme : lue avec sa cle a cote du programme, ou dans la copie installee
    /// sous le dossier commun des donnees d'application (Rennero/guid application/guid module).
    /// </summary>
    public class LicenceSystem
    {
        private string m_FichierLicence;
        private string m_FichierCle;
        private string m_DossierInstalle;
        private bool m_NoUI;
        private LicenceInfo m_Licence;

        public LicenceSystem(string FichierLicence, string GUIDApplication, string FichierCle, string GUIDModule, bool NoUI)
        {
            m_FichierLicence = FichierLicence;
            m_FichierCle = FichierCle;
            m_NoUI = NoUI;
            m_DossierInstalle = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Rennero", GUIDApplication, GUIDModule);

            m_Licence = Lire(m_FichierLicence, m_FichierCle);
            if (m_Licence == null)
            {
                // Copie installee par InstallLicense.
                m_Licence = Lire(Path.Combine(m_DossierInstalle, AtlLicenceTools.FICHIERLICENCE), Path.Combine(m_DossierInstalle, AtlLicenceTools.FICHIERCLE));
            }
        }

        /// <summary>
        /// Licence lue, null quand il n'y en a pas.
        /// </summary>
        public LicenceInfo GetLicence()
        {
            return m_Licence;
        }

        /// <summary>
        /// Copie la licence et sa cle dans le dossier d'installation ; faux, avec un avertissement
        /// sauf sans interface, quand la copie echoue.
        /// </summary>
        public bool InstallLicense()
        {
            try
            {
                Directory.CreateDirectory(m_DossierInstalle);
                File.Copy(m_FichierLicence, Path.Combine(m_DossierInstalle, AtlLicenceTools.FICHIERLICENCE), true);
                File.Copy(m_FichierCle, Path.Combine(m_DossierInstalle, AtlLicenceTools.FICHIERCLE), true);
                return true;
            }
            catch (Exception)
            {
                if (!m_NoUI)
                {
                    AtlCommonTools.AtlMessageBoxWarning(Resources.txtTitreCopieFichierLicence, Resources.txtErreurCopieFichierLicence, Resources.txtNomLicence, IntPtr.Zero);
                }
                return false;
            }
        }

        private static LicenceInfo Lire(string FichierLicence, string FichierCle)
        {
            if (!File.Exists(FichierLicence))
            {
                return null;
            }
            LicenceFileReader reader = new LicenceFileReader(FichierLicence, AtlLicenceTools.LireCle(FichierCle));
            reader.LoadFile();
            return new LicenceInfo(reader);
        }
    }
}
