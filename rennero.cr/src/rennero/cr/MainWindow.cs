/*
 * Shows a resistor value chosen with four snapping sliders. The first three give two digits and a
 * multiplier, which Startup.m_resistance turns into ohms, and the fourth selects a tolerance text.
 * Any slider change redraws the label through MettreAJour. The starting value comes from the
 * -valeur argument or from the saved options. A window hook accepts values that another running
 * copy sends through a global atom, and closing stores the current bands back into
 * Startup.m_Options.
 */
using System;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Interop;
using rennero.common;

namespace rennero.cr
{
    /// <summary>
    /// Fenêtre principale : quatre bandes de couleur donnent la valeur de la résistance.
    /// </summary>
    public class MainWindow : Window
    {
        private SliderBulleAide PremiereBande;
        private SliderBulleAide DeuxiemeBande;
        private SliderBulleAide TroisiemeBande;
        private SliderBulleAide QuatriemeBande;
        private TextBlock m_TexteValeur;

        [DllImport("kernel32.dll", CharSet = CharSet.Auto)]
        private static extern uint GlobalGetAtomName(ushort nAtom, StringBuilder lpBuffer, int nSize);
        [DllImport("kernel32.dll")]
        private static extern ushort GlobalDeleteAtom(ushort nAtom);

        public MainWindow()
        {
            Title = Properties.Resources._ApplicationNameCR;
            Topmost = Startup.m_Options.m_PremierPlan;
            SizeToContent = SizeToContent.WidthAndHeight;

            MenuItem menuAide = new MenuItem { Header = Properties.Resources.menuAide };
            menuAide.Click += (s, e) => Startup.AfficherSommaireAide();
            MenuItem menuAPropos = new MenuItem { Header = Properties.Resources.menuAPropos };
            menuAPropos.Click += (s, e) => Startup.AfficherAPropos();
            Menu menu = new Menu();
            menu.Items.Add(menuAide);
            menu.Items.Add(menuAPropos);

            // The fourth band's range 0 to 8 matches the nine entries of the tolerances array in
            // MettreAJour, so every position has a text.
            PremiereBande = Bande("PremiereBande", 1, 9);
            DeuxiemeBande = Bande("DeuxiemeBande", 0, 9);
            TroisiemeBande = Bande("TroisiemeBande", -2, 9);
            QuatriemeBande = Bande("QuatriemeBande", 0, 8);
            m_TexteValeur = new TextBlock { FontSize = 24, Margin = new Thickness(10) };

            StackPanel panel = new StackPanel();
            panel.Children.Add(menu);
            panel.Children.Add(PremiereBande);
            panel.Children.Add(DeuxiemeBande);
            panel.Children.Add(TroisiemeBande);
            panel.Children.Add(QuatriemeBande);
            panel.Children.Add(m_TexteValeur);
            Content = panel;

            // Valeur demandée par -valeur, sinon la dernière valeur.
            double valeur = Startup.m_Options.m_DerniereValeur;
            if (Startup.m_ModeValeur)
            {
                // When parsing fails, including when the argument is missing, TryParse sets valeur
                // to 0, so the saved value is not used then.
                double.TryParse(new Arguments(Environment.GetCommandLineArgs())["valeur"], NumberStyles.Float, CultureInfo.InvariantCulture, out valeur);
            }
            AfficherValeur(valeur);
            QuatriemeBande.Value = Startup.m_Options.m_DerniereTolerance;
            // Called explicitly because the setters above raise ValueChanged only when a band
            // actually moves, and the label would otherwise stay empty.
            MettreAJour();

            // The window handle exists only once SourceInitialized fires, so the hook cannot be
            // attached earlier in the constructor.
            SourceInitialized += (s, e) => HwndSource.FromHwnd(new WindowInteropHelper(this).Handle).AddHook(WndProc);
            Closed += OnClosed;
        }

