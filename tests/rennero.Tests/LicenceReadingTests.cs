/*
 * Covers three things: how LicenceFileReader parses starred lines, the text and actions ResultItem
 * gives each IssueKind, and how LicenceSystem looks for a licence beside the program and then in
 * its installed copy. The LicenceSystem tests use fresh GUIDs for the application and module, so
 * the folder under the common application data is new on each run and can be removed whole
 * afterwards. The last test checks that AboutForm shows what LicenceSystem read, and hides those
 * labels when no licence is given.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using rennero;
using rennero.common.license;
using Xunit;

/// <summary>
/// Reading licence files: the reader's parsing, what a result shows, and LicenceSystem.
/// </summary>
public class LicenceReadingTests : TestFiles
{
    [Fact]
    public void Keyed_lines_count_only_with_their_key()
    {
        // The EDITOR line is keyed ABCDE and the WINDOW_SIZE_CPU line ZZZZZ. The lone TEST_FOLDER
        // after APPLI_TO_DETECT makes the single entry.
        string path = Write("licence.lic", "*EDITOR[ABCDE]=SN-KEYED", "*WINDOW_SIZE_CPU[ZZZZZ]", "*APPLI=Jean Martin", "*APPLI_TO_DETECT=Module", "*TEST_FOLDER=/opt");
        LicenceFileReader reader = new LicenceFileReader();
        // The lowercase key still matches ABCDE, so the serial number counts, while the ZZZZZ line
        // is dropped and the licence is not a demo.
        Assert.True(reader.Load(path, "abcde"));
        Assert.Equal("SN-KEYED", reader.GetSerialNumber());
        Assert.False(reader.IsDemo());
        ConfigEntry entry = reader.GetEntries().Single();
        Assert.Equal(EntryKind.Folder, entry.GetKind());
        Assert.Equal("/opt", entry.GetPath());
        Assert.Equal("Module", entry.GetName());

        LicenceFileReader other = new LicenceFileReader(path, "OTHER");
        other.LoadFile();
        // With a different key, the keyed EDITOR line is dropped, leaving no serial number at all.
        Assert.Null(other.GetSerialNumber());
    }

    [Fact]
    public void A_bad_number_or_a_missing_file_fails_the_load()
    {
        // Parsing stops at the line whose value is not a number: the EDITOR line before it is
        // kept, the APPLI line after it is not, and LoadFile returns false.
        LicenceFileReader bad = new LicenceFileReader(Write("bad.lic", "*EDITOR=SN-1", "*WINDOW_SCAN_TIME=five", "*APPLI=after"), string.Empty);
        Assert.False(bad.LoadFile());
        Assert.Equal("SN-1", bad.GetSerialNumber());
        Assert.Null(bad.GetCustomerName());
        Assert.False(new LicenceFileReader(Path.Combine(Folder, "missing.lic"), string.Empty).LoadFile());
    }

    [Fact]
    public void A_result_shows_its_kind_and_offers_a_purchase_only_where_one_settles_it()
    {
        foreach (IssueKind kind in Enum.GetValues(typeof(IssueKind)))
        {
            ResultItem item = new ResultItem();
            item.SetKind(kind);
            item.SetName("Produit");
            Assert.False(string.IsNullOrEmpty(item.GetMessage()), kind.ToString());
            Assert.False(string.IsNullOrEmpty(item.GetDescription()), kind.ToString());
            // Only Message and ContactInfo are informational, and every other kind is an error.
            Assert.Equal(kind == IssueKind.Message || kind == IssueKind.ContactInfo ? ItemStatus.Info : ItemStatus.Error, item.GetStatus());
            // Only the four kinds a purchase can settle carry the product name as their invoice
            // reference, and the rest give null. This matches the web button being on for the demo
            // row and off for the unregistered row in CheckerJobTests.
            bool purchase = kind == IssueKind.Demo || kind == IssueKind.Expired || kind == IssueKind.TrialExtended || kind == IssueKind.UserCount;
            Assert.Equal(purchase ? "Produit" : null, item.GetInvoiceReference());
            // The support address is the http base address followed by /support/ and the enum
            // name, so Demo ends in /support/Demo.
            Assert.Equal("http://www.rennero.fr/support/" + kind, item.GetSupportUrl());
        }
    }

    private string InstalledFolder(string app, string module)
    {
        return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Rennero", app, module);
    }

    [Fact]
    public void The_licence_is_read_with_its_key_then_installed_and_read_from_the_installed_copy()
    {
        // Fresh GUIDs give a folder under the common application data that no other run shares.
        string app = Guid.NewGuid().ToString(), module = Guid.NewGuid().ToString();
        string licence = Write(AtlLicenceTools.FICHIERLICENCE, "*APPLI=Jean Martin", "*BEFORE_CMD=Martin SARL", "*EDITOR[ABCDE]=SN-42", "*WINDOWS_SIZE_TMPIE", "*WINDOWS_SCAN_SIZE=20301231");
        string key = Write(AtlLicenceTools.FICHIERCLE, "ABCDE");
        try
        {
            // NoUI is true, so a failed copy returns false without showing a message box.
            LicenceSystem system = new LicenceSystem(licence, app, key, module, true);
            LicenceInfo info = system.GetLicence();
            Assert.Equal("Jean Martin", info.GetName());
            Assert.Equal("Martin SARL", info.GetCompany());
            Assert.Equal("SN-42", info.GetNumber());
            // The WINDOWS_SIZE_TMPIE line is expected to make this a Professional licence.
            Assert.Equal(LicenceType.Professional, info.GetLicenceType());
            Assert.Equal(en.Date, info.wx());
            // The yyyyMMdd value from the WINDOWS_SCAN_SIZE line is expected back from wy as the
            // same day at midnight.
            Assert.Equal(new DateTime(2030, 12, 31), info.wy());

            Assert.True(system.InstallLicense());
            File.Delete(licence);
            File.Delete(key);
            // With both files gone, Lire finds nothing beside the program, so the constructor
            // falls back to the installed copy under the GUID folders.
            LicenceInfo installed = new LicenceSystem(licence, app, key, module, true).GetLicence();
            Assert.Equal("SN-42", installed.GetNumber());
        }
        finally
        {
            // Deleting the application GUID folder also removes the module folder and both copied
            // files.
            Directory.Delete(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Rennero", app), true);
        }
    }

    [Fact]
    public void Without_licence_files_there_is_no_licence_and_nothing_to_install()
    {
        LicenceSystem system = new LicenceSystem(Path.Combine(Folder, "none.lic"), Guid.NewGuid().ToString(), Path.Combine(Folder, "none.key"), Guid.NewGuid().ToString(), true);
        // Neither the given path nor the installed folder holds a licence, so GetLicence returns
        // null. InstallLicense then fails on the first File.Copy and returns false.
        Assert.Null(system.GetLicence());
        Assert.False(system.InstallLicense());
    }

    [Fact]
    public void The_about_box_shows_the_licence_that_LicenceSystem_reads_or_hides_that_part()
    {
        string licence = Write("licence.lic", "*APPLI=Jean Martin", "*BEFORE_CMD=Martin SARL", "*EDITOR=SN-7", "*WINDOW_SIZE_CPU");
        // The key file does not exist, so LireCle gives an empty key and only unkeyed lines count,
        // which here is all of them.
        LicenceInfo info = new LicenceSystem(licence, Guid.NewGuid().ToString(), Path.Combine(Folder, "none.key"), Guid.NewGuid().ToString(), true).GetLicence();
        using (AboutForm about = new AboutForm("Titre", "Sous-titre", "Copyright", info, "Contrat", "contrat.pdf"))
        {
            about.Show();
            Assert.Equal("Nom : Jean Martin", Field<Label>(about, "licenceNameLabel").Text);
            Assert.Equal("Société : Martin SARL", Field<Label>(about, "licenceCompanyLabel").Text);
            Assert.Equal("Numéro : SN-7", Field<Label>(about, "licenceNumberLabel").Text);
            // WINDOW_SIZE_CPU alone makes the type a demonstration licence.
            Assert.Equal("Licence de démonstration", Field<Label>(about, "licenceTypeLabel").Text);
            Assert.True(Field<Label>(about, "licenceNameLabel").Visible);
        }
        using (AboutForm about = new AboutForm())
        {
            about.SetVersionInfo("Version 1.0.0.0 " + about.GetBitness());
            about.Show();
            Assert.False(Field<Label>(about, "licenceNameLabel").Visible);
            // GetBitness gives the pointer size in bits: 8 bytes gives "64 bits" and 4 bytes gives
            // "32 bits".
            Assert.Equal("Version 1.0.0.0 " + IntPtr.Size * 8 + " bits", Field<Label>(about, "versionInfoLabel").Text);
            Field<Button>(about, "closeButton").PerformClick();
            // The close button hides the box.
            Assert.False(about.Visible);
        }
    }
}
