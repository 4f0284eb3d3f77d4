using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Onglets servant de pages : la rangee d'onglets peut etre cachee.
/// </summary>
public sealed class PageTabControl : TabControl
{
    private bool tabsVisible = true;

    /// <summary>
    /// Affiche ou cache la rangee d'onglets ; cachee, les pages couvrent tout le controle.
    /// </summary>
    public void SetTabsVisible(bool value)
    {
        this.tabsVisible = value;
        foreach (TabPage page in this.TabPages)
        {
            page.Bounds = this.DisplayRectangle;
        }
    }

    public override Rectangle DisplayRectangle
    {
        get
        {
            return this.tabsVisible ? base.DisplayRectangle : new Rectangle(Point.Empty, this.ClientSize);
        }
    }
}
