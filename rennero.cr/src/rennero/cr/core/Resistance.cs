using System;

namespace rennero.cr.core
{
    /// <summary>
    /// Valeur d'une résistance à partir de ses deux chiffres significatifs et de sa puissance de
    /// dix (multiplicateur, de -2 à 9), et retour.
    /// </summary>
    public class Resistance
    {
        public const int MultiplicateurMin = -2;
        public const int MultiplicateurMax = 9;

        /// <summary>
        /// Valeur en ohms : (10 x premier + deuxieme) x 10^multiplicateur.
        /// </summary>
        public double Valeur(int premier, int deuxieme, int multiplicateur)
        {
            return Math.Round((premier * 10 + deuxieme) * Math.Pow(10, multiplicateur), 2);
        }

        /// <summary>
        /// Chiffres et multiplicateur d'une valeur en ohms, arrondie à deux chiffres significatifs ;
        /// faux quand la valeur n'est pas positive ou sort des multiplicateurs des bandes.
        /// </summary>
        public bool Decomposer(double valeur, out int premier, out int deuxieme, out int multiplicateur)
        {
            premier = deuxieme = multiplicateur = 0;
            if (!(valeur > 0))
            {
                return false;
            }
            int puissance = (int)Math.Floor(Math.Log10(valeur)) - 1;
            int chiffres = (int)Math.Round(valeur / Math.Pow(10, puissance));
            if (chiffres >= 100)
            {
                chiffres /= 10;
                puissance++;
            }
            if (puissance < MultiplicateurMin || puissance > MultiplicateurMax)
            {
                return false;
            }
            premier = chiffres / 10;
            deuxieme = chiffres % 10;
            multiplicateur = puissance;
            return true;
        }
    }
}
