namespace DralaRa
{
    partial class frmSendWay : System.Windows.Forms.Form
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
            this.label1 = new System.Windows.Forms.Label();
            this.rdbSerialPort = new System.Windows.Forms.RadioButton();
            this.rdbMemory = new System.Windows.Forms.RadioButton();
            this.btnOk = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new System.Drawing.Point(80, 12);
            this.label1.Name = "label1";
            this.label1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label1.Size = new System.Drawing.Size(140, 19);
            this.label1.TabIndex = 0;
            this.label1.Text = "تعیین روش ارسال";
            // 
            // rdbSerialPort
            // 
            this.rdbSerialPort.AutoSize = true;
            this.rdbSerialPort.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdbSerialPort.Checked = true;
            this.rdbSerialPort.Location = new System.Drawing.Point(90, 45);
            this.rdbSerialPort.Name = "rdbSerialPort";
            this.rdbSerialPort.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rdbSerialPort.Size = new System.Drawing.Size(120, 22);
            this.rdbSerialPort.TabIndex = 1;
            this.rdbSerialPort.TabStop = true;
            this.rdbSerialPort.Text = "پورت سریال";
            this.rdbSerialPort.UseVisualStyleBackColor = true;
            // 
            // rdbMemory
            // 
            this.rdbMemory.AutoSize = true;
            this.rdbMemory.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdbMemory.Location = new System.Drawing.Point(90, 75);
            this.rdbMemory.Name = "rdbMemory";
            this.rdbMemory.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rdbMemory.Size = new System.Drawing.Size(120, 22);
            this.rdbMemory.TabIndex = 2;
            this.rdbMemory.Text = "حافظه جانبی";
            this.rdbMemory.UseVisualStyleBackColor = true;
            // 
            // btnOk
            // 
            this.btnOk.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOk.Location = new System.Drawing.Point(112, 115);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 38);
            this.btnOk.TabIndex = 3;
            this.btnOk.Text = "تایید";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // frmSendWay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(300, 170);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.rdbMemory);
            this.Controls.Add(this.rdbSerialPort);
            this.Controls.Add(this.label1);
            this.AcceptButton = this.btnOk;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSendWay";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RadioButton rdbSerialPort;
        private System.Windows.Forms.RadioButton rdbMemory;
        private System.Windows.Forms.Button btnOk;
    }
}
