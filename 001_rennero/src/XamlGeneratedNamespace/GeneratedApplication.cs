using System;
using System.Windows;
namespace XamlGeneratedNamespace {
    public sealed class GeneratedApplication : System.Windows.Application {
        /// <summary>
        /// XamlGeneratedNamespace.GeneratedApplication
        /// </summary>

        public GeneratedApplication() {
        }
        
        /// <summary>
        /// Application Entry Point.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.STAThreadAttribute()]
        public static void Main() {
            XamlGeneratedNamespace.GeneratedApplication app = new XamlGeneratedNamespace.GeneratedApplication();
            app.Run();
        }
    }
}
