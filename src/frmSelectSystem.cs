/*
 * Asks for a device type and an interface language, writing each choice at once into clsGlobalVar
 * and the application settings. Every radio button handler makes both writes, and the language
 * handlers also relabel the form through ChangeLanguage. The settings reach disk only when OK
 * calls Save.
 */
using System;
using System.Windows.Forms;

namespace DralaRa
{
    public partial class frmSelectSystem : Form
    {
        public frmSelectSystem()
        {
            InitializeComponent();
            // The defaults are written here directly because the designer already checks the SA805
            // and English buttons, so the Checked assignments below change nothing and raise no
            // CheckedChanged.
            clsGlobalVar.Interface_Type = INTERFACE_TYPE_SELECT.INTERFACE_SA805;
            clsGlobalVar.System_Language = SA_Language.SA_ENGLISH;
            Properties.Settings.Default.InterfaceType = (int)clsGlobalVar.Interface_Type;
            Properties.Settings.Default.Language = (int)clsGlobalVar.System_Language;
            rdbbtnSA805.Checked = true;
            rdbbtnEnglish.Checked = true;
            // Called once here so the captions match the default language before any button is
            // clicked.
            ChangeLanguage();
        }

        /// <summary>
        /// Only Persian has its own captions; English, Turkish and Deutsch all show the English
        /// text set as defaults below.
        /// </summary>
        private void ChangeLanguage()
        {
            String st_1 = "Select System Type And Language";
            String st_2 = "Ok";
            String st_3 = "Select System Type";
            String st_4 = "Select Language";

            if (clsGlobalVar.System_Language == SA_Language.SA_PERSIAN)
            {
                st_1 = "انتخاب زبان و نوع دستگاه";
                st_2 = "تایید";
                st_3 = "انتخاب نوع دستگاه";
                st_4 = "انتخاب زبان";
            }

            groupBox_LanguageSelect.Text = st_4;
            groupBox_SystemSelect.Text = st_3;
            btnOk.Text = st_2;
            this.Text = st_1;
        }//end of void ChangeLanguage()

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Save persists ShowGrid together with the InterfaceType and Language values the
            // handlers have stored in the settings.
            Properties.Settings.Default.ShowGrid = true;
            Properties.Settings.Default.Save();
            this.Close();
        }//end of btnOk_Click method

        /// <summary>
        /// No handler tests Checked, and CheckedChanged is raised when a button is unchecked as
        /// well as when it is checked, so the stored type or language is whatever the last handler
        /// to run wrote.
        /// </summary>
        private void rdbbtnSA800_CheckedChanged(object sender, EventArgs e)
        {
            clsGlobalVar.Interface_Type = INTERFACE_TYPE_SELECT.INTERFACE_SA800;
            Properties.Settings.Default.InterfaceType = (int)clsGlobalVar.Interface_Type;
        }//end of private void rdbbtnSA800_CheckedChanged method

        private void rdbbtnSA860_CheckedChanged(object sender, EventArgs e)
        {
            clsGlobalVar.Interface_Type = INTERFACE_TYPE_SELECT.INTERFACE_SA860;
            Properties.Settings.Default.InterfaceType = (int)clsGlobalVar.Interface_Type;
        }//end of private void rdbbtnSA860_CheckedChanged method

        private void rdbbtnFarsi_CheckedChanged(object sender, EventArgs e)
        {
            clsGlobalVar.System_Language = SA_Language.SA_PERSIAN;
            Properties.Settings.Default.Language = (int)clsGlobalVar.System_Language;
            ChangeLanguage();
        }//end of rdbbtnFarsi_CheckedChanged method

        private void rdbbtnEnglish_CheckedChanged(object sender, EventArgs e)
        {
            clsGlobalVar.System_Language = SA_Language.SA_ENGLISH;
            Properties.Settings.Default.Language = (int)clsGlobalVar.System_Language;
            ChangeLanguage();
        }//end of void rdbbtnEnglish_CheckedChanged(object sender, EventArgs e)

        private void rdbbtnSA710_CheckedChanged(object sender, EventArgs e)
        {
            clsGlobalVar.Interface_Type = INTERFACE_TYPE_SELECT.INTERFACE_SA710;
            Properties.Settings.Default.InterfaceType = (int)clsGlobalVar.Interface_Type;
        }

        private void rdbbtnSA720_CheckedChanged(object sender, EventArgs e)
        {
            clsGlobalVar.Interface_Type = INTERFACE_TYPE_SELECT.INTERFACE_SA720;
            Properties.Settings.Default.InterfaceType = (int)clsGlobalVar.Interface_Type;
        }

        private void rdbbtnSA805_CheckedChanged(object sender, EventArgs e)
        {
            clsGlobalVar.Interface_Type = INTERFACE_TYPE_SELECT.INTERFACE_SA805;
            Properties.Settings.Default.InterfaceType = (int)clsGlobalVar.Interface_Type;
        }

        private void rdbbtnSA802_CheckedChanged(object sender, EventArgs e)
        {
            clsGlobalVar.Interface_Type = INTERFACE_TYPE_SELECT.INTERFACE_SA802;
            Properties.Settings.Default.InterfaceType = (int)clsGlobalVar.Interface_Type;
        }

        private void rdbbtnTurkey_CheckedChanged(object sender, EventArgs e)
        {
            // Turkish gets its own stored language value even though ChangeLanguage falls back to
            // English captions for it.
            clsGlobalVar.System_Language = SA_Language.SA_TURKISH;
            Properties.Settings.Default.Language = (int)clsGlobalVar.System_Language;
            ChangeLanguage();
        }

        private void rdbbtnDeutsch_CheckedChanged(object sender, EventArgs e)
        {
            clsGlobalVar.System_Language = SA_Language.SA_DEUTSCH;
            Properties.Settings.Default.Language = (int)clsGlobalVar.System_Language;
            ChangeLanguage();
        }
    }//end of public partial class frmSelectSystem : Form
}//end of namespace DralaRa
