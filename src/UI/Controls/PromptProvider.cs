using System;
using System.Drawing;
using System.Windows.Forms;

namespace valbeDor.UI.Controls
{
    /// <summary>
    /// Shows a grey prompt in an empty, unfocused TextBox. The prompt is a Label inside the box,
    /// so it never becomes the box's Text.
    /// </summary>
    static class PromptProvider
    {
        private const string PromptName = "prompt";

        internal static void SetPrompt(TextBox textBox, string prompt)
        {
            Label label = (Label)textBox.Controls[PromptName];
            if (label == null)
            {
                label = new Label();
                label.Name = PromptName;
                label.AutoSize = true;
                label.Location = new Point(1, 1);
                label.ForeColor = SystemColors.GrayText;
                label.Cursor = Cursors.IBeam;
                label.Click += delegate { textBox.Focus(); };
                EventHandler update = delegate
                {
                    label.BackColor = textBox.Enabled ? textBox.BackColor : SystemColors.Control;
                    label.Visible = textBox.Text.Length == 0 && !textBox.Focused;
                };
                textBox.TextChanged += update;
                textBox.GotFocus += update;
                textBox.LostFocus += update;
                textBox.EnabledChanged += update;
                textBox.BackColorChanged += update;
                textBox.Controls.Add(label);
                update(null, EventArgs.Empty);
            }
            label.Text = prompt;
        }
    }
}
