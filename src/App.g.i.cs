#pragma warning disable 1591

namespace BusinessObjectValidation {
    
    
    /// <summary>
    /// App
    /// </summary>
    public partial class App : System.Windows.Application {
        [System.Diagnostics.DebuggerNonUserCode()]
        public void InitializeComponent() {
            this.StartupUri = new System.Uri("Window1.xaml", System.UriKind.Relative);
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.STAThreadAttribute()]
        public static void Main() {
            BusinessObjectValidation.App app = new BusinessObjectValidation.App();
            app.InitializeComponent();
            app.Run();
        }
    }
}

#pragma warning restore 1591