        /// <summary>
        /// Place les bandes sur la valeur donnée en ohms.
        /// </summary>
        public void AfficherValeur(double valeur)
        {
            int premier, deuxieme, multiplicateur;
            // The bands move only when Decomposer reports success; otherwise they keep their
            // positions and the label is unchanged.
            if (Startup.m_resistance.Decomposer(valeur, out premier, out deuxieme, out multiplicateur))
            {
                PremiereBande.Value = premier;
                DeuxiemeBande.Value = deuxieme;
                TroisiemeBande.Value = multiplicateur;
            }
        }

        private SliderBulleAide Bande(string nom, int minimum, int maximum)
        {
            SliderBulleAide bande = new SliderBulleAide
            {
                Name = nom,
                Minimum = minimum,
                Maximum = maximum,
                TickFrequency = 1,
                IsSnapToTickEnabled = true,
                AutoToolTipPlacement = AutoToolTipPlacement.TopLeft,
                AutoToolTipFormat = "0",
                Width = 300,
                Margin = new Thickness(10, 5, 10, 5)
            };
            // Attached after the initializer, so setting Minimum and Maximum above does not call
            // MettreAJour.
            bande.ValueChanged += (s, e) => MettreAJour();
            return bande;
        }

        private double Valeur()
        {
            // Snapping to ticks of 1 keeps the slider values whole, so these casts lose nothing.
            return Startup.m_resistance.Valeur((int)PremiereBande.Value, (int)DeuxiemeBande.Value, (int)TroisiemeBande.Value);
        }

        /// <summary>
        /// Affiche la valeur des bandes en ohms, et la tolérance de la quatrième.
        /// </summary>
        private void MettreAJour()
        {
            if (m_TexteValeur == null)
            {
                return;
            }
            double valeur = Valeur();
            string unite = Properties.Resources.txtOhm;
            // Example: 4700 ohms passes the 1e3 test, becomes 4.7 in kilo-ohms, and "0.##" prints
            // "4.7"; 0.47 stays in ohms as "0.47".
            if (valeur >= 1e9) { valeur /= 1e9; unite = Properties.Resources.txtGOhm; }
            else if (valeur >= 1e6) { valeur /= 1e6; unite = Properties.Resources.txtMOhm; }
            else if (valeur >= 1e3) { valeur /= 1e3; unite = Properties.Resources.txtkOhm; }
            // Each entry's position is the fourth band value that selects it, so reordering the
            // entries changes the text each band position shows.
            string[] tolerances = { Properties.Resources.txtTol20, Properties.Resources.txtTol10, Properties.Resources.txtTol5, Properties.Resources.txtTol1, Properties.Resources.txtTol2,
                                    Properties.Resources.txtTol05, Properties.Resources.txtTol025, Properties.Resources.txtTol010, Properties.Resources.txtTol005 };
            m_TexteValeur.Text = valeur.ToString("0.##") + " " + unite + "  ± " + tolerances[(int)QuatriemeBande.Value];
        }

        /// <summary>
        /// Valeur envoyée par une autre copie du programme dans un atome global.
        /// </summary>
        private IntPtr WndProc(IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam, ref bool handled)
        {
            if (msg == Startup.RF_JUMPMESSAGE)
            {
                // lParam carries the atom number, and only its low 16 bits are kept.
                ushort atome = (ushort)lParam.ToInt32();
                StringBuilder texte = new StringBuilder(256);
                GlobalGetAtomName(atome, texte, texte.Capacity);
                // Deleting the atom after reading removes it from the global atom table, so each
                // message does not leave one behind.
                GlobalDeleteAtom(atome);
                double valeur;
                if (double.TryParse(texte.ToString(), NumberStyles.Float, CultureInfo.InvariantCulture, out valeur))
                {
                    AfficherValeur(valeur);
                }
                // The message is marked handled even when its text is not a number, so it is not
                // passed on.
                handled = true;
            }
            return IntPtr.Zero;
        }

        private void OnClosed(object sender, EventArgs e)
        {
            // These are the fields the constructor reads back as its starting value and tolerance.
            Startup.m_Options.m_DerniereValeur = Valeur();
            Startup.m_Options.m_DerniereTolerance = (int)QuatriemeBande.Value;
            Startup.FermerAide();
        }
    }
}
