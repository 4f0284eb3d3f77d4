/*
 * A Slider subclass that, while its thumb is dragged, replaces the text of the base Slider's
 * automatic tooltip with a colour string from Properties.Resources. Both drag overrides run the
 * base handler first and then FormatAutoToolTipContent, so the base class has already set up and
 * filled its tooltip before the text is overwritten. The tooltip object is private to Slider, so
 * the AutoToolTip property fetches it once by reflection and caches it in a field. Which resource
 * is chosen depends on the control's Name and its current Value, so the same class serves several
 * differently named sliders.
 */
using System;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Threading;

namespace rennero.cr
{
    public class SliderBulleAide : Slider
    {
        /// <summary>
        /// Cache for the base Slider's private tooltip, filled lazily by AutoToolTip; stays null
        /// until that lookup finds a tooltip.
        /// </summary>
        private ToolTip _autoToolTip;
        /// <summary>
        /// Only checked for null or empty as an on/off switch; its text is never used to format
        /// anything.
        /// </summary>
        private string _autoToolTipFormat;

        public SliderBulleAide() : base() {}

        public string AutoToolTipFormat
        {
            get
            {
                return _autoToolTipFormat;
            }
            set
            {
                _autoToolTipFormat = value;
            }
        }

        /// <summary>
        /// The base call comes first so that the base tooltip exists and carries its default text
        /// before it is replaced.
        /// </summary>
        protected override void OnThumbDragStarted(DragStartedEventArgs e)
        {
            base.OnThumbDragStarted(e);
            FormatAutoToolTipContent();
        }

        /// <summary>
        /// Runs after the base update on every move, so the base's numeric text never stays shown
        /// past this call.
        /// </summary>
        protected override void OnThumbDragDelta(DragDeltaEventArgs e)
        {
            base.OnThumbDragDelta(e);
            FormatAutoToolTipContent();
        }

