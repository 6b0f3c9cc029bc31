/*
 * Picks the number a message is saved under. The constructor translates the form and preloads the
 * spinner from the shared clsGlobalVar.MessageNumber. OK writes the chosen number back and sets
 * OpenSaveChanged to true, while Cancel sets it to false; both then close the form.
 */
using System;
using System.Windows.Forms;

namespace DralaRa
{
    /// <summary>
    /// Asks for the number to save the message under: OK sets MessageNumber and OpenSaveChanged,
    /// Cancel clears OpenSaveChanged.
    /// </summary>
    public partial class frmSaveMessage : Form
    {
        public frmSaveMessage()
        {
            InitializeComponent();
            clsChangeLanguage cls_ChangeLanguage = new clsChangeLanguage(this);
            cls_ChangeLanguage.ChangeFormLanguage();
            // Maximum is set before Value because NumericUpDown rejects a Value above Maximum;
            // Math.Min caps a larger stored number, e.g. a cap of 99 with a stored 120 shows 99.
            intInputMessageNumber.Maximum = clsGlobalVar.MAX_MESSAGE_NUMBER;
            intInputMessageNumber.Value = Math.Min(clsGlobalVar.MessageNumber, clsGlobalVar.MAX_MESSAGE_NUMBER);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // The spinner's Value is a decimal, so it is cast back to int before being stored.
            clsGlobalVar.MessageNumber = (int)intInputMessageNumber.Value;
            clsGlobalVar.OpenSaveChanged = true;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            clsGlobalVar.OpenSaveChanged = false;
            this.Close();
        }
    }
}
