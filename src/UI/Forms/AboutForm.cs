/*
 * Modal About dialog that implements IAboutView. ActivateView shows it with ShowDialog, and
 * ShowState fills both labels from the executing assembly's product attribute and version.
 */
using System.Reflection;
using System.Windows.Forms;
using valbeDor.UI.Views;

namespace valbeDor.UI.Forms
{
    internal partial class AboutForm : Form, IAboutView
    {
        internal AboutForm()
        {
            Icon = AppProperties.Resources.app;
            InitializeComponent();
        }

        public void ActivateView()
        {
            ShowDialog();
        }

        public void ShowState()
        {
            Assembly assembly = Assembly.GetExecutingAssembly();
            var product = (AssemblyProductAttribute)System.Attribute.GetCustomAttribute(assembly, typeof(AssemblyProductAttribute));
            // Falls back to the assembly's simple name when it carries no
            // AssemblyProductAttribute.
            lblProduct.Text = product != null ? product.Product : assembly.GetName().Name;
            lblVersion.Text = "Version " + assembly.GetName().Version;
        }
    }
}
