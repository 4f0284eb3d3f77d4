/*
 * Each test writes a licence file, lets LicenceFileReader parse it with an empty key, and passes
 * the reader to CheckResults.Load before asserting one rule. The Check helper is the usual path,
 * but two tests also build a reader by hand without calling LoadFile: one for a file that does not
 * exist, and one for a file whose write time has been moved. A rule with no matching line in the
 * file is expected to pass, so an empty file is the baseline for each check.
 */
using System;
using System.IO;
using Microsoft.Win32;
using rennero;
using Xunit;

/// <summary>
/// The rules CheckResults computes from a licence file and this machine.
/// </summary>
public class CheckRulesTests : TestFiles
{
    private CheckResults Check(params string[] lines)
    {
        // The empty key means only lines without a bracketed key count.
        LicenceFileReader reader = new LicenceFileReader(Write("licence.lic", lines), string.Empty);
        reader.LoadFile();
        CheckResults checks = new CheckResults();
        checks.Load(reader);
        return checks;
    }

    [Fact]
    public void Grants_are_matched_by_name_ignoring_case()
    {
        CheckResults checks = Check("*WINDOW_TO_CLOSE=demo", "*WINDOW_TO_CLOSE=Trial", "*WINDOW_TO_CLOSE=CONTACT");
        Assert.True(checks.AllowsDemo());
        Assert.True(checks.AllowsTrialExtended());
        Assert.True(checks.AllowsContactInfo());
        Assert.False(checks.AllowsExpired());
        // Matching is on the whole value, so a longer word that starts with DEMO grants nothing.
        Assert.False(Check("*WINDOW_TO_CLOSE=DEMONSTRATION").AllowsDemo());
    }

    [Fact]
    public void Integrity_needs_the_file_and_registration_a_serial_number()
    {
        CheckResults checks = new CheckResults();
        // The reader points at a file that does not exist, so integrity and registration are both
        // expected to fail. Registration passes once an EDITOR line gives a serial number.
        checks.Load(new LicenceFileReader(Path.Combine(Folder, "missing.lic"), string.Empty));
        Assert.False(checks.IsIntegrityValid());
        Assert.False(checks.IsRegistrationValid());
        Assert.True(Check("*EDITOR=SN-1").IsRegistrationValid());
    }

    [Fact]
    public void The_machine_grant_must_name_this_machine()
    {
        Assert.True(Check().IsMachineValid());
        // Lowercasing the machine name shows that the comparison ignores case.
        Assert.True(Check("*WINDOW_TO_CLOSE=MACHINE=" + Environment.MachineName.ToLowerInvariant()).IsMachineValid());
        Assert.False(Check("*WINDOW_TO_CLOSE=MACHINE=another-machine").IsMachineValid());
    }

    [Fact]
    public void The_version_grant_is_compared_with_the_program_major_version()
    {
        int major = typeof(CheckResults).Assembly.GetName().Version.Major;
        Assert.Equal(0, Check().CompareVersion());
        Assert.Equal(0, Check("*WINDOW_TO_CLOSE=VERSION=" + major).CompareVersion());
        // With a program major version of 3, VERSION=2 gives -1 and VERSION=4 gives 1. A file
        // without the line gives 0, as if it matched.
        Assert.Equal(-1, Check("*WINDOW_TO_CLOSE=VERSION=" + (major - 1)).CompareVersion());
        Assert.Equal(1, Check("*WINDOW_TO_CLOSE=VERSION=" + (major + 1)).CompareVersion());
    }

    [Fact]
    public void The_time_limit_is_none_or_not_passed()
    {
        Assert.True(Check().IsDateValid());
        // Dates are written yyyyMMdd. The limit day itself is still valid, and only a day already
        // past fails.
        Assert.True(Check("*WINDOWS_SCAN_SIZE=" + DateTime.Today.ToString("yyyyMMdd")).IsDateValid());
        Assert.False(Check("*WINDOWS_SCAN_SIZE=" + DateTime.Today.AddDays(-1).ToString("yyyyMMdd")).IsDateValid());
    }

