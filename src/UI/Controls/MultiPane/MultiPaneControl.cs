using System.Windows.Forms;

namespace valbeDor.UI.Controls.MultiPane
{
    /// <summary>
    /// Holds <see cref="MultiPanePage"/> pages and shows only the selected one, filling the control.
    /// </summary>
    public class MultiPaneControl : Control
    {
        private MultiPanePage _selectedPage;

        public MultiPanePage SelectedPage
        {
            get { return _selectedPage; }
            set
            {
                _selectedPage = value;
                foreach (Control page in Controls)
                {
                    page.Visible = page == value;
                }
            }
        }

        /// <summary>
        /// Each added page fills the control; the first one is shown until a page is selected.
        /// </summary>
        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            e.Control.Dock = DockStyle.Fill;
            if (_selectedPage == null)
            {
                SelectedPage = (MultiPanePage)e.Control;
            }
            else
            {
                e.Control.Visible = false;
            }
        }
    }
}
