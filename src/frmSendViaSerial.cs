/*
 * Collects a 15-digit serial typed as three five-character parts and checks it in three steps: not
 * empty, digits only, then each part exactly five long. It stores the parts in
 * clsGlobalVar.InkSerial1..InkSerial3 only if every check passes. A failed check shows a
 * translated message and keeps the dialog open, and Cancel closes it without storing anything.
 */
using System;
using System.Windows.Forms;

namespace DralaRa
{
    /// <summary>
    /// Asks for the 15-digit ink serial number in three boxes of five digits and leaves them in
    /// InkSerial1..InkSerial3; Cancel leaves them null.
    /// </summary>
    public partial class frmSendViaSerial : Form
    {
        public frmSendViaSerial()
        {
            InitializeComponent();
            clsChangeLanguage cls_ChangeLanguage = new clsChangeLanguage(this);
            cls_ChangeLanguage.ChangeFormLanguage();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Joining the boxes lets the empty and digit checks run once over all input; an empty
            // result means all three boxes are blank.
            string serial = txtSerial1.Text + txtSerial2.Text + txtSerial3.Text;
            if (serial.Length == 0)
            {
                MessageBox.Show(Lng.SearchText("لطفا شماره سریال را وارد کنید"));
                return;
            }
            foreach (char c in serial)
            {
                // Comparing against '0'..'9' accepts only ASCII digits, so other digit characters
                // such as Persian numerals fail here too.
                if (c < '0' || c > '9')
                {
                    MessageBox.Show(Lng.SearchText("برای شماره سریال فقط از ارقام استفاده کنید.\n مانند 72093324"));
                    return;
                }
            }
            // The earlier checks pass short parts, so each box's length is tested on its own; e.g.
            // "12345", "1234", "12345" gets this far and fails here.
            if (txtSerial1.Text.Length != 5 || txtSerial2.Text.Length != 5 || txtSerial3.Text.Length != 5)
            {
                MessageBox.Show(Lng.SearchText("شماره سریال 15 رقم میباشد ، لطفا بطور صحیح وارد نمایید"));
                return;
            }
            clsGlobalVar.InkSerial1 = txtSerial1.Text;
            clsGlobalVar.InkSerial2 = txtSerial2.Text;
            clsGlobalVar.InkSerial3 = txtSerial3.Text;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
