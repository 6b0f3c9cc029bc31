using System;
using System.Windows.Forms;

namespace DralaRa
{
    /// <summary>
    /// Asks for a password and leaves it in clsGlobalVar.Enter_password; Cancel leaves it as it
    /// was, which the callers set to null.
    /// </summary>
    public partial class frmPassword : Form
    {
        public frmPassword()
        {
            InitializeComponent();
            clsChangeLanguage cls_ChangeLanguage = new clsChangeLanguage(this);
            cls_ChangeLanguage.ChangeFormLanguage();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            clsGlobalVar.Enter_password = txtPassword.Text;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
