using System;
using System.Drawing;
using System.Windows.Forms;

namespace DralaRa
{
    /// <summary>
    /// Lets the user pick an image file for a new picture object and leaves it in
    /// clsGlobalVar.Bmp; Cancel leaves Bmp null.
    /// </summary>
    public partial class frmLogo : Form
    {
        Bitmap picked;

        public frmLogo()
        {
            InitializeComponent();
            clsChangeLanguage cls_ChangeLanguage = new clsChangeLanguage(this);
            cls_ChangeLanguage.ChangeFormLanguage();
            clsGlobalVar.Bmp = null;
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = "Images|*.bmp;*.png;*.jpg;*.jpeg;*.gif|*.*|*.*";
            if (dlg.ShowDialog() == DialogResult.OK)
                LoadPicture(dlg.FileName);
        }

        void LoadPicture(string file)
        {
            // An ordinary 32-bit copy: a 1-bit or other indexed file can't take SetPixel in frmEditPicture.
            picked = new Bitmap(new Bitmap(file));
            picLogo.Image = picked;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            clsGlobalVar.Bmp = picked;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
