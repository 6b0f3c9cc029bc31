using System;
using System.Windows.Forms;

namespace DralaRa
{
    /// <summary>
    /// Shows which message frmMain is sending to the memory card; Cancel stops the sending, and
    /// the form closes by itself once _send_all goes false.
    /// </summary>
    public partial class frmSendAll : Form
    {
        public frmSendAll()
        {
            InitializeComponent();
            clsChangeLanguage cls_ChangeLanguage = new clsChangeLanguage(this);
            cls_ChangeLanguage.ChangeFormLanguage();
        }

        public void UpdateText()
        {
            lblMessage.Text = Lng.SearchText("  پیام شماره  ") + clsGlobalVar.MsgNumSendAll.ToString();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            clsGlobalVar.ExitFromSendAll = true;
            this.Close();
        }

        private void timer_Close_Tick(object sender, EventArgs e)
        {
            if (!clsGlobalVar._send_all)
                this.Close();
        }
    }
}
