/*
 * Reads command-line switches into AppSettings, builds the checker form from the "config" argument
 * and the licence key, then shows it as a modal dialog, or in silent mode runs the check first.
 */
using System;
using System.Windows.Forms;
using rennero.common;

/// <summary>
/// Demarrage du verificateur.
/// </summary>
public static class Program
{
    [STAThread]
    public static void Main(string[] args)
    {
        Arguments arguments = new Arguments(args);
        AppSettings.SilentMode = arguments["silent"] != null;
        AppSettings.ShowConfigErrors = arguments["showerrors"] != null;
        AppSettings.AlwaysOnTop = arguments["top"] != null;

        Application.EnableVisualStyles();
        Application.SetCompatibleTextRenderingDefault(false);

        CheckerForm form = new CheckerForm(arguments["config"], AppSettings.Keys.GetLicenceKey());
        if (AppSettings.SilentMode)
        {
            // A zero result returns at once, so silent mode opens no window; otherwise a tray
            // balloon appears and the form runs as the main window.
            if (form.StartCheck() == 0)
            {
                return;
            }
            form.ShowTrayBalloon();
            Application.Run(form);
        }
        else
        {
            form.ShowDialog();
        }
    }
}
