using System;
using System.Drawing;
using System.Windows.Forms;

namespace PelriTo
{
    /// <summary>A prompt for one line of text (a password when a password character is given).</summary>
    public class InputBox : Form
    {
        public enum InputBoxResult { Ok, Cancel }

        readonly Label lblPrompt = new Label { Location = new Point(12, 12), AutoSize = true };
        readonly TextBox txtInput = new TextBox { Location = new Point(12, 36), Width = 260, Name = "txtInput" };
        readonly Button bttnOk = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(116, 68), Name = "bttnOk" };
        readonly Button bttnCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(197, 68), Name = "bttnCancel" };

        public InputBox()
        {
            Text = "CalriMex Online";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = false;
            ClientSize = new Size(284, 103);
            Controls.AddRange(new Control[] { lblPrompt, txtInput, bttnOk, bttnCancel });
            AcceptButton = bttnOk;
            CancelButton = bttnCancel;
        }

        public InputBoxResult Show(string prompt, char passwordChar)
        {
            lblPrompt.Text = prompt;
            txtInput.PasswordChar = passwordChar;
            return ShowDialog() == DialogResult.OK ? InputBoxResult.Ok : InputBoxResult.Cancel;
        }

        public string GetInputString() { return txtInput.Text; }
    }

    /// <summary>Shows the rows of one table of a table backup.</summary>
    public class FrmTableVisualizer : Form
    {
        public FrmTableVisualizer(System.Data.DataTable table)
        {
            Text = table.TableName;
            ClientSize = new Size(640, 400);
            Controls.Add(new DataGridView { Dock = DockStyle.Fill, DataSource = table, ReadOnly = true, AllowUserToAddRows = false });
        }
    }
}
