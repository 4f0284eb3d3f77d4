using System;
using System.IO;
using rennero.common.license;

/// <summary>
/// Reglages du verificateur, donnes par les options de la ligne de commande.
/// </summary>
public static class AppSettings
{
    /// <summary>
    /// -silent : verification sans fenetre, une bulle dans la zone de notification si besoin.
    /// </summary>
    public static bool SilentMode;

    /// <summary>
    /// -showerrors : une configuration illisible est signalee par un message, puis le programme se ferme.
    /// </summary>
    public static bool ShowConfigErrors;

    /// <summary>
    /// -top : fenetre toujours au premier plan.
    /// </summary>
    public static bool AlwaysOnTop;

    public static bool StartHidden()
    {
        return SilentMode;
    }

    public static class Keys
    {
        /// <summary>
        /// Cle lue dans le fichier de cle a cote du programme, vide sans fichier.
        /// </summary>
        public static string GetLicenceKey()
        {
            return AtlLicenceTools.LireCle(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, AtlLicenceTools.FICHIERCLE));
        }
    }
}
