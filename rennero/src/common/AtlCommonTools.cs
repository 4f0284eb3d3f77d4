using System;
using System.Reflection;
using System.Windows.Forms;

namespace rennero.common
{
    /// <summary>
    /// Outils communs aux programmes.
    /// </summary>
    public static class AtlCommonTools
    {
        /// <summary>
        /// Version de l'assemblage, sous la forme majeure.mineure.build.revision.
        /// </summary>
        public static string GetAssemblyVersion(Assembly assembly)
        {
            return assembly.GetName().Version.ToString();
        }

        /// <summary>
        /// Message d'avertissement : titre et message, au nom de l'application, devant la fenetre owner.
        /// </summary>
        public static void AtlMessageBoxWarning(string title, string message, string application, IntPtr owner)
        {
            MessageBox.Show(NativeWindow.FromHandle(owner), title + Environment.NewLine + Environment.NewLine + message, application, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }
}
