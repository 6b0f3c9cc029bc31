/*
 * Lets the user pick a stored message to open, or delete the files behind one. The load handler
 * and the delete handler both refresh the shared clsGlobalVar.AllMessageNames list and fill the
 * combo box in the same order, so a combo index is also an index into that list. OK, and Cancel
 * once the originally opened message has been deleted, hand the choice back through
 * clsGlobalVar.MessageNumber and clsGlobalVar.OpenSaveChanged. Deletion builds file names from
 * clsGlobalVar.Interface_Type and the message number.
 */
using System;
using System.Windows.Forms;
using System.IO;
namespace DralaRa
{
    public partial class frmLoadMessage : Form
    {
        /// <summary>
        /// Number of the message to preselect whenever the list is rebuilt.
        /// </summary>
        private int msg_num;
        /// <summary>
        /// Number the form was opened with; each deleted number is compared with it to set
        /// first_del.
        /// </summary>
        private int first;
        /// <summary>
        /// Set when the message in first is deleted and never cleared, so it changes what Cancel
        /// does for the rest of the form's life.
        /// </summary>
        private bool first_del;

        public frmLoadMessage(int m_num)
        {
            InitializeComponent();
            clsChangeLanguage cls_ChangeLanguage = new clsChangeLanguage(this);
            cls_ChangeLanguage.ChangeFormLanguage();
            // Both fields start equal: msg_num drives the selection, first drives the delete
            // check.
            msg_num = m_num;
            first = m_num;
        }
        private void frmLoadMessage_Load(object sender, EventArgs e)
        {
            cmbBoxListOfAllMessages.Items.Clear();
            // The list is refreshed before the loop so it reflects the files present now, and
            // items are added in list order so combo index i always maps to AllMessageNames[i].
            clsGlobalVar.GetAllMessageNames();
            for (int i = 0; i < clsGlobalVar.AllMessageNames.Count; i++)
            {
                cmbBoxListOfAllMessages.Items.Add("Message " + clsGlobalVar.AllMessageNames[i].ToString());
                // If msg_num is not in the list, nothing is selected and SelectedIndex stays -1,
                // which OK and Delete treat as no choice.
                if (clsGlobalVar.AllMessageNames[i] == msg_num)
                {
                    cmbBoxListOfAllMessages.SelectedIndex = i;
                }
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Both checks guard the indexing on the next line; with no selection OpenSaveChanged
            // is left as it was and the form just closes.
            if (clsGlobalVar.AllMessageNames.Count > 0 && cmbBoxListOfAllMessages.SelectedIndex != -1)
            {
                clsGlobalVar.MessageNumber = clsGlobalVar.AllMessageNames[cmbBoxListOfAllMessages.SelectedIndex];
                // A true OpenSaveChanged tells the caller to load the message now held in
                // MessageNumber.
                clsGlobalVar.OpenSaveChanged = true;//baray vaghti say mikhad payam ro baz konad bepokrafdaze oon
            }
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Once the opened message has been deleted, Cancel commits the current selection as OK
            // does, when there is one. Otherwise it reports no change.
            if (first_del == true && cmbBoxListOfAllMessages.SelectedIndex != -1)
            {
                clsGlobalVar.MessageNumber = clsGlobalVar.AllMessageNames[cmbBoxListOfAllMessages.SelectedIndex];
                clsGlobalVar.OpenSaveChanged = true;//agar payam poak shode be obtdaa rafte bashad
            }
            else
            {
                clsGlobalVar.OpenSaveChanged = false;
            }
            this.Close();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            int j = 0;
            String st, name;
            if (cmbBoxListOfAllMessages.SelectedIndex == -1)
            {
                return;
            }
            j = clsGlobalVar.AllMessageNames[cmbBoxListOfAllMessages.SelectedIndex];
            // Message number 0 is never deleted from here.
            if (j == 0)
            {
                return;
            }
            if (MessageBox.Show(Lng.SearchText("آیا میخواهید پیام مورد نظر حذف شود؟"), "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }
            // Recorded only after the user has confirmed and before any file is removed.
            if (j == first)
            {
                first_del = true;
            }
            // Files are looked for in a Messages folder under the process's current working
            // directory, not necessarily the executable's folder.
            st = Directory.GetCurrentDirectory() + @"\Messages\";
            if (clsGlobalVar.Interface_Type == INTERFACE_TYPE_SELECT.INTERFACE_SA720)
            {
                // Numbers below 10 get a leading zero: message 7 gives SA720_07.prj and message 12
                // gives SA720_12.prj; numbers of 100 or more are written in full.
                if (j < 10)
                {
                    name = "SA720_0" + j.ToString() + ".prj";
                }
                else
                {
                    name = "SA720_" + j.ToString() + ".prj";
                }
                // File.Delete raises no error for a file that does not exist, so a message missing
                // one of its files still has the others removed.
                File.Delete(st + name);
                if (j < 10)
                {
                    name = "SA720_0" + j.ToString() + ".bin";
                }
                else
                {
                    name = "SA720_" + j.ToString() + ".bin";
                }
                File.Delete(st + name);
                if (j < 10)
                {
                    name = "SA720_0" + j.ToString() + ".pic";
                }
                else
                {
                    name = "SA720_" + j.ToString() + ".pic";
                }
                File.Delete(st + name);
            }
            else if (clsGlobalVar.Interface_Type == INTERFACE_TYPE_SELECT.INTERFACE_SA710)
            {
                // The SA710 type removes only its .prj and .bin files.
                if (j < 10)
                {
                    name = "SA710_0" + j.ToString() + ".prj";
                }
                else
                {
                    name = "SA710_" + j.ToString() + ".prj";
                }
                File.Delete(st + name);
                if (j < 10)
                {
                    name = "SA710_0" + j.ToString() + ".bin";
                }
                else
                {
                    name = "SA710_" + j.ToString() + ".bin";
                }
                File.Delete(st + name);
            }
            else if (clsGlobalVar.Interface_Type == INTERFACE_TYPE_SELECT.INTERFACE_SA805)
            {
                // The SA805 type uses .zbin and .fbin in place of .bin, with no .pic file.
                if (j < 10)
                {
                    name = "SA805_0" + j.ToString() + ".prj";
                }
                else
                {
                    name = "SA805_" + j.ToString() + ".prj";
                }
                File.Delete(st + name);
                if (j < 10)
                {
                    name = "SA805_0" + j.ToString() + ".zbin";
                }
                else
                {
                    name = "SA805_" + j.ToString() + ".zbin";
                }
                File.Delete(st + name);
                if (j < 10)
                {
                    name = "SA805_0" + j.ToString() + ".fbin";
                }
                else
                {
                    name = "SA805_" + j.ToString() + ".fbin";
                }
                File.Delete(st + name);
            }
            else if (clsGlobalVar.Interface_Type == INTERFACE_TYPE_SELECT.INTERFACE_SA802)
            {
                // The SA802 type removes a .prj and .bin pair, as SA710 does.
                if (j < 10)
                {
                    name = "SA802_0" + j.ToString() + ".prj";
                }
                else
                {
                    name = "SA802_" + j.ToString() + ".prj";
                }
                File.Delete(st + name);
                if (j < 10)
                {
                    name = "SA802_0" + j.ToString() + ".bin";
                }
                else
                {
                    name = "SA802_" + j.ToString() + ".bin";
                }
                File.Delete(st + name);
            }
            else
            {
                // Every other interface type, SA800 and SA860 included, uses the SA800 prefix and
                // removes four files: .prj, .zbin, .fbin and .pic.
                if (j < 10)
                {
                    name = "SA800_0" + j.ToString() + ".prj";
                }
                else
                {
                    name = "SA800_" + j.ToString() + ".prj";
                }
                File.Delete(st + name);
                if (j < 10)
                {
                    name = "SA800_0" + j.ToString() + ".zbin";
                }
                else
                {
                    name = "SA800_" + j.ToString() + ".zbin";
                }
                File.Delete(st + name);
                if (j < 10)
                {
                    name = "SA800_0" + j.ToString() + ".fbin";
                }
                else
                {
                    name = "SA800_" + j.ToString() + ".fbin";
                }
                File.Delete(st + name);
                if (j < 10)
                {
                    name = "SA800_0" + j.ToString() + ".pic";
                }
                else
                {
                    name = "SA800_" + j.ToString() + ".pic";
                }
                File.Delete(st + name);
            }
            // Clearing the items also clears the selection, so after the rebuild only msg_num can
            // be reselected; if msg_num itself was deleted, nothing is selected and Cancel reports
            // no change until another message is picked.
            cmbBoxListOfAllMessages.Items.Clear();
            clsGlobalVar.GetAllMessageNames();
            for (int i = 0; i < clsGlobalVar.AllMessageNames.Count; i++)
            {
                cmbBoxListOfAllMessages.Items.Add("Message " + clsGlobalVar.AllMessageNames[i].ToString());
                if (clsGlobalVar.AllMessageNames[i] == msg_num)
                {
                    cmbBoxListOfAllMessages.SelectedIndex = i;
                }
            }
        }
    }
}
