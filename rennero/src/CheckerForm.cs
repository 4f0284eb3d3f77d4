/*
 * Runs a wizard-style window that loads a configuration, checks each licence file it lists, and
 * shows one row per issue found. A tab control with hidden headers serves as the set of pages, and
 * ShowPage both switches pages and starts the work for the Loading and Analysing pages. The whole
 * check therefore runs as nested calls on the UI thread: ShowPage(Loading) calls LoadSession,
 * which calls ShowPage(Analysing), which calls AnalyseEntries, which ends by showing the results
 * or no-error page. Results is the shared state that AnalyseEntries fills, FillResultList
 * displays, and the selection handlers index by row position.
 */
using rennero;
using rennero.common.checker.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

public sealed partial class CheckerForm : Form
{
    /// <summary>
    /// Loaded by LoadSession from configPath and configParam; each of its entries gives a name and
    /// the path of a licence file that AnalyseEntries reads with its own reader.
    /// </summary>
    public LicenceFileReader Session;
    /// <summary>
    /// Issues in the order AddResult appended them; the result list rows follow this order, so a
    /// row index is used directly as an index into this list.
    /// </summary>
    public List<ResultItem> Results;
    /// <summary>
    /// Passed unchanged to Session.Load together with configParam; the parameterless constructor
    /// sets both to empty strings.
    /// </summary>
    private string configPath;
    private string configParam;
    private IContainer components;
    private PageTabControl pageTabs;
    private TabPage tabPageBegin;
    private TabPage tabPageInstallList;
    private TabPage tabPageReadFile;
    private TabPage tabPageNotice;
    private Label descriptionTitleLabel;
    private TabPage tabPageInstall;
    private Label installTitleLabel;
    private Label initLabel;
    private ListView installListView;
    private Label readerTitleLabel;
    private GroupBox resultGroupBox;
    private Button supportButton;
    private Label descriptionLabel;
    private ListView resultListView;
    private ColumnHeader installColumnHeader1;
    private ColumnHeader installColumnHeader2;
    private ColumnHeader invoiceColumnHeader;
    private ColumnHeader messageColumnHeader;
    private Button startButton;
    private Label headerLabel;
    private ToolStrip toolStrip;
    private ToolStripDropDownButton menuButton;
    private ToolStripMenuItem supportSiteMenuItem;
    private ToolStripMenuItem aboutMenuItem;
    private ToolStripSeparator menuSeparator;
    private PictureBox readerWaitPicture;
    private Label installListTitleLabel;
    private PictureBox installWaitPicture;
    private PictureBox logoPictureBox;
    private ImageList statusImageList;
    private Button webButton;
    private TabPage tabPageNoError;
    private Label noErrorLabel;
    private TabPage tabPageLoadConfigError;
    private Label loadConfigErrorLabel;
    private Button infoButton;
    private NotifyIcon trayIcon;
    private Button cancelButton;

    public CheckerForm() : this(string.Empty, string.Empty)
    {
    }

    /// <summary>
    /// InitializeComponent must run first because the following lines use the controls it creates;
    /// the form then opens on the start page with Cancel enabled.
    /// </summary>
    public CheckerForm(string configPath, string configParam)
    {
        this.InitializeComponent();
        base.TopMost = AppSettings.AlwaysOnTop;
        this.toolStrip.Renderer = new BorderlessToolStripRenderer();
        this.Results = new List<ResultItem>();
        this.Session = new LicenceFileReader();
        this.configPath = configPath;
        this.configParam = configParam;
        this.ShowPage(PageState.Begin);
    }

    /// <summary>
    /// Hides the tray icon and clears its image in case the form is finalized without OnFormClosing
    /// having run.
    /// </summary>
    ~CheckerForm()
    {
        this.ReleaseTrayIcon();
    }

    /// <summary>
    /// Cancel is disabled while Loading and Analysing run their blocking work, and
    /// Application.DoEvents lets the newly selected page and the wait cursor paint before that work
    /// starts. The Loading and Analysing cases return only after the nested page changes they
    /// trigger have finished.
    /// </summary>
    private void ShowPage(PageState state)
    {
        switch (state)
        {
            case PageState.Begin:
                this.cancelButton.Enabled = true;
                this.pageTabs.SelectedTab = this.tabPageBegin;
                break;

            case PageState.Loading:
                this.cancelButton.Enabled = false;
                base.Cursor = Cursors.WaitCursor;
                this.pageTabs.SelectedTab = this.tabPageInstall;
                Application.DoEvents();
                this.LoadSession();
                base.Cursor = Cursors.Default;
                break;

            case PageState.Analysing:
                this.cancelButton.Enabled = false;
                base.Cursor = Cursors.WaitCursor;
                this.pageTabs.SelectedTab = this.tabPageReadFile;
                Application.DoEvents();
                this.AnalyseEntries();
                base.Cursor = Cursors.Default;
                break;

            // ShowSelectedResult runs right after the list is refilled, so the description and
            // buttons start in their no-selection state.
            case PageState.Results:
                base.Cursor = Cursors.WaitCursor;
                this.cancelButton.Enabled = true;
                this.pageTabs.SelectedTab = this.tabPageNotice;
                this.FillResultList();
                this.ShowSelectedResult();
                base.Cursor = Cursors.Default;
                break;

            case PageState.NoErrors:
                this.cancelButton.Enabled = true;
                this.pageTabs.SelectedTab = this.tabPageNoError;
                base.Cursor = Cursors.Default;
                break;

            case PageState.ConfigError:
                this.cancelButton.Enabled = true;
                this.pageTabs.SelectedTab = this.tabPageLoadConfigError;
                base.Cursor = Cursors.Default;
                break;

            default:
                break;
        }
    }

