/*
 * Holds shared editor styles as a resource dictionary defined in markup.
 */
namespace DevExpress.Maui.Scheduler.Internal {
    public partial class CommonEditorStyles : Microsoft.Maui.Controls.ResourceDictionary {
        public CommonEditorStyles() {
            // Loads the resources declared in the paired XAML markup.
            InitializeComponent();
        }
    }
}
