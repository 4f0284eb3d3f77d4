using System;
using System.IO;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;

namespace rennero.common.ui
{
    /// <summary>
    /// Fenêtre d'aide : un navigateur sur doc/index.html à côté du programme.
    /// </summary>
    public class AtlHelp : Window
    {
        private WebBrowser m_Navigateur = new WebBrowser();

        public AtlHelp()
        {
            Width = 800;
            Height = 600;
            Content = m_Navigateur;
        }

        /// <summary>
        /// Ouvre la page d'accueil de l'aide ; faux quand elle manque.
        /// </summary>
        public bool AfficherPageAccueil()
        {
            string page = Path.Combine(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location), "doc", "index.html");
            if (!File.Exists(page))
            {
                return false;
            }
            m_Navigateur.Navigate(new Uri(page));
            return true;
        }
    }
}
