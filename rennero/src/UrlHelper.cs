using System;
using System.Diagnostics;
using System.Windows.Forms;

/// <summary>
/// Adresses du site et ouverture du navigateur.
/// </summary>
public static class UrlHelper
{
    /// <summary>
    /// Adresse du site, en https si secure, suivie de la langue si elle est donnee.
    /// </summary>
    public static string GetBaseUrl(bool secure, string lang)
    {
        string url = (secure ? "https" : "http") + "://www.rennero.fr";
        if (!string.IsNullOrEmpty(lang))
        {
            url += "/" + lang;
        }
        return url;
    }

    /// <summary>
    /// Ouvre l'adresse dans le navigateur ; faux quand il ne peut pas etre lance.
    /// </summary>
    public static bool OpenUrl(string url, bool showError)
    {
        try
        {
            try
            {
                Process.Start(url);
            }
            catch (Exception) when (Environment.OSVersion.Platform == PlatformID.Unix)
            {
                // Sous Mono, Process.Start ne passe pas une adresse au navigateur : xdg-open le fait.
                Process.Start("xdg-open", "\"" + url + "\"");
            }
            return true;
        }
        catch (Exception e)
        {
            if (showError)
            {
                MessageBox.Show(e.Message, url, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            return false;
        }
    }
}
