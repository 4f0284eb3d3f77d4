using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using Microsoft.Win32;
using rennero;

/// <summary>
/// Regles verifiees sur une licence lue et sur cette machine ; une methode par regle.
/// </summary>
public sealed class CheckResults
{
    private LicenceFileReader reader;
    private List<string> failedEntries = new List<string>();

    /// <summary>
    /// Prend la licence lue et teste ses entrees *TEST_ sur cette machine.
    /// </summary>
    public void Load(LicenceFileReader licence)
    {
        this.reader = licence;
        this.failedEntries.Clear();
        foreach (ConfigEntry entry in licence.GetEntries())
        {
            if (!EntryHolds(entry))
            {
                this.failedEntries.Add(entry.GetName() + " : " + entry.GetPath());
            }
        }
    }

    public bool AllowsDemo() { return this.Grants("DEMO"); }
    public bool AllowsLocked() { return this.Grants("LOCKED"); }
    public bool AllowsTrialExtended() { return this.Grants("TRIAL"); }
    public bool AllowsSupport() { return this.Grants("SUPPORT"); }
    public bool AllowsPersonal() { return this.Grants("PERSONAL"); }
    public bool AllowsProfessional() { return this.Grants("PROFESSIONAL"); }
    public bool AllowsNetworkLicence() { return this.Grants("NETWORK"); }
    public bool AllowsOffline() { return this.Grants("OFFLINE"); }
    public bool AllowsExpired() { return this.Grants("EXPIRED"); }
    public bool AllowsBeta() { return this.Grants("BETA"); }
    public bool AllowsEducation() { return this.Grants("EDUCATION"); }
    public bool AllowsUnlimited() { return this.Grants("UNLIMITED"); }
    public bool AllowsDebugBuild() { return this.Grants("DEBUG"); }
    public bool AllowsContactInfo() { return this.Grants("CONTACT"); }

    /// <summary>
    /// Le fichier de licence existe.
    /// </summary>
    public bool IsIntegrityValid()
    {
        return File.Exists(this.reader.GetFilePath());
    }

    /// <summary>
    /// Un numero de serie est donne.
    /// </summary>
    public bool IsRegistrationValid()
    {
        return !string.IsNullOrEmpty(this.reader.GetSerialNumber());
    }

    /// <summary>
    /// Pas de droit MACHINE=, ou un qui nomme cette machine.
    /// </summary>
    public bool IsMachineValid()
    {
        List<string> machines = this.GrantValues("MACHINE");
        return machines.Count == 0 || machines.Exists(m => string.Equals(m, Environment.MachineName, StringComparison.OrdinalIgnoreCase));
    }

    /// <summary>
    /// Droit VERSION=n compare a la version majeure du programme : -1, 0 ou 1 (0 sans droit).
    /// </summary>
    public int CompareVersion()
    {
        List<string> versions = this.GrantValues("VERSION");
        if (versions.Count == 0)
        {
            return 0;
        }
        int major = Assembly.GetExecutingAssembly().GetName().Version.Major;
        int version;
        return int.TryParse(versions[0], NumberStyles.Integer, CultureInfo.InvariantCulture, out version) ? Math.Sign(version.CompareTo(major)) : 0;
    }

    /// <summary>
    /// Date limite (aaaammjj) nulle ou pas encore passee.
    /// </summary>
    public bool IsDateValid()
    {
        LicenceInfo info = new LicenceInfo(this.reader);
        return this.reader.GetTimeLimit() == 0 || (info.wx() == en.Date && info.wy() >= DateTime.Today);
    }

    /// <summary>
    /// Toutes les entrees *TEST_ tiennent sur cette machine.
    /// </summary>
    public bool IsModuleValid()
    {
        return this.failedEntries.Count == 0;
    }

    /// <summary>
    /// Une ligne par entree en echec, vide sans echec.
    /// </summary>
    public string GetMessage()
    {
        return string.Join(Environment.NewLine, this.failedEntries.ToArray());
    }

    /// <summary>
    /// Pas de limite de postes, ou pas plus d'utilisateurs que de postes.
    /// </summary>
    public bool IsUserCountValid()
    {
        return this.reader.GetSeatCount() == 0 || this.reader.GetUserCount() <= this.reader.GetSeatCount();
    }

    /// <summary>
    /// Pas une licence reseau, ou un droit SERVER= donne.
    /// </summary>
    public bool IsServerValid()
    {
        return !this.reader.IsNetworkLicence() || this.GrantValues("SERVER").Count > 0;
    }

    /// <summary>
    /// La date d'ecriture du fichier n'est pas dans le futur.
    /// </summary>
    public bool IsClockValid()
    {
        return File.GetLastWriteTime(this.reader.GetFilePath()) <= DateTime.Now;
    }

    private bool Grants(string name)
    {
        return this.reader.GetFeatures().Exists(f => string.Equals(f.Trim(), name, StringComparison.OrdinalIgnoreCase));
    }

    private List<string> GrantValues(string name)
    {
        List<string> values = new List<string>();
        foreach (string feature in this.reader.GetFeatures())
        {
            int separator = feature.IndexOf('=');
            if (separator > 0 && string.Equals(feature.Substring(0, separator).Trim(), name, StringComparison.OrdinalIgnoreCase))
            {
                values.Add(feature.Substring(separator + 1).Trim());
            }
        }
        return values;
    }

    private static bool EntryHolds(ConfigEntry entry)
    {
        string path = entry.GetPath();
        switch (entry.GetKind())
        {
            case EntryKind.File:
                return File.Exists(path);
            case EntryKind.Folder:
                return Directory.Exists(path);
            case EntryKind.RegistryKey:
                return OpenRegistryKey(path) != null;
            default:
                int separator = path.LastIndexOf('\\');
                RegistryKey key = separator > 0 ? OpenRegistryKey(path.Substring(0, separator)) : null;
                return key != null && key.GetValue(path.Substring(separator + 1)) != null;
        }
    }

    /// <summary>
    /// Ouvre une cle donnee par son chemin complet (HKEY_LOCAL_MACHINE\...).
    /// </summary>
    private static RegistryKey OpenRegistryKey(string path)
    {
        int separator = path.IndexOf('\\');
        string hive = (separator < 0 ? path : path.Substring(0, separator)).ToUpperInvariant();
        string subKey = separator < 0 ? string.Empty : path.Substring(separator + 1);
        RegistryKey root;
        switch (hive)
        {
            case "HKEY_LOCAL_MACHINE": root = Registry.LocalMachine; break;
            case "HKEY_CURRENT_USER": root = Registry.CurrentUser; break;
            case "HKEY_CLASSES_ROOT": root = Registry.ClassesRoot; break;
            case "HKEY_USERS": root = Registry.Users; break;
            case "HKEY_CURRENT_CONFIG": root = Registry.CurrentConfig; break;
            default: return null;
        }
        return subKey.Length == 0 ? root : root.OpenSubKey(subKey);
    }
}
