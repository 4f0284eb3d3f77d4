using rennero;

/// <summary>
/// Un probleme trouve pour un produit, tel que la liste des resultats l'affiche.
/// </summary>
public sealed class ResultItem
{
    private IssueKind kind;
    private string name;
    private string detail;

    public void SetKind(IssueKind value)
    {
        this.kind = value;
    }

    public void SetName(string value)
    {
        this.name = value;
    }

    public void SetDetail(string value)
    {
        this.detail = value;
    }

    public string GetName()
    {
        return this.name;
    }

    public string GetDetail()
    {
        return this.detail;
    }

    /// <summary>
    /// Info pour les messages et les contacts, Erreur pour le reste.
    /// </summary>
    public ItemStatus GetStatus()
    {
        if (this.kind == IssueKind.Message || this.kind == IssueKind.ContactInfo)
        {
            return ItemStatus.Info;
        }
        return ItemStatus.Error;
    }

    /// <summary>
    /// Message court du probleme (ressource "Message" + type).
    /// </summary>
    public string GetMessage()
    {
        return rennero.Properties.Resources.ResourceManager.GetString("Message" + this.kind, rennero.Properties.Resources.Culture);
    }

    /// <summary>
    /// Description du probleme (ressource "Description" + type).
    /// </summary>
    public string GetDescription()
    {
        return rennero.Properties.Resources.ResourceManager.GetString("Description" + this.kind, rennero.Properties.Resources.Culture);
    }

    public string GetSupportUrl()
    {
        return UrlHelper.GetBaseUrl(false, null) + "/support/" + this.kind;
    }

    /// <summary>
    /// Produit a commander pour les problemes qu'un achat regle, sinon null.
    /// </summary>
    public string GetInvoiceReference()
    {
        switch (this.kind)
        {
            case IssueKind.Demo:
            case IssueKind.Expired:
            case IssueKind.TrialExtended:
            case IssueKind.UserCount:
                return this.name;
            default:
                return null;
        }
    }
}
