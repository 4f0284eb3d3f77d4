using System;
using System.Windows;
namespace rennero.cr {
    public sealed class App : System.Windows.Application {
        /// <summary>
        /// rennero.cr.App
        /// </summary>

        public App() {
        }

        /// <summary>
        /// Closing the main window ends Run, so Startup saves the options even while help is open.
        /// </summary>
        public void InitializeComponent() {
            this.ShutdownMode = ShutdownMode.OnMainWindowClose;
        }
        
        /// <summary>
        /// Application Entry Point.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.STAThreadAttribute()]
        public static void Main() {
            rennero.cr.App app = new rennero.cr.App();
            app.Run();
        }
    }
}
