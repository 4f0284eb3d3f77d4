/// <summary>
/// Pages du verificateur, une par onglet de CheckerForm.
/// </summary>
public enum PageState
{
    Begin,
    Loading,
    Analysing,
    Results,
    NoErrors,
    ConfigError
}
