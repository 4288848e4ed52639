using System;
using System.Drawing;
using System.Windows.Forms;

namespace appTIIE
{
    /// <summary>
    /// Changes the board's password. OK closes the dialog with DialogResult.OK only when the
    /// current password equals SPassword, the new one has 1 to 4 digits (so it fits the 16-bit
    /// value btnPassword_Click sends) and both new entries are equal; SPasswordOut then holds the
    /// new password. Otherwise the problem is reported and the dialog stays open.
    /// </summary>
    public class FormPasswordChange : Form
    {
        private const int iPasswordSize = 4;

        private string sPassword = string.Empty;
        public string SPassword
        {
            get => sPassword;
            set => sPassword = value;
        }

        private string sPasswordOut = string.Empty;
        public string SPasswordOut
        {
            get => sPasswordOut;
            set => sPasswordOut = value;
        }

        private Label lblPasswordCurrent;
        private Label lblPasswordNew;
        private Label lblPasswordConfirm;
        private TextBox txtPasswordCurrent;
        private TextBox txtPasswordNew;
        private TextBox txtPasswordConfirm;
        private Button btnOK;
        private Button btnCancel;

        public FormPasswordChange()
        {
            InitializeComponent();

            Text = mTR("AlterarSenha");
            lblPasswordCurrent.Text = mTR("SenhaAtual");
            lblPasswordNew.Text = mTR("NovaSenha");
            lblPasswordConfirm.Text = mTR("ConfirmaNovaSenha");
            btnOK.Text = "OK";
            btnCancel.Text = mTR("Cancelar");
        }

        private void InitializeComponent()
        {
            lblPasswordCurrent = NewLabel("lblPasswordCurrent", 15);
            txtPasswordCurrent = NewTextBox("txtPasswordCurrent", 36, 0);
            lblPasswordNew = NewLabel("lblPasswordNew", 66);
            txtPasswordNew = NewTextBox("txtPasswordNew", 87, 1);
            lblPasswordConfirm = NewLabel("lblPasswordConfirm", 117);
            txtPasswordConfirm = NewTextBox("txtPasswordConfirm", 138, 2);
            // DialogResult stays None on btnOK: the click handler decides whether the dialog closes.
            btnOK = new Button { Name = "btnOK", Location = new Point(92, 172), Size = new Size(75, 25), TabIndex = 3 };
            btnCancel = new Button { Name = "btnCancel", Location = new Point(173, 172), Size = new Size(75, 25), TabIndex = 4, DialogResult = DialogResult.Cancel };
            btnOK.Click += new EventHandler(btnOK_Click);

            SuspendLayout();
            Name = "FormPasswordChange";
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(260, 209);
            Controls.AddRange(new Control[] { lblPasswordCurrent, txtPasswordCurrent, lblPasswordNew, txtPasswordNew,
                lblPasswordConfirm, txtPasswordConfirm, btnOK, btnCancel });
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

        private static Label NewLabel(string sName, int iTop)
        {
            return new Label { Name = sName, Location = new Point(12, iTop), Size = new Size(236, 18) };
        }

        private static TextBox NewTextBox(string sName, int iTop, int iTab)
        {
            return new TextBox { Name = sName, Location = new Point(12, iTop), Size = new Size(236, 20), PasswordChar = '*', MaxLength = iPasswordSize, TabIndex = iTab };
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string sNew = txtPasswordNew.Text;

            if (txtPasswordCurrent.Text != (sPassword ?? string.Empty))
                Reject("SenhaIncorreta", txtPasswordCurrent);
            else if (!IsValidPassword(sNew))
                Reject("SenhaInvalida", txtPasswordNew);
            else if (sNew != txtPasswordConfirm.Text)
                Reject("SenhasDiferentes", txtPasswordNew);
            else
            {
                sPasswordOut = sNew;
                DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// 1 to 4 ASCII digits: at most 9999, which Convert.ToInt16 in btnPassword_Click accepts.
        /// </summary>
        private static bool IsValidPassword(string sValue)
        {
            if (string.IsNullOrEmpty(sValue) || sValue.Length > iPasswordSize)
                return false;
            foreach (char c in sValue)
                if (c < '0' || c > '9')
                    return false;
            return true;
        }

        /// <summary>
        /// Reports the problem and clears the wrong box (and, for the new password, its
        /// confirmation) so the user types it again there.
        /// </summary>
        private void Reject(string sKey, TextBox txtWrong)
        {
            MessageBox.Show(this, mTR(sKey), mTR("Atencao"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            txtWrong.Clear();
            if (txtWrong == txtPasswordNew)
                txtPasswordConfirm.Clear();
            txtWrong.Focus();
        }

        private string mTR(string sStr)
        {
            return ClassLanguages.RetornaMensagem(sStr);
        }
    }
}
