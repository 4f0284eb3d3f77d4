/*
 * Exercises AtlTools, InstallationDetector, Arguments and AtlLangue on files and registry keys
 * that the tests create and remove themselves. The tools test follows one list through saving,
 * reopening, moving, deleting, and showing it in a ListView and a menu, so each step depends on
 * the order left by the one before. Thread culture and registry keys are shared state, so they are
 * restored in finally blocks.
 */
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using rennero;
using rennero.common;
using rennero.common.ui;
using Xunit;

/// <summary>
/// The common library's parts: tools list, installation detection, arguments and languages.
/// </summary>
public class CommonTests : TestFiles
{
    private static AtlTool Tool(string name)
    {
        return new AtlTool { m_Nom = name };
    }

    [Fact]
    public void Tools_are_saved_reopened_reordered_deleted_and_listed()
    {
        string file = Path.Combine(Folder, "tools.xml");
        AtlTools tools = new AtlTools(file);
        tools.Ajouter(Tool("A"));
        tools.Ajouter(Tool("B"));
        tools.Ajouter(Tool("C"));
        // A null tool is accepted here but does not come back when the file is reopened, which
        // keeps the list at three names.
        tools.Ajouter(null);
        Assert.True(tools.Enregistrer());
        // Saving into a folder that does not exist returns false rather than throwing.
        Assert.False(new AtlTools(Path.Combine(Folder, "no-such-folder", "tools.xml")).Enregistrer());

        AtlTools reopened = new AtlTools(file).Ouvrir();
        Assert.Equal(new[] { "A", "B", "C" }, reopened.Tools.Select(t => t.m_Nom));
        // Monter(2) swaps index 2 with index 1, so A, B, C becomes A, C, B.
        reopened.Monter(2);
        Assert.Equal(new[] { "A", "C", "B" }, reopened.Tools.Select(t => t.m_Nom));
        // Descendre(0) moves A below C to give C, A, B. Moving the first item up and the last item
        // down then change nothing.
        reopened.Descendre(0);
        reopened.Monter(0);
        reopened.Descendre(2);
        Assert.Equal(new[] { "C", "A", "B" }, reopened.Tools.Select(t => t.m_Nom));
        reopened.Supprimer(1);
        // Index 5 is out of range, and after removing index 1 the list stays C, B.
        reopened.Supprimer(5);
        reopened.Enregistrer();

        AtlTools again = new AtlTools(file).Ouvrir();
        ListView list = new ListView();
        again.MAJListe(list);
        Assert.Equal(new[] { "C", "B" }, list.Items.Cast<ListViewItem>().Select(i => i.Text));
        ToolStripMenuItem menu = new ToolStripMenuItem();
        again.MAJMenu(menu);
        // Each menu item's Tag holds the tool's index as text, in list order.
        Assert.Equal(new[] { "0", "1" }, menu.DropDownItems.Cast<ToolStripItem>().Select(i => (string)i.Tag));

        again.Reset();
        Assert.Empty(again.Tools);
        // Opening a file that does not exist yields an empty list instead of an error.
        Assert.Empty(new AtlTools(Path.Combine(Folder, "missing.xml")).Ouvrir().Tools);
    }

    [Fact]
    public void The_installed_version_is_read_from_the_registry()
    {
        RegistryKey key = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Microsoft\Internet Explorer");
        key.SetValue("svcVersion", "11.0.9600.17843");
        try
        {
            InstallInfo found = new InstallationDetector().DetectInstallation();
            Assert.Equal(new[] { 11, 0, 9600 }, new[] { found.Major, found.Minor, found.Build });

            // Once Version Vector and Build are present they are expected to take over from
            // svcVersion, giving 4.0 with build 9600.
            key.SetValue("Version Vector", 1);
            key.SetValue("Build", "9600");
            found = new InstallationDetector().DetectInstallation();
            Assert.Equal(new[] { 4, 0, 9600 }, new[] { found.Major, found.Minor, found.Build });
        }
        finally
        {
            Registry.LocalMachine.DeleteSubKeyTree(@"SOFTWARE\Microsoft\Internet Explorer");
        }
    }

    [Fact]
    public void Arguments_take_every_switch_form_and_ignore_case()
    {
        // program.exe is not an option, and no option is waiting for a value, so it is dropped.
        // /tmp/session.txt has a second slash, so it is a path and becomes the value of -config.
        // /silent has no other slash, so it is an option.
        Arguments arguments = new Arguments(new[] { "program.exe", "-config", "/tmp/session.txt", "--Top", "/silent", "-valeur=4700", "/lang:FR", "-RestartCode" });
        // Lookups ignore case, so CONFIG finds the config option.
        Assert.Equal("/tmp/session.txt", arguments["CONFIG"]);
        // --Top was followed by /silent, another option, so it keeps "true".
        Assert.Equal("true", arguments["top"]);
        Assert.Equal("true", arguments["silent"]);
        Assert.Equal("4700", arguments["valeur"]);
        Assert.Equal("FR", arguments["lang"]);
        Assert.Equal("true", arguments["restartcode"]);
        Assert.Null(arguments["help"]);
        Assert.Null(arguments["program.exe"]);
    }

    [Fact]
    public void A_language_is_applied_only_when_its_culture_folder_holds_the_resources()
    {
        CultureInfo before = Thread.CurrentThread.CurrentUICulture;
        try
        {
            Directory.CreateDirectory(Path.Combine(Folder, "fr-FR"));
            Directory.CreateDirectory(Path.Combine(Folder, "en-US"));
            // Only fr-FR gets the satellite assembly, so the en-US culture folder does not count.
            Write(Path.Combine("fr-FR", "rennero.cr.resources.dll"));
            AtlLangue langue = new AtlLangue();
            langue.ScanForLanguages(Folder, "rennero.cr");

            // US maps to en-US, which was not found, so nothing changes. FR maps to fr-FR, which
            // was found.
            Assert.False(langue.AppliquerLangue("US"));
            Assert.Equal(before, Thread.CurrentThread.CurrentUICulture);
            Assert.True(langue.AppliquerLangue("FR"));
            Assert.Equal("fr-FR", Thread.CurrentThread.CurrentUICulture.Name);
        }
        finally
        {
            // CurrentUICulture belongs to the thread running the tests, so it is put back for the
            // tests that follow.
            Thread.CurrentThread.CurrentUICulture = before;
        }
    }
}
