using System;
using System.IO;
using System.Windows.Forms;

namespace DralaRa
{
    /// <summary>
    /// Lets the user pick one of the removable drives and leaves its letter in DrvName; Cancel
    /// leaves DrvName as it was ("Z", no drive).
    /// </summary>
    public partial class frmSelectMMCDrive : Form
    {
        public frmSelectMMCDrive()
        {
            InitializeComponent();
            clsChangeLanguage cls_ChangeLanguage = new clsChangeLanguage(this);
            cls_ChangeLanguage.ChangeFormLanguage();
            foreach (DriveInfo d in DriveInfo.GetDrives())
            {
                if (d.DriveType == DriveType.Removable)
                    cmbBoxDrives.Items.Add(d.Name.Substring(0, 1));
            }
            if (cmbBoxDrives.Items.Count > 0)
                cmbBoxDrives.SelectedIndex = 0;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (cmbBoxDrives.SelectedIndex != -1)
                clsGlobalVar.DrvName = cmbBoxDrives.SelectedItem.ToString();
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
