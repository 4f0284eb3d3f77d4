/// <summary>
/// Probleme trouve dans une licence ; un par regle de CheckResults.
/// </summary>
public enum IssueKind
{
    Demo,
    Locked,
    TrialExtended,
    SupportEnabled,
    Personal,
    Professional,
    NetworkLicence,
    Offline,
    Expired,
    Integrity,
    Beta,
    Registration,
    Machine,
    VersionTooOld,
    VersionTooNew,
    Date,
    Education,
    Unlimited,
    Module,
    UserCount,
    Server,
    Clock,
    DebugBuild,
    Message,
    ContactInfo
}

/// <summary>
/// Etat affiche par l'icone d'un resultat.
/// </summary>
public enum ItemStatus
{
    Ok,
    Error,
    Info
}
