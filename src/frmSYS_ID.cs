using System;
using System.Windows.Forms;

namespace DralaRa
{
    /// <summary>
    /// Asks for the printer's 14-character system id and leaves it in SysID; Cancel leaves it null.
    /// </summary>
    public partial class frmSYS_ID : Form
    {
        public frmSYS_ID()
        {
            InitializeComponent();
            clsChangeLanguage cls_ChangeLanguage = new clsChangeLanguage(this);
            cls_ChangeLanguage.ChangeFormLanguage();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (txtSysID.Text.Length != 14)
            {
                MessageBox.Show(Lng.SearchText("شماره سریال وارد شده اشتباه است."));
                return;
            }
            clsGlobalVar.SysID = txtSysID.Text;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