    [Fact]
    public void Users_may_not_outnumber_seats_unless_seats_are_unlimited()
    {
        // Without a WINDOW_SCAN_TIME line, any user count passes, even 50. With one, 5 against 5
        // passes and 6 against 5 fails.
        Assert.True(Check("*WINDOW_WAIT_TIME_APPLI=50").IsUserCountValid());
        Assert.True(Check("*WINDOW_SCAN_TIME=5", "*WINDOW_WAIT_TIME_APPLI=5").IsUserCountValid());
        Assert.False(Check("*WINDOW_SCAN_TIME=5", "*WINDOW_WAIT_TIME_APPLI=6").IsUserCountValid());
    }

    [Fact]
    public void A_network_licence_needs_a_server()
    {
        Assert.True(Check().IsServerValid());
        // A WINDOWS_SIZE_TMP line alone fails until a SERVER grant names a server.
        Assert.False(Check("*WINDOWS_SIZE_TMP").IsServerValid());
        Assert.True(Check("*WINDOWS_SIZE_TMP", "*WINDOW_TO_CLOSE=SERVER=licences").IsServerValid());
    }

    [Fact]
    public void A_licence_written_in_the_future_means_a_wrong_clock()
    {
        Assert.True(Check().IsClockValid());
        // Check() above wrote licence.lic in Folder, so this moves that file's write time two days
        // ahead before a fresh CheckResults reads it.
        File.SetLastWriteTime(Path.Combine(Folder, "licence.lic"), DateTime.Now.AddDays(2));
        CheckResults checks = new CheckResults();
        checks.Load(new LicenceFileReader(Path.Combine(Folder, "licence.lic"), string.Empty));
        Assert.False(checks.IsClockValid());
    }

    [Fact]
    public void Every_module_entry_must_hold_and_each_failure_is_one_message_line()
    {
        string present = Write("present.dll");
        // The registry key gives TEST_REGKEY and TEST_REGVALUE something real to find, and the
        // finally removes it even when an assertion fails.
        RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\RenneroTests");
        key.SetValue("Installed", "1");
        try
        {
            CheckResults ok = Check("*APPLI_TO_DETECT=Module", "*TEST_FILE=" + present, "*TEST_FOLDER=" + Folder,
                @"*TEST_REGKEY=HKEY_CURRENT_USER\Software\RenneroTests", @"*TEST_REGVALUE=HKEY_CURRENT_USER\Software\RenneroTests\Installed");
            Assert.True(ok.IsModuleValid());
            Assert.Equal(string.Empty, ok.GetMessage());

            // Five failures are expected: the missing file, a folder entry pointing at a file, the
            // missing key, the missing value, and the hive that does not exist. The first
            // TEST_FILE comes before any APPLI_TO_DETECT and adds no line, otherwise the split
            // would give six.
            CheckResults failed = Check("*TEST_FILE=/ignored/before/a/module", "*APPLI_TO_DETECT=Module",
                "*TEST_FILE=" + Path.Combine(Folder, "missing.dll"), "*TEST_FOLDER=" + present,
                @"*TEST_REGKEY=HKEY_CURRENT_USER\Software\RenneroTests\Missing", @"*TEST_REGVALUE=HKEY_CURRENT_USER\Software\RenneroTests\Missing",
                @"*TEST_REGKEY=NOHIVE\Software");
            Assert.False(failed.IsModuleValid());
            // Five parts from the split means the lines are joined by NewLine with nothing after
            // the last one.
            Assert.Equal(5, failed.GetMessage().Split(new[] { Environment.NewLine }, StringSplitOptions.None).Length);
            // Each line starts with the module name, then " : " and the entry's path.
            Assert.StartsWith("Module : " + Path.Combine(Folder, "missing.dll"), failed.GetMessage());
        }
        finally
        {
            Registry.CurrentUser.DeleteSubKeyTree(@"Software\RenneroTests");
        }
    }
}
