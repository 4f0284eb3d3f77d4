using System;

namespace rennero.common
{
    /// <summary>
    /// Un outil de la liste d'AtlTools.
    /// </summary>
    [Serializable]
    public class AtlTool
    {
        // Nom affiche dans la liste et le menu
        public string m_Nom;
    }
}
