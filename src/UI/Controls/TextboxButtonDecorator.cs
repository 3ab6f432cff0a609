/*
 * Attaches a small button inside the right-hand edge of a TextBox and re-raises its clicks as
 * ButtonClick, with the decorator as sender. While the button is shown, the text box keeps a
 * 22-pixel far margin so typed text does not run under it. The Resize handler keeps the button
 * pinned to that edge, and EnforcePadding lets the owner reapply the margin after the text box
 * resets it.
 */
using System;
using System.Windows.Forms;

namespace valbeDor.UI.Controls
{
    class TextboxButtonDecorator
    {
        TextBox _textBox;
        Button _button;

        internal TextboxButtonDecorator(TextBox textBox)
        {
            _textBox = textBox;

            _button = new Button();
            _button.Size = new System.Drawing.Size(19, 18);
            _button.UseVisualStyleBackColor = true;
            // Places the 19-pixel-wide button inside the 22-pixel strip; a 120-pixel-wide box puts
            // it at Left 98.
            _button.Left = _textBox.Width - 22;
            _button.Top = -1;
            _button.Visible = true;

            // set the textbox padding to accommodate the button
            MarginProvider.FarMargin(_textBox, 22);
            _button.Cursor = Cursors.Arrow;
            _button.Click += new EventHandler(button_Click);

            _textBox.Controls.Add(_button);
            _textBox.Resize += new EventHandler(_textBox_Resize);
        }

        /// <summary>
        /// Enforces the padding that was set when the instance was created 
        /// </summary>
        /// <remarks>Needs to be called in 'response' to something like TextChanged because the 
        /// textbox insists on messing with its padding</remarks>
        internal void EnforcePadding()
        {
            MarginProvider.FarMargin(_textBox, 22);
        }

        internal event EventHandler ButtonClick;

        internal System.Drawing.Image ButtonImage
        {
            get { return _button.Image; }
            set { _button.Image = value; }
        }

        internal string ButtonText
        {
            get { return _button.Text; }
            set { _button.Text = value; }
        }

        internal bool ButtonVisible
        {
            get { return _button.Visible; }
            set
            {
                _button.Visible = value;

                // Hiding the button releases the reserved strip by setting the far margin to 0.
                int farMargin = (value) ? 22 : 0;

                MarginProvider.FarMargin(_textBox, farMargin);
            }
        }

        private void button_Click(object sender, EventArgs e)
        {
            if (ButtonClick != null)
            {
                ButtonClick(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Repeats the constructor's placement so the button follows the edge; at width 200 the
        /// button moves to Left 178.
        /// </summary>
        private void _textBox_Resize(object sender, EventArgs e)
        {
            _button.Left = _textBox.Width - 22;
        }
    }
}