        /// <summary>
        /// Picks a resource string from Name and Value.ToString(); a Name outside the listed cases,
        /// or a Value with no matching case (a fraction such as 2.5, or one out of range), leaves
        /// the tooltip with whatever the base set.
        /// </summary>
        private void FormatAutoToolTipContent()
        {
            //  Si une bulle d'aide automatique est requise alors…
            if (!String.IsNullOrEmpty(AutoToolTipFormat))
            {
                //  Formate la bulle d'aide automatique en fonction de la valeur du. Slider
                switch (this.Name)
                {
                    // These four names share one table mapping 0 to 9 onto ten resources, from
                    // CouleurNoir up to CouleurBlanc.
                    case "PremiereBande":
                    case "DeuxiemeBande":
                    case "TroisiemeBandesMultiplicateur":
                    case "QuatriemeBandesMultiplicateur":
                        // Comparing the text of Value means only whole numbers match, since for
                        // example 3.0 prints as "3" but 3.4 prints as "3.4".
                        switch (this.Value.ToString())
                        {
                            case "0":
                                AutoToolTip.Content = Properties.Resources.CouleurNoir;
                                break;
                            case "1":
                                AutoToolTip.Content = Properties.Resources.CouleurMarron;
                                break;
                            case "2":
                                AutoToolTip.Content = Properties.Resources.CouleurRouge;
                                break;
                            case "3":
                                AutoToolTip.Content = Properties.Resources.CouleurOrange;
                                break;
                            case "4":
                                AutoToolTip.Content = Properties.Resources.CouleurJaune;
                                break;
                            case "5":
                                AutoToolTip.Content = Properties.Resources.CouleurVert;
                                break;
                            case "6":
                                AutoToolTip.Content = Properties.Resources.CouleurBleu;
                                break;
                            case "7":
                                AutoToolTip.Content = Properties.Resources.CouleurViolet;
                                break;
                            case "8":
                                AutoToolTip.Content = Properties.Resources.CouleurGris;
                                break;
                            case "9":
                                AutoToolTip.Content = Properties.Resources.CouleurBlanc;
                                break;
                        }
                        break;
                    // Same table as the four names above, with two more entries below zero.
                    case "TroisiemeBande":
                        switch (this.Value.ToString())
                        {
                            // Value -2 gives CouleurArgent and -1 gives CouleurOr, so this
                            // slider's range can reach two steps below zero.
                            case "-2":
                                AutoToolTip.Content = Properties.Resources.CouleurArgent;
                                break;
                            case "-1":
                                AutoToolTip.Content = Properties.Resources.CouleurOr;
                                break;
                            case "0":
                                AutoToolTip.Content = Properties.Resources.CouleurNoir;
                                break;
                            case "1":
                                AutoToolTip.Content = Properties.Resources.CouleurMarron;
                                break;
                            case "2":
                                AutoToolTip.Content = Properties.Resources.CouleurRouge;
                                break;
                            case "3":
                                AutoToolTip.Content = Properties.Resources.CouleurOrange;
                                break;
                            case "4":
                                AutoToolTip.Content = Properties.Resources.CouleurJaune;
                                break;
                            case "5":
                                AutoToolTip.Content = Properties.Resources.CouleurVert;
                                break;
                            case "6":
                                AutoToolTip.Content = Properties.Resources.CouleurBleu;
                                break;
                            case "7":
                                AutoToolTip.Content = Properties.Resources.CouleurViolet;
                                break;
                            case "8":
                                AutoToolTip.Content = Properties.Resources.CouleurGris;
                                break;
                            case "9":
                                AutoToolTip.Content = Properties.Resources.CouleurBlanc;
                                break;
                        }
                        break;
                    // A table of its own running 0 to 8, where the entries differ from the other
                    // tables: for example a Value of 3 gives "3", which selects CouleurMarron
                    // rather than CouleurOrange.
                    case "QuatriemeBande":
                        switch (this.Value.ToString())
                        {
                            // Zero maps to CouleurAucune, the only table with that entry.
                            case "0":
                                AutoToolTip.Content = Properties.Resources.CouleurAucune;
                                break;
                            case "1":
                                AutoToolTip.Content = Properties.Resources.CouleurArgent;
                                break;
                            case "2":
                                AutoToolTip.Content = Properties.Resources.CouleurOr;
                                break;
                            case "3":
                                AutoToolTip.Content = Properties.Resources.CouleurMarron;
                                break;
                            case "4":
                                AutoToolTip.Content = Properties.Resources.CouleurRouge;
                                break;
                            case "5":
                                AutoToolTip.Content = Properties.Resources.CouleurVert;
                                break;
                            case "6":
                                AutoToolTip.Content = Properties.Resources.CouleurBleu;
                                break;
                            case "7":
                                AutoToolTip.Content = Properties.Resources.CouleurViolet;
                                break;
                            case "8":
                                AutoToolTip.Content = Properties.Resources.CouleurGris;
                                break;
                        }
                        break;
                    // A shorter table of 0 to 7 that skips CouleurVert and CouleurGris, so 5 gives
                    // CouleurBleu and 7 gives CouleurBlanc.
                    case "PremiereBandeMultiplicateur":
                        switch (this.Value.ToString())
                        {
                            case "0":
                                AutoToolTip.Content = Properties.Resources.CouleurNoir;
                                break;
                            case "1":
                                AutoToolTip.Content = Properties.Resources.CouleurMarron;
                                break;
                            case "2":
                                AutoToolTip.Content = Properties.Resources.CouleurRouge;
                                break;
                            case "3":
                                AutoToolTip.Content = Properties.Resources.CouleurOrange;
                                break;
                            case "4":
                                AutoToolTip.Content = Properties.Resources.CouleurJaune;
                                break;
                            case "5":
                                AutoToolTip.Content = Properties.Resources.CouleurBleu;
                                break;
                            case "6":
                                AutoToolTip.Content = Properties.Resources.CouleurViolet;
                                break;
                            case "7":
                                AutoToolTip.Content = Properties.Resources.CouleurBlanc;
                                break;
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Gives access to the tooltip that the base Slider keeps in a private field, so its
        /// Content can be overwritten.
        /// </summary>
        private ToolTip AutoToolTip
        {
            get
            {
                // Reflection runs again on each access until a non-null tooltip has been found;
                // after that the cached object is returned.
                if (_autoToolTip == null)
                {
                    // Reads the field declared on Slider, not on this subclass, since that is the
                    // class that holds the instance field named _autoToolTip.
                    FieldInfo field = typeof(Slider).GetField("_autoToolTip", BindingFlags.NonPublic | BindingFlags.Instance);
                    // The as cast gives null if the field holds no ToolTip yet, which keeps the
                    // lookup active for the next access.
                    _autoToolTip = field.GetValue(this) as ToolTip;
                }
                return _autoToolTip;
            }
        }
    }
}
