/*
 * Silverlight user control whose constructor only loads the layout declared in its paired XAML.
 */
using System.Windows.Controls;

namespace Locator.Silverlight.Client.UserSettings.Wizard
{
    public partial class WizardControl : UserControl
    {
        public WizardControl()
        {
            InitializeComponent();
        }
    }
}
