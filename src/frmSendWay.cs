using System;
using System.Windows.Forms;

namespace DralaRa
{
    /// <summary>
    /// Asks whether to send over the serial port or onto the memory card (send_via_serialport).
    /// </summary>
    public partial class frmSendWay : Form
    {
        public frmSendWay()
        {
            InitializeComponent();
            clsChangeLanguage cls_ChangeLanguage = new clsChangeLanguage(this);
            cls_ChangeLanguage.ChangeFormLanguage();
            clsGlobalVar.send_via_serialport = true;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            clsGlobalVar.send_via_serialport = rdbSerialPort.Checked;
            this.Close();
        }
    }
}