    /// <summary>
    /// Hides the reader wait animation and re-enables Cancel once the configuration is loaded. With
    /// no entries, silent mode closes the form without a message; -showerrors shows a message box
    /// and then closes; otherwise the configuration error page is shown. With entries, the check
    /// moves on to the analysis page.
    /// </summary>
    private void LoadSession()
    {
        this.Session.Load(this.configPath, this.configParam);
        this.readerTitleLabel.Visible = false;
        this.readerWaitPicture.Visible = false;
        this.cancelButton.Enabled = true;
        if (this.Session.GetEntries().Count == 0)
        {
            if (!AppSettings.SilentMode)
            {
                if (AppSettings.ShowConfigErrors)
                {
                    MessageBox.Show(Resources.txtPasConfig, Resources._ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    base.Close();
                    return;
                }
                this.ShowPage(PageState.ConfigError);
                return;
            }
            base.Close();
        }
        else
        {
            this.ShowPage(PageState.Analysing);
        }
    }

    /// <summary>
    /// For each entry, reads its licence file with the key from the key file and checks it with a
    /// new CheckResults. There are two kinds of test. A flag read from the file is an issue unless
    /// the licence's own features grant it; for example, a demo licence passes only if its features
    /// include DEMO. A CheckResults rule that fails is always an issue. Issues are added in the
    /// order of these tests, which also sets their row order.
    /// </summary>
    private void AnalyseEntries()
    {
        foreach (ConfigEntry entry in this.Session.GetEntries())
        {
            LicenceFileReader reader = new LicenceFileReader(entry.GetPath(), AppSettings.Keys.GetLicenceKey());
            reader.LoadFile();
            CheckResults checks = new CheckResults();
            checks.Load(reader);
            if ((!checks.AllowsDemo() && reader.IsDemo()))
            {
                this.AddResult(entry.GetName(), IssueKind.Demo, string.Empty);
            }
            if ((!checks.AllowsLocked() && reader.IsLocked()))
            {
                this.AddResult(entry.GetName(), IssueKind.Locked, string.Empty);
            }
            if ((!checks.AllowsTrialExtended() && reader.IsTrialExtended()))
            {
                this.AddResult(entry.GetName(), IssueKind.TrialExtended, string.Empty);
            }
            if ((!checks.AllowsSupport() && reader.IsSupportEnabled()))
            {
                this.AddResult(entry.GetName(), IssueKind.SupportEnabled, string.Empty);
            }
            if ((!checks.AllowsPersonal() && reader.IsPersonal()))
            {
                this.AddResult(entry.GetName(), IssueKind.Personal, string.Empty);
            }
            if ((!checks.AllowsProfessional() && reader.IsProfessional()))
            {
                this.AddResult(entry.GetName(), IssueKind.Professional, string.Empty);
            }
            if ((!checks.AllowsNetworkLicence() && reader.IsNetworkLicence()))
            {
                this.AddResult(entry.GetName(), IssueKind.NetworkLicence, string.Empty);
            }
            if ((!checks.AllowsOffline() && reader.IsOffline()))
            {
                this.AddResult(entry.GetName(), IssueKind.Offline, string.Empty);
            }
            if ((!checks.AllowsExpired() && reader.IsExpired()))
            {
                this.AddResult(entry.GetName(), IssueKind.Expired, string.Empty);
            }
            if (!checks.IsIntegrityValid())
            {
                this.AddResult(entry.GetName(), IssueKind.Integrity, string.Empty);
            }
            if ((!checks.AllowsBeta() && reader.IsBeta()))
            {
                this.AddResult(entry.GetName(), IssueKind.Beta, string.Empty);
            }
            if (!checks.IsRegistrationValid())
            {
                this.AddResult(entry.GetName(), IssueKind.Registration, string.Empty);
            }
            if (!checks.IsMachineValid())
            {
                this.AddResult(entry.GetName(), IssueKind.Machine, string.Empty);
            }
            // Example: with a feature VERSION=3 and a program major version of 4, CompareVersion
            // returns Sign(3.CompareTo(4)) = -1, so this is VersionTooOld. With no VERSION
            // feature, or one that does not parse as an integer, it returns 0 and neither issue is
            // added.
            if ((checks.CompareVersion() == -1))
            {
                this.AddResult(entry.GetName(), IssueKind.VersionTooOld, string.Empty);
            }
            if ((checks.CompareVersion() == 1))
            {
                this.AddResult(entry.GetName(), IssueKind.VersionTooNew, string.Empty);
            }
            if (!checks.IsDateValid())
            {
                this.AddResult(entry.GetName(), IssueKind.Date, string.Empty);
            }
            if ((!checks.AllowsEducation() && reader.IsEducation()))
            {
                this.AddResult(entry.GetName(), IssueKind.Education, string.Empty);
            }
            if ((!checks.AllowsUnlimited() && reader.IsUnlimited()))
            {
                this.AddResult(entry.GetName(), IssueKind.Unlimited, string.Empty);
            }
            if (!checks.IsModuleValid())
            {
                this.AddResult(entry.GetName(), IssueKind.Module, string.Empty);
            }
            if (!checks.IsUserCountValid())
            {
                this.AddResult(entry.GetName(), IssueKind.UserCount, string.Empty);
            }
            if (!checks.IsServerValid())
            {
                this.AddResult(entry.GetName(), IssueKind.Server, string.Empty);
            }
            if (!checks.IsClockValid())
            {
                this.AddResult(entry.GetName(), IssueKind.Clock, string.Empty);
            }
            if ((!checks.AllowsDebugBuild() && reader.IsDebugBuild()))
            {
                this.AddResult(entry.GetName(), IssueKind.DebugBuild, string.Empty);
            }
            // The message lists the *TEST_ entries that failed on this machine, one per line. It
            // is kept as the issue's detail so the info button can show it.
            if (!string.IsNullOrEmpty(checks.GetMessage()))
            {
                this.AddResult(entry.GetName(), IssueKind.Message, checks.GetMessage());
            }
            if ((!checks.AllowsContactInfo() && !string.IsNullOrEmpty(reader.GetContactInfo())))
            {
                this.AddResult(entry.GetName(), IssueKind.ContactInfo, string.Empty);
            }
        }
        // Without issues, silent mode closes the form and the normal mode shows the no-error page.
        // Any issue leads to the results page, in either mode.
        if (this.Results.Count <= 0)
        {
            if (!AppSettings.SilentMode)
            {
                this.ShowPage(PageState.NoErrors);
                return;
            }
            base.Close();
            return;
        }
        this.ShowPage(PageState.Results);
    }

    /// <summary>
    /// Stores only the entry name, the issue kind and the detail; the status, message, description
    /// and links read later come from the ResultItem.
    /// </summary>
    private void AddResult(string name, IssueKind kind, string detail)
    {
        ResultItem item = new ResultItem();
        item.SetKind(kind);
        item.SetName(name);
        item.SetDetail(detail);
        this.Results.Add(item);
    }

    /// <summary>
    /// Maps each row's status to a statusImageList index: 0 link, 1 check, 2 cross. imageIndex is
    /// not reset between rows, so a status matching none of the cases keeps the previous row's
    /// image, or 0 on the first row. Because the list is cleared first, index always equals the
    /// position of the item just added.
    /// </summary>
    private void FillResultList()
    {
        int imageIndex = 0;
        int index = 0;
        this.resultListView.Items.Clear();
        foreach (ResultItem result in this.Results)
        {
            ListViewItem item = new ListViewItem(result.GetName());
            switch (result.GetStatus())
            {
                case ItemStatus.Ok:
                    imageIndex = 1;
                    break;

                case ItemStatus.Error:
                    imageIndex = 2;
                    break;

                case ItemStatus.Info:
                    imageIndex = 0;
                    break;

                default:
                    break;
            }
            item.SubItems.Add(result.GetMessage());
            this.resultListView.Items.Add(item);
            this.resultListView.Items[index].StateImageIndex = imageIndex;
            index++;
        }
    }

    private void OnStartClick(object sender, EventArgs e)
    {
        this.StartCheck();
    }

    /// <summary>
    /// Runs the whole check synchronously through the nested page changes and returns the number of
    /// issues found. A non-zero count means the form is on the results page.
    /// </summary>
    public int StartCheck()
    {
        this.ShowPage(PageState.Loading);
        return this.Results.Count;
    }

    private void OnResultSelectionChanged(object sender, EventArgs e)
    {
        this.ShowSelectedResult();
    }

    /// <summary>
    /// Without a selection, shows the placeholder text and disables all three buttons. With a
    /// selection, the support URL and the invoice reference go into the button Tags read by
    /// OnSupportClick and OnWebClick. The info button is enabled only when the result has a detail
    /// to show.
    /// </summary>
    private void ShowSelectedResult()
    {
        if (this.resultListView.SelectedItems.Count <= 0)
        {
            this.descriptionLabel.Text = Resources.txtPasErreurSelect;
            this.supportButton.Enabled = false;
            this.webButton.Enabled = false;
            this.infoButton.Enabled = false;
        }
        else
        {
            ResultItem result = this.Results[this.resultListView.SelectedItems[0].Index];
            this.descriptionLabel.Text = result.GetDescription();
            this.supportButton.Tag = result.GetSupportUrl();
            this.supportButton.Enabled = true;
            this.infoButton.Enabled = !string.IsNullOrEmpty(result.GetDetail());
            if (result.GetInvoiceReference() != null && result.GetInvoiceReference() != string.Empty)
            {
                this.webButton.Tag = result.GetInvoiceReference();
                this.webButton.Enabled = true;
            }
            else
            {
                this.webButton.Enabled = false;
            }
        }
    }

    /// <summary>
    /// The Tag is set by ShowSelectedResult, and this button is enabled only after that has
    /// happened. A false return from OpenUrl is reported to the user; an exception would not be
    /// caught here.
    /// </summary>
    private void OnSupportClick(object sender, EventArgs e)
    {
        if (!UrlHelper.OpenUrl(this.supportButton.Tag.ToString(), false))
        {
            MessageBox.Show(Resources.txtErreurSite, Resources._ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }
    }

    /// <summary>
    /// Builds the About text from the file version, the bitness reported by the dialog and the
    /// release date. The dialog is disposed once it closes.
    /// </summary>
    private void OnAboutClick(object sender, EventArgs e)
    {
        Assembly executingAssembly = Assembly.GetExecutingAssembly();
        FileVersionInfo versionInfo = FileVersionInfo.GetVersionInfo(executingAssembly.Location);
        AboutForm about = new AboutForm();
        about.SetWebsiteText("www.rennero.fr");
        about.SetSupportLinkText("mailto:rennero@rennero.fr");
        about.SetVersionInfo(Resources.txtVersion + " " + versionInfo.FileVersion + " " + about.GetBitness() + Environment.NewLine + Resources._ApplicationDateRelease + Environment.NewLine);
        about.SetLogo(Resources.titre);
        about.HideContractButton();
        about.ShowDialog();
        about.Dispose();
    }

    /// <summary>
    /// Any exception from opening the support site is swallowed, so nothing is shown to the user if
    /// it fails.
    /// </summary>
    private void OnSupportSiteClick(object sender, EventArgs e)
    {
        try
        {
            UrlHelper.OpenUrl("http://support.rennero.fr", false);
        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    /// Appends the selected result's invoice reference to the base URL; without a base URL nothing
    /// is opened. Exceptions are swallowed, as for the support site.
    /// </summary>
    private void OnWebClick(object sender, EventArgs e)
    {
        string url = UrlHelper.GetBaseUrl(true, null);
        if (!string.IsNullOrEmpty(url))
        {
            try
            {
                UrlHelper.OpenUrl(url + "/repairanalytics/index.php/offres/facturesav/" + (string) this.webButton.Tag, false);
            }
            catch (Exception)
            {
            }
        }
    }

    /// <summary>
    /// The button is enabled only for a selected result with a detail, so SelectedItems[0] exists
    /// when it is clicked.
    /// </summary>
    private void OnInfoClick(object sender, EventArgs e)
    {
        ResultItem result = this.Results[this.resultListView.SelectedItems[0].Index];
        MessageBox.Show(result.GetDetail(), this.infoButton.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
    }

    /// <summary>
    /// Shows an error balloon for 2000 ms and hides the window. Clicking the icon or the balloon
    /// calls OnTrayIconClick, which restores the window and hides the icon again.
    /// </summary>
    public void ShowTrayBalloon()
    {
        this.trayIcon.BalloonTipIcon = ToolTipIcon.Error;
        this.trayIcon.BalloonTipText = Resources.txtTrayDescription;
        this.trayIcon.BalloonTipTitle = Resources.txtTrayTitre;
        this.trayIcon.Icon = Resources.REPAIR;
        this.trayIcon.Text = Resources.txtTrayToolTip;
        this.trayIcon.Visible = true;
        this.trayIcon.ShowBalloonTip(2000);
        base.Visible = false;
    }

    private void OnTrayIconClick(object sender, EventArgs e)
    {
        this.trayIcon.Visible = false;
        base.Visible = true;
        base.WindowState = FormWindowState.Normal;
    }

    /// <summary>
    /// In silent mode (-silent), the window starts hidden and off the taskbar.
    /// </summary>
    private void OnFormLoad(object sender, EventArgs e)
    {
        if (AppSettings.StartHidden())
        {
            base.Visible = false;
            base.ShowInTaskbar = false;
        }
    }

    private void OnBalloonTipClicked(object sender, EventArgs e)
    {
        this.OnTrayIconClick(sender, e);
    }

    private void OnFormClosing(object sender, FormClosingEventArgs e)
    {
        this.ReleaseTrayIcon();
    }

    /// <summary>
    /// Called from both OnFormClosing and the finalizer; clearing the image and hiding the icon
    /// keeps it from staying in the notification area after the form is gone.
    /// </summary>
    internal void ReleaseTrayIcon()
    {
        this.trayIcon.Icon = null;
        this.trayIcon.Visible = false;
    }

    private void OnTabSelectedIndexChanged(object sender, EventArgs e)
    {
    }

    private void OnInstallWaitClick(object sender, EventArgs e)
    {
    }

    private void OnInstallTitleClick(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// trayIcon and statusImageList were created with this container, so disposing it here disposes
    /// them too.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (this.components != null))
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Resource keys in the form's resource file set most text, positions and sizes.
    /// SetTabsVisible(false) hides the tab headers, so pages change only through ShowPage. The
    /// status images are keyed in the order 0, 1, 2 that FillResultList uses. Start is the accept
    /// button and Cancel returns DialogResult.Cancel.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new Container();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(CheckerForm));
        this.headerLabel = new Label();
        this.toolStrip = new ToolStrip();
        this.menuButton = new ToolStripDropDownButton();
        this.supportSiteMenuItem = new ToolStripMenuItem();
        this.menuSeparator = new ToolStripSeparator();
        this.aboutMenuItem = new ToolStripMenuItem();
        this.logoPictureBox = new PictureBox();
        this.statusImageList = new ImageList(this.components);
        this.trayIcon = new NotifyIcon(this.components);
        this.cancelButton = new Button();
        this.startButton = new Button();
        this.pageTabs = new PageTabControl();
        this.tabPageBegin = new TabPage();
        this.initLabel = new Label();
        this.tabPageInstall = new TabPage();
        this.installWaitPicture = new PictureBox();
        this.installTitleLabel = new Label();
        this.tabPageInstallList = new TabPage();
        this.installListTitleLabel = new Label();
        this.installListView = new ListView();
        this.installColumnHeader1 = new ColumnHeader();
        this.installColumnHeader2 = new ColumnHeader();
        this.tabPageReadFile = new TabPage();
        this.readerWaitPicture = new PictureBox();
        this.readerTitleLabel = new Label();
        this.tabPageNotice = new TabPage();
        this.resultGroupBox = new GroupBox();
        this.infoButton = new Button();
        this.webButton = new Button();
        this.supportButton = new Button();
        this.descriptionLabel = new Label();
        this.resultListView = new ListView();
        this.invoiceColumnHeader = new ColumnHeader();
        this.messageColumnHeader = new ColumnHeader();
        this.descriptionTitleLabel = new Label();
        this.tabPageNoError = new TabPage();
        this.noErrorLabel = new Label();
        this.tabPageLoadConfigError = new TabPage();
        this.loadConfigErrorLabel = new Label();
        this.toolStrip.SuspendLayout();
        ((ISupportInitialize) this.logoPictureBox).BeginInit();
        this.pageTabs.SuspendLayout();
        this.tabPageBegin.SuspendLayout();
        this.tabPageInstall.SuspendLayout();
        ((ISupportInitialize) this.installWaitPicture).BeginInit();
        this.tabPageInstallList.SuspendLayout();
        this.tabPageReadFile.SuspendLayout();
        ((ISupportInitialize) this.readerWaitPicture).BeginInit();
        this.tabPageNotice.SuspendLayout();
        this.resultGroupBox.SuspendLayout();
        this.tabPageNoError.SuspendLayout();
        this.tabPageLoadConfigError.SuspendLayout();
        base.SuspendLayout();
        this.headerLabel.BackColor = Color.Transparent;
        resources.ApplyResources(this.headerLabel, "label2");
        this.headerLabel.ForeColor = Color.FromArgb(0x40, 0x40, 0x40);
        this.headerLabel.Name = "label2";
        this.toolStrip.AllowMerge = false;
        resources.ApplyResources(this.toolStrip, "toolStrip1");
        this.toolStrip.BackColor = Color.White;
        this.toolStrip.CanOverflow = false;
        this.toolStrip.GripMargin = new Padding(0);
        this.toolStrip.GripStyle = ToolStripGripStyle.Hidden;
        this.toolStrip.Items.AddRange(new ToolStripItem[] { this.menuButton });
        this.toolStrip.LayoutStyle = ToolStripLayoutStyle.Flow;
        this.toolStrip.Name = "toolStrip1";
        this.toolStrip.RenderMode = ToolStripRenderMode.System;
        this.menuButton.Alignment = ToolStripItemAlignment.Right;
        this.menuButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
        this.menuButton.DropDownItems.AddRange(new ToolStripItem[] { this.supportSiteMenuItem, this.menuSeparator, this.aboutMenuItem });
        resources.ApplyResources(this.menuButton, "ts_menu");
        this.menuButton.Name = "ts_menu";
        this.menuButton.Padding = new Padding(2);
        this.menuButton.ShowDropDownArrow = false;
        resources.ApplyResources(this.supportSiteMenuItem, "ts_mnu_a_propos");
        this.supportSiteMenuItem.Name = "ts_mnu_a_propos";
        this.supportSiteMenuItem.Click += new EventHandler(this.OnSupportSiteClick);
        this.menuSeparator.Name = "toolStripSeparator1";
        resources.ApplyResources(this.menuSeparator, "toolStripSeparator1");
        this.aboutMenuItem.Name = "ts_mnu_quit";
        resources.ApplyResources(this.aboutMenuItem, "ts_mnu_quit");
        this.aboutMenuItem.Click += new EventHandler(this.OnAboutClick);
        this.logoPictureBox.BackColor = Color.Transparent;
        this.logoPictureBox.Image = Resources.icone;
        resources.ApplyResources(this.logoPictureBox, "pictureBox2");
        this.logoPictureBox.Name = "pictureBox2";
        this.logoPictureBox.TabStop = false;
        this.statusImageList.ImageStream = (ImageListStreamer) resources.GetObject("iconSearchStatutImageList.ImageStream");
        this.statusImageList.TransparentColor = Color.Transparent;
        this.statusImageList.Images.SetKeyName(0, "link.ico");
        this.statusImageList.Images.SetKeyName(1, "check.ico");
        this.statusImageList.Images.SetKeyName(2, "cross.ico");
        resources.ApplyResources(this.trayIcon, "kh");
        this.trayIcon.BalloonTipClicked += new EventHandler(this.OnBalloonTipClicked);
        this.trayIcon.Click += new EventHandler(this.OnTrayIconClick);
        this.cancelButton.BackColor = SystemColors.Control;
        this.cancelButton.DialogResult = DialogResult.Cancel;
        resources.ApplyResources(this.cancelButton, "k_cancel");
        this.cancelButton.Name = "k_cancel";
        this.cancelButton.UseVisualStyleBackColor = true;
        this.startButton.BackColor = SystemColors.Control;
        resources.ApplyResources(this.startButton, "k_install");
        this.startButton.Name = "k_install";
        this.startButton.UseVisualStyleBackColor = true;
        this.startButton.Click += new EventHandler(this.OnStartClick);
        this.pageTabs.Controls.Add(this.tabPageBegin);
        this.pageTabs.Controls.Add(this.tabPageInstall);
        this.pageTabs.Controls.Add(this.tabPageInstallList);
        this.pageTabs.Controls.Add(this.tabPageReadFile);
        this.pageTabs.Controls.Add(this.tabPageNotice);
        this.pageTabs.Controls.Add(this.tabPageNoError);
        this.pageTabs.Controls.Add(this.tabPageLoadConfigError);
        resources.ApplyResources(this.pageTabs, "tabControl1");
        this.pageTabs.Multiline = true;
        this.pageTabs.Name = "tabControl1";
        this.pageTabs.SelectedIndex = 0;
        this.pageTabs.SetTabsVisible(false);
        this.pageTabs.SelectedIndexChanged += new EventHandler(this.OnTabSelectedIndexChanged);
        this.tabPageBegin.BackColor = Color.White;
        this.tabPageBegin.BackgroundImage = Resources.fond_tab;
        resources.ApplyResources(this.tabPageBegin, "tabPage_begin");
        this.tabPageBegin.Controls.Add(this.startButton);
        this.tabPageBegin.Controls.Add(this.initLabel);
        this.tabPageBegin.Name = "tabPage_begin";
        this.initLabel.BackColor = Color.Transparent;
        this.initLabel.ForeColor = Color.Gray;
        resources.ApplyResources(this.initLabel, "l_init");
        this.initLabel.Name = "l_init";
        this.tabPageInstall.BackColor = Color.White;
        this.tabPageInstall.BackgroundImage = Resources.fond_tab;
        resources.ApplyResources(this.tabPageInstall, "tabPage_install");
        this.tabPageInstall.Controls.Add(this.installWaitPicture);
        this.tabPageInstall.Controls.Add(this.installTitleLabel);
        this.tabPageInstall.Name = "tabPage_install";
        this.installWaitPicture.BackColor = Color.Transparent;
        resources.ApplyResources(this.installWaitPicture, "l_read_install");
        this.installWaitPicture.Image = Resources.wait_animation_half;
        this.installWaitPicture.Name = "l_read_install";
        this.installWaitPicture.TabStop = false;
        this.installWaitPicture.Click += new EventHandler(this.OnInstallWaitClick);
        this.installTitleLabel.BackColor = Color.Transparent;
        resources.ApplyResources(this.installTitleLabel, "l_install_title");
        this.installTitleLabel.ForeColor = Color.FromArgb(0, 0x33, 0x99);
        this.installTitleLabel.Name = "l_install_title";
        this.installTitleLabel.Click += new EventHandler(this.OnInstallTitleClick);
        this.tabPageInstallList.BackColor = Color.White;
        this.tabPageInstallList.BackgroundImage = Resources.fond_tab;
        this.tabPageInstallList.Controls.Add(this.installListTitleLabel);
        this.tabPageInstallList.Controls.Add(this.installListView);
        resources.ApplyResources(this.tabPageInstallList, "tabPage_install_list");
        this.tabPageInstallList.Name = "tabPage_install_list";
        resources.ApplyResources(this.installListTitleLabel, "l_install_title_list");
        this.installListTitleLabel.ForeColor = Color.Red;
        this.installListTitleLabel.Name = "l_install_title_list";
        this.installListView.Columns.AddRange(new ColumnHeader[] { this.installColumnHeader1, this.installColumnHeader2 });
        resources.ApplyResources(this.installListView, "lv_install");
        this.installListView.Name = "lv_install";
        this.installListView.UseCompatibleStateImageBehavior = false;
        this.installListView.View = System.Windows.Forms.View.Details;
        resources.ApplyResources(this.installColumnHeader1, "columnHeader1");
        resources.ApplyResources(this.installColumnHeader2, "columnHeader2");
        this.tabPageReadFile.BackColor = Color.White;
        this.tabPageReadFile.BackgroundImage = Resources.fond_tab;
        resources.ApplyResources(this.tabPageReadFile, "tabPage_read_file");
        this.tabPageReadFile.Controls.Add(this.readerWaitPicture);
        this.tabPageReadFile.Controls.Add(this.readerTitleLabel);
        this.tabPageReadFile.Name = "tabPage_read_file";
        this.readerWaitPicture.BackColor = Color.Transparent;
        resources.ApplyResources(this.readerWaitPicture, "l_error_reader");
        this.readerWaitPicture.Image = Resources.wait_animation_half;
        this.readerWaitPicture.Name = "l_error_reader";
        this.readerWaitPicture.TabStop = false;
        resources.ApplyResources(this.readerTitleLabel, "l_error_reader_title");
        this.readerTitleLabel.BackColor = Color.Transparent;
        this.readerTitleLabel.ForeColor = Color.FromArgb(0, 0x33, 0x99);
        this.readerTitleLabel.Name = "l_error_reader_title";
        this.tabPageNotice.BackColor = Color.White;
        this.tabPageNotice.BackgroundImage = Resources.fond_tab;
        this.tabPageNotice.Controls.Add(this.resultGroupBox);
        this.tabPageNotice.Controls.Add(this.resultListView);
        this.tabPageNotice.Controls.Add(this.descriptionTitleLabel);
        resources.ApplyResources(this.tabPageNotice, "tabPage_notice");
        this.tabPageNotice.Name = "tabPage_notice";
        this.resultGroupBox.BackColor = Color.Transparent;
        this.resultGroupBox.Controls.Add(this.infoButton);
        this.resultGroupBox.Controls.Add(this.webButton);
        this.resultGroupBox.Controls.Add(this.supportButton);
        this.resultGroupBox.Controls.Add(this.descriptionLabel);
        resources.ApplyResources(this.resultGroupBox, "g_iconSearchResultBox");
        this.resultGroupBox.Name = "g_iconSearchResultBox";
        this.resultGroupBox.TabStop = false;
        this.infoButton.BackColor = SystemColors.Control;
        resources.ApplyResources(this.infoButton, "btn_info");
        this.infoButton.Name = "btn_info";
        this.infoButton.UseVisualStyleBackColor = true;
        this.infoButton.Click += new EventHandler(this.OnInfoClick);
        this.webButton.BackColor = SystemColors.Control;
        resources.ApplyResources(this.webButton, "btn_web");
        this.webButton.Name = "btn_web";
        this.webButton.UseVisualStyleBackColor = true;
        this.webButton.Click += new EventHandler(this.OnWebClick);
        this.supportButton.BackColor = SystemColors.Control;
        resources.ApplyResources(this.supportButton, "btn_support");
        this.supportButton.Name = "btn_support";
        this.supportButton.UseVisualStyleBackColor = true;
        this.supportButton.Click += new EventHandler(this.OnSupportClick);
        resources.ApplyResources(this.descriptionLabel, "l_desc");
        this.descriptionLabel.Name = "l_desc";
        this.resultListView.Columns.AddRange(new ColumnHeader[] { this.invoiceColumnHeader, this.messageColumnHeader });
        resources.ApplyResources(this.resultListView, "lv_icon_search_result");
        this.resultListView.Name = "lv_icon_search_result";
        this.resultListView.SmallImageList = this.statusImageList;
        this.resultListView.StateImageList = this.statusImageList;
        this.resultListView.UseCompatibleStateImageBehavior = false;
        this.resultListView.View = System.Windows.Forms.View.Details;
        this.resultListView.SelectedIndexChanged += new EventHandler(this.OnResultSelectionChanged);
        resources.ApplyResources(this.invoiceColumnHeader, "lv_icon_search_result_columnHeaderFacture");
        resources.ApplyResources(this.messageColumnHeader, "lv_icon_search_result_columnHeaderMessage");
        resources.ApplyResources(this.descriptionTitleLabel, "l_desc_title");
        this.descriptionTitleLabel.BackColor = Color.Transparent;
        this.descriptionTitleLabel.ForeColor = Color.Gray;
        this.descriptionTitleLabel.Name = "l_desc_title";
        this.tabPageNoError.BackColor = Color.White;
        this.tabPageNoError.BackgroundImage = Resources.fond_tab;
        this.tabPageNoError.Controls.Add(this.noErrorLabel);
        resources.ApplyResources(this.tabPageNoError, "tabPage_noerr");
        this.tabPageNoError.Name = "tabPage_noerr";
        resources.ApplyResources(this.noErrorLabel, "l_noerr");
        this.noErrorLabel.BackColor = Color.Transparent;
        this.noErrorLabel.ForeColor = Color.Gray;
        this.noErrorLabel.Name = "l_noerr";
        this.tabPageLoadConfigError.BackColor = Color.White;
        this.tabPageLoadConfigError.BackgroundImage = Resources.fond_tab;
        this.tabPageLoadConfigError.Controls.Add(this.loadConfigErrorLabel);
        resources.ApplyResources(this.tabPageLoadConfigError, "tabPage_loadconfig_error");
        this.tabPageLoadConfigError.Name = "tabPage_loadconfig_error";
        resources.ApplyResources(this.loadConfigErrorLabel, "l_loadconfig_error");
        this.loadConfigErrorLabel.BackColor = Color.Transparent;
        this.loadConfigErrorLabel.ForeColor = Color.Gray;
        this.loadConfigErrorLabel.Name = "l_loadconfig_error";
        this.AcceptButton = this.startButton;
        resources.ApplyResources(this, "$this");
        base.AutoScaleMode = AutoScaleMode.Font;
        this.BackColor = Color.White;
        this.BackgroundImage = Resources.fond;
        base.Controls.Add(this.cancelButton);
        base.Controls.Add(this.logoPictureBox);
        base.Controls.Add(this.pageTabs);
        base.Controls.Add(this.headerLabel);
        base.Controls.Add(this.toolStrip);
        base.FormBorderStyle = FormBorderStyle.FixedDialog;
        base.MaximizeBox = false;
        base.Name = "repairTool";
        base.FormClosing += new FormClosingEventHandler(this.OnFormClosing);
        base.Load += new EventHandler(this.OnFormLoad);
        this.toolStrip.ResumeLayout(false);
        this.toolStrip.PerformLayout();
        ((ISupportInitialize) this.logoPictureBox).EndInit();
        this.pageTabs.ResumeLayout(false);
        this.tabPageBegin.ResumeLayout(false);
        this.tabPageInstall.ResumeLayout(false);
        ((ISupportInitialize) this.installWaitPicture).EndInit();
        this.tabPageInstallList.ResumeLayout(false);
        this.tabPageInstallList.PerformLayout();
        this.tabPageReadFile.ResumeLayout(false);
        this.tabPageReadFile.PerformLayout();
        ((ISupportInitialize) this.readerWaitPicture).EndInit();
        this.tabPageNotice.ResumeLayout(false);
        this.tabPageNotice.PerformLayout();
        this.resultGroupBox.ResumeLayout(false);
        this.tabPageNoError.ResumeLayout(false);
        this.tabPageNoError.PerformLayout();
        this.tabPageLoadConfigError.ResumeLayout(false);
        this.tabPageLoadConfigError.PerformLayout();
        base.ResumeLayout(false);
    }

    /// <summary>
    /// Overrides the border painting with nothing, so the system-rendered tool strip draws without
    /// its border line.
    /// </summary>
    public sealed class BorderlessToolStripRenderer : ToolStripSystemRenderer
    {
        protected override void OnRenderToolStripBorder(ToolStripRenderEventArgs e)
        {
        }
    }
}
