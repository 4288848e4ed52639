using System;
using System.Drawing;
using System.Windows.Forms;

namespace appTIIE
{
    /// <summary>
    /// Asks the board's password before data is sent. OK closes the dialog with DialogResult.OK
    /// only when the typed text equals SSenha; a wrong password is reported and the dialog stays
    /// open with the box cleared. Cancel closes it with DialogResult.Cancel.
    /// </summary>
    public class FormPassword : Form
    {
        private string sSenha = string.Empty;
        public string SSenha
        {
            get => sSenha;
            set => sSenha = value;
        }

        private int iPasswordSize = 4;
        public int IPasswordSize
        {
            get => iPasswordSize;
            set
            {
                iPasswordSize = value;
                // MaxLength limits what the user types; 0 (or less) means no limit.
                txtPassword.MaxLength = (value > 0) ? value : 32767;
            }
        }

        private Label lblPassword;
        private TextBox txtPassword;
        private Button btnOK;
        private Button btnCancel;

        public FormPassword()
        {
            InitializeComponent();
            IPasswordSize = iPasswordSize;

            Text = mTR("LembreteSenha");
            lblPassword.Text = mTR("Senha");
            btnOK.Text = "OK";
            btnCancel.Text = mTR("Cancelar");
        }

        private void InitializeComponent()
        {
            lblPassword = new Label { Name = "lblPassword", Location = new Point(12, 15), Size = new Size(236, 18) };
            txtPassword = new TextBox { Name = "txtPassword", Location = new Point(12, 36), Size = new Size(236, 20), PasswordChar = '*', TabIndex = 0 };
            // DialogResult stays None on btnOK: the click handler decides whether the dialog closes.
            btnOK = new Button { Name = "btnOK", Location = new Point(92, 70), Size = new Size(75, 25), TabIndex = 1 };
            btnCancel = new Button { Name = "btnCancel", Location = new Point(173, 70), Size = new Size(75, 25), TabIndex = 2, DialogResult = DialogResult.Cancel };
            btnOK.Click += new EventHandler(btnOK_Click);

            SuspendLayout();
            Name = "FormPassword";
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(260, 107);
            Controls.AddRange(new Control[] { lblPassword, txtPassword, btnOK, btnCancel });
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            ResumeLayout(false);
            PerformLayout();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (txtPassword.Text == (sSenha ?? string.Empty))
            {
                DialogResult = DialogResult.OK;
                return;
            }

            MessageBox.Show(this, mTR("SenhaIncorreta"), mTR("Atencao"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            txtPassword.Clear();
            txtPassword.Focus();
        }

        private string mTR(string sStr)
        {
            return ClassLanguages.RetornaMensagem(sStr);
        }
    }
}
