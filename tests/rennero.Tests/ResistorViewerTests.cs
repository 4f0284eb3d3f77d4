/*
 * Tests the resistor band arithmetic and the options file, with no window involved. Each test gets
 * its own temporary folder from TestFiles, which is deleted afterwards. The options tests save
 * with Enregistrer and then read the file back through a new OptionsCR and Ouvrir.
 */
using System;
using System.IO;
using System.Threading;
using rennero.cr;
using rennero.cr.core;
using Xunit;

/// <summary>
/// The Resistor Viewer's non-WPF logic: its options file and the resistance values.
/// </summary>
public class ResistorViewerTests : TestFiles
{
    [Fact]
    public void Bands_give_the_value_and_the_value_gives_the_bands_back()
    {
        Resistance resistance = new Resistance();
        // Two digits and a power of ten: 47 × 10^2 = 4700, and a negative multiplier scales down,
        // so 47 × 10^-2 = 0.47.
        Assert.Equal(4700, resistance.Valeur(4, 7, 2));
        Assert.Equal(0.47, resistance.Valeur(4, 7, -2));

        int premier, deuxieme, multiplicateur;
        Assert.True(resistance.Decomposer(4700, out premier, out deuxieme, out multiplicateur));
        Assert.Equal(new[] { 4, 7, 2 }, new[] { premier, deuxieme, multiplicateur });
        Assert.True(resistance.Decomposer(0.47, out premier, out deuxieme, out multiplicateur));
        Assert.Equal(new[] { 4, 7, -2 }, new[] { premier, deuxieme, multiplicateur });
        // 1000 comes back as 10 × 10^2, so the first band is 1 and not 0.
        Assert.True(resistance.Decomposer(1000, out premier, out deuxieme, out multiplicateur));
        Assert.Equal(new[] { 1, 0, 2 }, new[] { premier, deuxieme, multiplicateur });
        // 99.96 has no exact two-digit form, so only the round trip is checked: its bands rebuild
        // to 100.
        Assert.True(resistance.Decomposer(99.96, out premier, out deuxieme, out multiplicateur));
        Assert.Equal(100, resistance.Valeur(premier, deuxieme, multiplicateur));

        // Zero, negative, very small and very large values are refused with false.
        Assert.False(resistance.Decomposer(0, out premier, out deuxieme, out multiplicateur));
        Assert.False(resistance.Decomposer(-10, out premier, out deuxieme, out multiplicateur));
        Assert.False(resistance.Decomposer(0.05, out premier, out deuxieme, out multiplicateur));
        Assert.False(resistance.Decomposer(1e12, out premier, out deuxieme, out multiplicateur));
    }

    [Fact]
    public void Options_start_from_defaults_and_are_saved_and_reopened()
    {
        string file = Path.Combine(Folder, "options.xml");
        OptionsCR options = new OptionsCR(file);
        // No file has been read yet, so the constructor's defaults are in place and flagged as
        // such.
        Assert.True(options.m_IsDefaultLoaded);
        Assert.Equal(1, options.m_DerniereTolerance);
        Assert.Equal(new[] { false, true, true, true, true, false }, options.m_AffichageSeries);
        // The default language is FR only under the fr-FR culture, and US otherwise.
        Assert.Equal(Thread.CurrentThread.CurrentCulture.Name == "fr-FR" ? "FR" : "US", options.m_Langue);

        options.m_DerniereValeur = 4700;
        options.m_DerniereTolerance = 3;
        options.m_PremierPlan = true;
        options.Enregistrer();

        OptionsCR reopened = new OptionsCR(file).Ouvrir();
        Assert.False(reopened.m_IsDefaultLoaded);
        Assert.Equal(4700, reopened.m_DerniereValeur);
        Assert.Equal(3, reopened.m_DerniereTolerance);
        Assert.True(reopened.m_PremierPlan);

        // Saving again over an existing file replaces the earlier value.
        reopened.m_DerniereValeur = 220;
        reopened.Enregistrer();
        Assert.Equal(220, new OptionsCR(file).Ouvrir().m_DerniereValeur);
    }

    [Fact]
    public void A_missing_or_broken_options_file_reopens_defaults()
    {
        Assert.True(new OptionsCR(Path.Combine(Folder, "missing.xml")).Ouvrir().m_IsDefaultLoaded);
        // Truncated XML is read as defaults rather than as a partial file, so m_DerniereValeur
        // stays 0.
        string broken = Write("broken.xml", "<OptionsCR><m_DerniereValeur>");
        OptionsCR reopened = new OptionsCR(broken).Ouvrir();
        Assert.True(reopened.m_IsDefaultLoaded);
        Assert.Equal(0, reopened.m_DerniereValeur);
    }

    [Fact]
    public void Five_series_flags_from_an_older_file_become_the_six_default_flags()
    {
        string file = Path.Combine(Folder, "options.xml");
        OptionsCR options = new OptionsCR(file);
        // This stands in for an older file with five flags. On reopening, the five flags are
        // replaced by the six defaults, not extended.
        options.m_AffichageSeries = new[] { true, true, true, true, true };
        options.Enregistrer();
        Assert.Equal(new[] { false, true, true, true, true, false }, new OptionsCR(file).Ouvrir().m_AffichageSeries);
    }

    [Fact]
    public void Options_go_to_the_roaming_profile_when_their_folder_cannot_be_written()
    {
        string roaming = Path.Combine(Folder, "roaming");
        string before = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
        // Pointing XDG_CONFIG_HOME at the test folder keeps the fallback save inside it, which the
        // StartsWith check confirms.
        Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", roaming);
        try
        {
            // This folder does not exist, so the save cannot go beside it and is written to the
            // roaming path built below.
            OptionsCR options = new OptionsCR(Path.Combine(Folder, "no-such-folder", "options.xml"));
            options.m_DerniereValeur = 47;
            options.Enregistrer();
            string saved = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "atlence", "rennero.resistorViewer.options.xml");
            Assert.StartsWith(roaming, saved);
            Assert.Equal(47, new OptionsCR(saved).Ouvrir().m_DerniereValeur);
        }
        finally
        {
            // The variable is shared by the whole process, so it is restored even when an
            // assertion fails.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", before);
        }
    }
}
