using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DralaRa
{
    partial class frmSelectSystem : Form
    {
        //Form overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.btnOk = new System.Windows.Forms.Button();
            this.groupBox_SystemSelect = new System.Windows.Forms.GroupBox();
            this.rdbbtnSA802 = new System.Windows.Forms.RadioButton();
            this.rdbbtnSA805 = new System.Windows.Forms.RadioButton();
            this.rdbbtnSA720 = new System.Windows.Forms.RadioButton();
            this.rdbbtnSA710 = new System.Windows.Forms.RadioButton();
            this.rdbbtnSA860 = new System.Windows.Forms.RadioButton();
            this.rdbbtnSA800 = new System.Windows.Forms.RadioButton();
            this.rdbbtnSA720X = new System.Windows.Forms.RadioButton();
            this.groupBox_LanguageSelect = new System.Windows.Forms.GroupBox();
            this.rdbbtnTurkey = new System.Windows.Forms.RadioButton();
            this.rdbbtnDeutsch = new System.Windows.Forms.RadioButton();
            this.rdbbtnFarsi = new System.Windows.Forms.RadioButton();
            this.rdbbtnEnglish = new System.Windows.Forms.RadioButton();
            this.groupBox_SystemSelect.SuspendLayout();
            this.groupBox_LanguageSelect.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            this.btnOk.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOk.Location = new System.Drawing.Point(181, 499);
            this.btnOk.Margin = new System.Windows.Forms.Padding(4);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(105, 40);
            this.btnOk.TabIndex = 4;
            this.btnOk.Text = "Ok";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // groupBox_SystemSelect
            // 
            this.groupBox_SystemSelect.Controls.Add(this.rdbbtnSA802);
            this.groupBox_SystemSelect.Controls.Add(this.rdbbtnSA805);
            this.groupBox_SystemSelect.Controls.Add(this.rdbbtnSA720);
            this.groupBox_SystemSelect.Controls.Add(this.rdbbtnSA710);
            this.groupBox_SystemSelect.Controls.Add(this.rdbbtnSA860);
            this.groupBox_SystemSelect.Controls.Add(this.rdbbtnSA800);
            this.groupBox_SystemSelect.Controls.Add(this.rdbbtnSA720X);
            this.groupBox_SystemSelect.Location = new System.Drawing.Point(36, 32);
            this.groupBox_SystemSelect.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox_SystemSelect.Name = "groupBox_SystemSelect";
            this.groupBox_SystemSelect.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox_SystemSelect.Size = new System.Drawing.Size(487, 248);
            this.groupBox_SystemSelect.TabIndex = 98;
            this.groupBox_SystemSelect.TabStop = false;
            this.groupBox_SystemSelect.Text = "System Type";
            // 
            // rdbbtnSA802
            // 
            this.rdbbtnSA802.AutoSize = true;
            this.rdbbtnSA802.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.rdbbtnSA802.Location = new System.Drawing.Point(207, 186);
            this.rdbbtnSA802.Margin = new System.Windows.Forms.Padding(4);
            this.rdbbtnSA802.Name = "rdbbtnSA802";
            this.rdbbtnSA802.Size = new System.Drawing.Size(106, 33);
            this.rdbbtnSA802.TabIndex = 105;
            this.rdbbtnSA802.Text = "SA802";
            this.rdbbtnSA802.UseVisualStyleBackColor = true;
            this.rdbbtnSA802.CheckedChanged += new System.EventHandler(this.rdbbtnSA802_CheckedChanged);
            // 
            // rdbbtnSA805
            // 
            this.rdbbtnSA805.AutoSize = true;
            this.rdbbtnSA805.Checked = true;
            this.rdbbtnSA805.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.rdbbtnSA805.Location = new System.Drawing.Point(207, 134);
            this.rdbbtnSA805.Margin = new System.Windows.Forms.Padding(4);
            this.rdbbtnSA805.Name = "rdbbtnSA805";
            this.rdbbtnSA805.Size = new System.Drawing.Size(270, 33);
            this.rdbbtnSA805.TabIndex = 104;
            this.rdbbtnSA805.TabStop = true;
            this.rdbbtnSA805.Text = "SA805,SA806,SA810";
            this.rdbbtnSA805.UseVisualStyleBackColor = true;
            this.rdbbtnSA805.CheckedChanged += new System.EventHandler(this.rdbbtnSA805_CheckedChanged);
            // 
            // rdbbtnSA720
            // 
            this.rdbbtnSA720.AutoSize = true;
            this.rdbbtnSA720.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.rdbbtnSA720.Location = new System.Drawing.Point(13, 34);
            this.rdbbtnSA720.Margin = new System.Windows.Forms.Padding(4);
            this.rdbbtnSA720.Name = "rdbbtnSA720";
            this.rdbbtnSA720.Size = new System.Drawing.Size(106, 33);
            this.rdbbtnSA720.TabIndex = 103;
            this.rdbbtnSA720.Text = "SA720";
            this.rdbbtnSA720.UseVisualStyleBackColor = true;
            this.rdbbtnSA720.CheckedChanged += new System.EventHandler(this.rdbbtnSA720_CheckedChanged);
            // 
            // rdbbtnSA710
            // 
            this.rdbbtnSA710.AutoSize = true;
            this.rdbbtnSA710.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.rdbbtnSA710.Location = new System.Drawing.Point(13, 84);
            this.rdbbtnSA710.Margin = new System.Windows.Forms.Padding(4);
            this.rdbbtnSA710.Name = "rdbbtnSA710";
            this.rdbbtnSA710.Size = new System.Drawing.Size(106, 33);
            this.rdbbtnSA710.TabIndex = 102;
            this.rdbbtnSA710.Text = "SA710";
            this.rdbbtnSA710.UseVisualStyleBackColor = true;
            this.rdbbtnSA710.CheckedChanged += new System.EventHandler(this.rdbbtnSA710_CheckedChanged);
            // 
            // rdbbtnSA860
            // 
            this.rdbbtnSA860.AutoSize = true;
            this.rdbbtnSA860.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.rdbbtnSA860.Location = new System.Drawing.Point(207, 84);
            this.rdbbtnSA860.Margin = new System.Windows.Forms.Padding(4);
            this.rdbbtnSA860.Name = "rdbbtnSA860";
            this.rdbbtnSA860.Size = new System.Drawing.Size(106, 33);
            this.rdbbtnSA860.TabIndex = 101;
            this.rdbbtnSA860.Text = "SA860";
            this.rdbbtnSA860.UseVisualStyleBackColor = true;
            this.rdbbtnSA860.CheckedChanged += new System.EventHandler(this.rdbbtnSA860_CheckedChanged);
            // 
            // rdbbtnSA800
            // 
            this.rdbbtnSA800.AutoSize = true;
            this.rdbbtnSA800.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.rdbbtnSA800.Location = new System.Drawing.Point(207, 34);
            this.rdbbtnSA800.Margin = new System.Windows.Forms.Padding(4);
            this.rdbbtnSA800.Name = "rdbbtnSA800";
            this.rdbbtnSA800.Size = new System.Drawing.Size(188, 33);
            this.rdbbtnSA800.TabIndex = 100;
            this.rdbbtnSA800.Text = "SA800,SA820";
            this.rdbbtnSA800.UseVisualStyleBackColor = true;
            this.rdbbtnSA800.CheckedChanged += new System.EventHandler(this.rdbbtnSA800_CheckedChanged);
            // 
            // rdbbtnSA720X
            // 
            this.rdbbtnSA720X.AutoSize = true;
            this.rdbbtnSA720X.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.rdbbtnSA720X.Location = new System.Drawing.Point(13, 134);
            this.rdbbtnSA720X.Margin = new System.Windows.Forms.Padding(4);
            this.rdbbtnSA720X.Name = "rdbbtnSA720X";
            this.rdbbtnSA720X.Size = new System.Drawing.Size(124, 33);
            this.rdbbtnSA720X.TabIndex = 99;
            this.rdbbtnSA720X.Text = "SA720X";
            this.rdbbtnSA720X.UseVisualStyleBackColor = true;
            this.rdbbtnSA720X.Visible = false;
            // 
            // groupBox_LanguageSelect
            // 
            this.groupBox_LanguageSelect.Controls.Add(this.rdbbtnTurkey);
            this.groupBox_LanguageSelect.Controls.Add(this.rdbbtnDeutsch);
            this.groupBox_LanguageSelect.Controls.Add(this.rdbbtnFarsi);
            this.groupBox_LanguageSelect.Controls.Add(this.rdbbtnEnglish);
            this.groupBox_LanguageSelect.Location = new System.Drawing.Point(65, 324);
            this.groupBox_LanguageSelect.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox_LanguageSelect.Name = "groupBox_LanguageSelect";
            this.groupBox_LanguageSelect.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox_LanguageSelect.Size = new System.Drawing.Size(353, 167);
            this.groupBox_LanguageSelect.TabIndex = 99;
            this.groupBox_LanguageSelect.TabStop = false;
            this.groupBox_LanguageSelect.Text = "Language";
            // 
            // rdbbtnTurkey
            // 
            this.rdbbtnTurkey.AutoSize = true;
            this.rdbbtnTurkey.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.rdbbtnTurkey.Location = new System.Drawing.Point(228, 101);
            this.rdbbtnTurkey.Margin = new System.Windows.Forms.Padding(4);
            this.rdbbtnTurkey.Name = "rdbbtnTurkey";
            this.rdbbtnTurkey.Size = new System.Drawing.Size(116, 33);
            this.rdbbtnTurkey.TabIndex = 102;
            this.rdbbtnTurkey.Text = "Turkish";
            this.rdbbtnTurkey.UseVisualStyleBackColor = true;
            this.rdbbtnTurkey.CheckedChanged += new System.EventHandler(this.rdbbtnTurkey_CheckedChanged);
            // 
            // rdbbtnDeutsch
            // 
            this.rdbbtnDeutsch.AutoSize = true;
            this.rdbbtnDeutsch.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.rdbbtnDeutsch.Location = new System.Drawing.Point(19, 101);
            this.rdbbtnDeutsch.Margin = new System.Windows.Forms.Padding(4);
            this.rdbbtnDeutsch.Name = "rdbbtnDeutsch";
            this.rdbbtnDeutsch.Size = new System.Drawing.Size(125, 33);
            this.rdbbtnDeutsch.TabIndex = 101;
            this.rdbbtnDeutsch.Text = "Deutsch";
            this.rdbbtnDeutsch.UseVisualStyleBackColor = true;
            this.rdbbtnDeutsch.CheckedChanged += new System.EventHandler(this.rdbbtnDeutsch_CheckedChanged);
            // 
            // rdbbtnFarsi
            // 
            this.rdbbtnFarsi.AutoSize = true;
            this.rdbbtnFarsi.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.rdbbtnFarsi.Location = new System.Drawing.Point(228, 34);
            this.rdbbtnFarsi.Margin = new System.Windows.Forms.Padding(4);
            this.rdbbtnFarsi.Name = "rdbbtnFarsi";
            this.rdbbtnFarsi.Size = new System.Drawing.Size(82, 33);
            this.rdbbtnFarsi.TabIndex = 100;
            this.rdbbtnFarsi.Text = "فارسی";
            this.rdbbtnFarsi.UseVisualStyleBackColor = true;
            this.rdbbtnFarsi.CheckedChanged += new System.EventHandler(this.rdbbtnFarsi_CheckedChanged);
            // 
            // rdbbtnEnglish
            // 
            this.rdbbtnEnglish.AutoSize = true;
            this.rdbbtnEnglish.Checked = true;
            this.rdbbtnEnglish.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.rdbbtnEnglish.Location = new System.Drawing.Point(19, 34);
            this.rdbbtnEnglish.Margin = new System.Windows.Forms.Padding(4);
            this.rdbbtnEnglish.Name = "rdbbtnEnglish";
            this.rdbbtnEnglish.Size = new System.Drawing.Size(118, 33);
            this.rdbbtnEnglish.TabIndex = 99;
            this.rdbbtnEnglish.TabStop = true;
            this.rdbbtnEnglish.Text = "English";
            this.rdbbtnEnglish.UseVisualStyleBackColor = true;
            this.rdbbtnEnglish.CheckedChanged += new System.EventHandler(this.rdbbtnEnglish_CheckedChanged);
            // 
            // frmSelectSystem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 569);
            this.ControlBox = false;
            this.Controls.Add(this.groupBox_LanguageSelect);
            this.Controls.Add(this.groupBox_SystemSelect);
            this.Controls.Add(this.btnOk);
            this.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmSelectSystem";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Select System & Language";
            this.groupBox_SystemSelect.ResumeLayout(false);
            this.groupBox_SystemSelect.PerformLayout();
            this.groupBox_LanguageSelect.ResumeLayout(false);
            this.groupBox_LanguageSelect.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button btnOk;
        private GroupBox groupBox_SystemSelect;
        private RadioButton rdbbtnSA800;
        private RadioButton rdbbtnSA720X;
        private GroupBox groupBox_LanguageSelect;
        private RadioButton rdbbtnFarsi;
        private RadioButton rdbbtnEnglish;
        private RadioButton rdbbtnSA860;
        private RadioButton rdbbtnSA710;
        private RadioButton rdbbtnSA720;
        private RadioButton rdbbtnSA805;
        private RadioButton rdbbtnSA802;
        private RadioButton rdbbtnTurkey;
        private RadioButton rdbbtnDeutsch;
    }
}
