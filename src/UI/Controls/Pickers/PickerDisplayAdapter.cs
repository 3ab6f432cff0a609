using System;
using System.Drawing;
using System.Windows.Forms;

namespace valbeDor.UI.Controls.Pickers
{
    /// <summary>
    /// Shows the picker's value on a Ribbon drop-down button, which stays pressed while the
    /// drop-down is open.
    /// </summary>
    public class PickerDisplayAdapter : IPickerDisplayAdapter
    {
        RibbonMenuButton _button = CreateButton();

        public PickerDisplayAdapter()
        {
            _button.Arrow = RibbonMenuButton.RibbonArrow.ToDown;
            _button.KeepPress = true;
            _button.Click += delegate
            {
                if (DropDown != null)
                    DropDown(this, EventArgs.Empty);
            };
        }

        /// <summary>
        /// A transparent Ribbon button with the toolbar's hover and press colours.
        /// </summary>
        internal static RibbonMenuButton CreateButton()
        {
            RibbonMenuButton button = new RibbonMenuButton();
            button.BackColor = Color.Transparent;
            button.BaseColor = Color.Transparent;
            button.BaseStrokeColor = Color.Transparent;
            button.FlatAppearance.BorderSize = 0;
            button.FlatStyle = FlatStyle.Flat;
            button.ImageLocation = RibbonMenuButton.RibbonImageLocation.Left;
            button.OnColor = Color.FromArgb(255, 214, 78);
            button.OnStrokeColor = Color.FromArgb(196, 177, 118);
            button.PressColor = Color.FromArgb(255, 128, 0);
            button.PressStrokeColor = Color.FromArgb(128, 64, 0);
            button.Radius = 6;
            return button;
        }

        #region IPickerDisplayAdapter Members

        public event EventHandler DropDown;
        public event EventHandler<OwnerDrawTextEventArgs> OwnerDrawText;
        public event EventHandler<DrawIconEventArgs> DrawIcon;

        public Control DisplayControl
        {
            get { return _button; }
        }

        public void Adjust4CloseDropDown()
        {
            _button.IsPressed = false;
        }

        public virtual void InvalidateDisplay(object value)
        {
            _button.Text = value is DateTime ? ((DateTime)value).ToString("dd MMMM yyyy") : value.ToString();
        }

        #endregion
    }
}
