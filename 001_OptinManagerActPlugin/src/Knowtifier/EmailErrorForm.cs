/*
 * A 500 by 300 dialog whose read-only, scrollable text box fills the window. SetTitle sets the
 * window caption and SetContent sets the text shown.
 */
using System.Windows.Forms;

namespace Knowtifier.UI.Forms
{
    // Shows the log of a send that failed.
    public class EmailErrorForm : Form
    {
        private readonly TextBox contentTextBox = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill };

        public EmailErrorForm()
        {
            Size = new System.Drawing.Size(500, 300);
            // CenterParent is honoured by ShowDialog, but a form opened with Show ignores it.
            StartPosition = FormStartPosition.CenterParent;
            Controls.Add(contentTextBox);
        }

        public void SetTitle(string title)
        {
            Text = title;
        }

        public void SetContent(string content)
        {
            contentTextBox.Text = content;
        }
    }
}
