/*
 * Drives CheckerForm, AboutForm and Program.Main with session files that list products and their
 * licence files, then reads the forms' private controls through Field and Call to check which
 * rows, pages and buttons appear. Addresses are opened by UrlHelper.OpenUrl, which on Unix falls
 * back to xdg-open. The constructor puts the stubs folder first on PATH and names a log file in
 * XDG_OPEN_LOG, and BrowserLog reads that file back so tests can see which address was opened.
 * AppSettings flags are static, so the constructor and Dispose reset them, and Dispose deletes the
 * key file so a key written by one test never reaches the next.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using rennero;
using rennero.common.license;
using Xunit;

/// <summary>
/// The checker's jobs, through CheckerForm as Program starts it.
/// </summary>
public class CheckerJobTests : TestFiles
{
    /// <summary>
    /// The tests write the key file into the application base directory before calling
    /// AppSettings.Keys.GetLicenceKey.
    /// </summary>
    private readonly string keyFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, AtlLicenceTools.FICHIERCLE);
    private readonly string browserLog;
    /// <summary>
    /// The starting PATH, kept so Dispose can restore it after tests that change it.
    /// </summary>
    private readonly string path = Environment.GetEnvironmentVariable("PATH");

    public CheckerJobTests()
    {
        AppSettings.SilentMode = false;
        AppSettings.ShowConfigErrors = false;
        browserLog = Path.Combine(Folder, "browser.log");
        Environment.SetEnvironmentVariable("XDG_OPEN_LOG", browserLog);
        // Five levels up from the test assembly's folder is taken as the root that holds the stubs
        // folder.
        string stubs = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(CheckerJobTests).Assembly.Location), "../../../../../stubs"));
        Environment.SetEnvironmentVariable("PATH", stubs + Path.PathSeparator + path);
    }

    public override void Dispose()
    {
        File.Delete(keyFile);
        AppSettings.SilentMode = false;
        Environment.SetEnvironmentVariable("PATH", path);
        base.Dispose();
    }

    private string TwoLicenceSession()
    {
        // With the key ABCDE, the first licence keeps its WINDOW_SIZE_CPU line and shows as a
        // demo, while the ZZZZZ line is dropped. The second licence has no EDITOR line and so no
        // serial number, which leaves it unregistered.
        string demo = Write("a.lic", "*EDITOR=SN-1", "*WINDOW_SIZE_CPU[ABCDE]", "*WINDOWS_SIZE_HDSPACE[ZZZZZ]");
        string unregistered = Write("b.lic", "*APPLI=Paul");
        // Each APPLI_TO_DETECT starts a product, and the TEST_FILE after it is that product's
        // licence.
        return Write("session.txt", "*APPLI_TO_DETECT=Produit A", "*TEST_FILE=" + demo, "*APPLI_TO_DETECT=Produit B", "*TEST_FILE=" + unregistered);
    }

    private string BrowserLog()
    {
        // Polls up to 50 times at 100 ms, five seconds in all, because the browser process runs on
        // its own and may write the log after OpenUrl returns. An empty string then makes the
        // Contains assertion fail rather than throw.
        for (int i = 0; i < 50 && !File.Exists(browserLog); i++)
        {
            Thread.Sleep(100);
        }
        return File.Exists(browserLog) ? File.ReadAllText(browserLog) : string.Empty;
    }

    [Fact]
    public void Start_checks_each_licence_with_the_key_and_lists_one_row_per_problem()
    {
        // The spaces and newline around the key must be dropped, because the demo row below needs
        // ABCDE to match the bracketed key.
        File.WriteAllText(keyFile, " ABCDE \n");
        using (CheckerForm form = new CheckerForm(TwoLicenceSession(), AppSettings.Keys.GetLicenceKey()))
        {
            form.Show();
            // StartCheck returns the number of problem rows, here one per product.
            Assert.Equal(2, form.StartCheck());

            ListView list = Field<ListView>(form, "resultListView");
            Assert.Equal(new[] { "Produit A", "Produit B" }, list.Items.Cast<ListViewItem>().Select(i => i.Text));
            Assert.Equal(new[] { "Version de démonstration", "Licence non enregistrée" }, list.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));
            Assert.All(list.Items.Cast<ListViewItem>(), i => Assert.Equal(2, i.StateImageIndex));
            // When problems are found, the notice page is the one selected.
            Assert.Same(Field<TabPage>(form, "tabPageNotice"), Field<TabControl>(form, "pageTabs").SelectedTab);

            list.Items[0].Selected = true;
            Call(form, "ShowSelectedResult");
            Assert.StartsWith("Ce produit fonctionne en version de démonstration", Field<Label>(form, "descriptionLabel").Text);
            // The demo row offers a purchase, so the web button is enabled while the info button
            // stays off.
            Assert.True(Field<Button>(form, "webButton").Enabled);
            Assert.False(Field<Button>(form, "infoButton").Enabled);
        }
    }

    [Fact]
    public void Support_and_web_open_their_pages_in_the_browser()
    {
        using (CheckerForm form = new CheckerForm(TwoLicenceSession(), string.Empty))
        {
            form.Show();
            form.StartCheck();
            ListView list = Field<ListView>(form, "resultListView");
            list.Items[0].Selected = true;
            Call(form, "ShowSelectedResult");

            // Without the key, only the unregistered licence has a problem, and no purchase settles it.
            Assert.Equal(1, list.Items.Count);
            Assert.False(Field<Button>(form, "webButton").Enabled);
            Field<Button>(form, "supportButton").PerformClick();
            // The support address ends with the unregistered row's kind, Registration, following
            // the pattern tested for ResultItem.GetSupportUrl.
            Assert.Contains("http://www.rennero.fr/support/Registration", BrowserLog());
        }
    }

    [Fact]
    public void Web_opens_the_offer_page_of_a_demo_product()
    {
        File.WriteAllText(keyFile, "ABCDE");
        using (CheckerForm form = new CheckerForm(TwoLicenceSession(), AppSettings.Keys.GetLicenceKey()))
        {
            form.Show();
            form.StartCheck();
            Field<ListView>(form, "resultListView").Items[0].Selected = true;
            Call(form, "ShowSelectedResult");
            Field<Button>(form, "webButton").PerformClick();
            // The offer page is reached over https and ends with the product name, which is the
            // invoice reference a demo row carries.
            Assert.Contains("https://www.rennero.fr/repairanalytics/index.php/offres/facturesav/Produit A", BrowserLog());
        }
    }

    [Fact]
    public void The_support_site_menu_item_opens_the_support_site()
    {
        using (CheckerForm form = new CheckerForm())
        {
            Field<ToolStripMenuItem>(form, "supportSiteMenuItem").PerformClick();
            Assert.Contains("http://support.rennero.fr", BrowserLog());
        }
    }

    [Fact]
    public void The_about_box_contract_button_opens_the_licence_page()
    {
        using (AboutForm about = new AboutForm("Titre", "Sous-titre", "Copyright", null, "Contrat", "contrat.pdf"))
        {
            about.Show();
            Field<Button>(about, "licenceButton").PerformClick();
            Assert.Contains("http://rennero.free.fr/LicenceClassic.txt", BrowserLog());
        }
    }

    [Fact]
    public void Without_a_browser_the_page_cannot_be_opened()
    {
        // With PATH holding only the test folder, xdg-open cannot be found on Unix, so both
        // launches in OpenUrl throw and it returns false. Passing false for showError keeps a
        // message box from blocking the test.
        Environment.SetEnvironmentVariable("PATH", Folder);
        Assert.False(UrlHelper.OpenUrl(UrlHelper.GetBaseUrl(false, null), false));
    }

    [Fact]
    public void A_session_without_problems_shows_the_no_problem_page()
    {
        string licence = Write("ok.lic", "*EDITOR=SN-2");
        string session = Write("session.txt", "*APPLI_TO_DETECT=Produit", "*TEST_FILE=" + licence);
        using (CheckerForm form = new CheckerForm(session, string.Empty))
        {
            // The only licence has a serial number and no limiting lines, so no row is produced
            // and the no-problem page is shown.
            Assert.Equal(0, form.StartCheck());
            Assert.Same(Field<TabPage>(form, "tabPageNoError"), Field<TabControl>(form, "pageTabs").SelectedTab);
        }
    }

    [Fact]
    public void A_missing_or_empty_session_shows_the_configuration_error_page()
    {
        // A session file that does not exist and one with no lines both count as a configuration
        // error with zero rows.
        foreach (string session in new[] { Path.Combine(Folder, "missing.txt"), Write("empty.txt") })
        {
            using (CheckerForm form = new CheckerForm(session, string.Empty))
            {
                Assert.Equal(0, form.StartCheck());
                Assert.Same(Field<TabPage>(form, "tabPageLoadConfigError"), Field<TabControl>(form, "pageTabs").SelectedTab);
            }
        }
    }

    [Fact]
    public void The_top_switch_keeps_the_window_on_top()
    {
        string session = Write("session.txt");
        // Main reads -top into the static AppSettings.AlwaysOnTop, which each new CheckerForm
        // applies to TopMost. The flag is cleared by hand afterwards because static state outlives
        // the test.
        Program.Main(new[] { "-silent", "-top", "-config", session });
        Assert.True(AppSettings.AlwaysOnTop);
        using (CheckerForm form = new CheckerForm())
        {
            Assert.True(form.TopMost);
        }
        AppSettings.AlwaysOnTop = false;
        using (CheckerForm form = new CheckerForm())
        {
            Assert.False(form.TopMost);
        }
    }

    [Fact]
    public void A_silent_start_that_finds_nothing_ends_without_a_window()
    {
        string licence = Write("ok.lic", "*EDITOR=SN-2");
        string session = Write("session.txt", "*APPLI_TO_DETECT=Produit", "*TEST_FILE=" + licence);
        // The session's licence has no problem, so a silent start is expected to return from Main
        // with no form left open.
        Program.Main(new[] { "-silent", "-config", session });
        Assert.True(AppSettings.StartHidden());
        Assert.Empty(Application.OpenForms.Cast<Form>());
    }

    [Fact]
    public void A_silent_check_with_problems_shows_the_tray_balloon_and_a_click_brings_the_window()
    {
        // SilentMode is static and set before the form is built, and Dispose puts it back to
        // false.
        AppSettings.SilentMode = true;
        using (CheckerForm form = new CheckerForm(TwoLicenceSession(), string.Empty))
        {
            Assert.Equal(1, form.StartCheck());
            // In silent mode, problems are reported through the tray balloon while the window
            // stays hidden.
            form.ShowTrayBalloon();
            NotifyIcon tray = Field<NotifyIcon>(form, "trayIcon");
            Assert.True(tray.Visible);
            Assert.False(form.Visible);

            // Clicking the balloon swaps the two: the window comes up and the tray icon goes away.
            Call(form, "OnBalloonTipClicked", tray, EventArgs.Empty);
            Assert.True(form.Visible);
            Assert.False(tray.Visible);
        }
    }
}
