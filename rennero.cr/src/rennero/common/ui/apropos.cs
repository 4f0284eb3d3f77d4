/*
 * Builds an "about" window in code: six display slots stacked above an OK button, each filled
 * afterwards by a setter that the caller picks. The setters can run in any order and more than
 * once, and each one replaces what its slot showed before. The licence slot stays hidden until
 * SetLicence finds licence data. GetEdition only returns the process bitness for the caller to
 * place somewhere.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media.Imaging;
using rennero.common.license;
using LicenceResources = rennero.Properties.Resources;

namespace rennero.common.ui
{
    /// <summary>
    /// Boîte "à propos" des programmes WPF : logo, copyright, version, site, courriel et licence.
    /// </summary>
    public class apropos : Window
    {
        private Image m_Logo = new Image { Width = 64, Height = 64, Margin = new Thickness(10) };
        private TextBlock m_Copyright = new TextBlock { Margin = new Thickness(10, 2, 10, 2) };
        private TextBlock m_Version = new TextBlock { Margin = new Thickness(10, 2, 10, 2) };
        private TextBlock m_SiteWeb = new TextBlock { Margin = new Thickness(10, 2, 10, 2) };
        private TextBlock m_Email = new TextBlock { Margin = new Thickness(10, 2, 10, 2) };
        /// <summary>
        /// Collapsed from the start, so a window whose caller never calls SetLicence shows no empty
        /// licence line.
        /// </summary>
        private TextBlock m_Licence = new TextBlock { Margin = new Thickness(10, 2, 10, 2), Visibility = Visibility.Collapsed };

        public apropos()
        {
            SizeToContent = SizeToContent.WidthAndHeight;
            ResizeMode = ResizeMode.NoResize;
            WindowStartupLocation = WindowStartupLocation.CenterOwner;
            // With IsCancel and IsDefault both set, Escape and Enter both press this button, and
            // its Click handler closes the window.
            Button fermer = new Button { Content = "OK", IsCancel = true, IsDefault = true, Width = 80, Margin = new Thickness(10), HorizontalAlignment = HorizontalAlignment.Right };
            fermer.Click += (s, e) => Close();
            StackPanel panel = new StackPanel { MinWidth = 360 };
            foreach (UIElement element in new UIElement[] { m_Logo, m_Copyright, m_Version, m_SiteWeb, m_Email, m_Licence, fermer })
            {
                panel.Children.Add(element);
            }
            Content = panel;
        }

        public void SetCopyright(string copyright)
        {
            m_Copyright.Text = copyright;
        }

        public void SetVersion(string version)
        {
            m_Version.Text = version;
        }

        /// <summary>
        /// Lien vers le site, qui l'ouvre dans le navigateur.
        /// </summary>
        public void SetSiteWeb(string texte, string adresse)
        {
            // The address must be absolute, because new Uri throws UriFormatException for a
            // relative or malformed string; the link shows the address itself and texte only
            // labels it.
            Hyperlink lien = new Hyperlink(new Run(adresse)) { NavigateUri = new Uri(adresse) };
            // A Hyperlink in a plain Window does not navigate on its own, so RequestNavigate
            // passes the absolute URI to UrlHelper.OpenUrl.
            lien.RequestNavigate += (s, e) => UrlHelper.OpenUrl(e.Uri.AbsoluteUri, false);
            // Clearing first makes a second call replace the label and link instead of appending
            // after them.
            m_SiteWeb.Inlines.Clear();
            m_SiteWeb.Inlines.Add(new Run(texte + " : "));
            m_SiteWeb.Inlines.Add(lien);
        }

        public void SetEmail(string email)
        {
            m_Email.Text = email;
        }

        /// <summary>
        /// Nom, société, numéro et type de la licence ; cachée quand il n'y en a pas.
        /// </summary>
        public void SetLicence(LicenceSystem licence)
        {
            // A null licence system and a licence with no data both end in the collapsed branch.
            LicenceInfo info = licence == null ? null : licence.GetLicence();
            if (info == null)
            {
                m_Licence.Visibility = Visibility.Collapsed;
                return;
            }
            string type;
            switch (info.GetLicenceType())
            {
                case LicenceType.Beta: type = LicenceResources.txtLicenceBeta; break;
                case LicenceType.Demo: type = LicenceResources.txtLicenceDemo; break;
                case LicenceType.Education: type = LicenceResources.txtLicenceEducation; break;
                case LicenceType.Professional: type = LicenceResources.txtLicencePro; break;
                // Any licence type not listed above shows the personal-licence text.
                default: type = LicenceResources.txtLicencePerso; break;
            }
            m_Licence.Text = LicenceResources.txtLicenceNom + " : " + info.GetName() + "\n"
                + LicenceResources.txtLicenceSociete + " : " + info.GetCompany() + "\n"
                + LicenceResources.txtLicenceNumero + " : " + info.GetNumber() + "\n"
                + type;
            m_Licence.Visibility = Visibility.Visible;
        }

        public void SetLogo(BitmapImage logo)
        {
            m_Logo.Source = logo;
        }

        /// <summary>
        /// Édition du programme : 32 ou 64 bits.
        /// </summary>
        public string GetEdition()
        {
            // IntPtr.Size is 4 in a 32-bit process and 8 in a 64-bit one, giving "32 bits" or "64
            // bits" for the running process.
            return (IntPtr.Size * 8) + " bits";
        }
    }
}
