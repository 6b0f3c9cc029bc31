namespace DralaRa
{
    partial class frmEditPicture
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEditPicture));
            this.panel1 = new System.Windows.Forms.Panel();
            this.picZoomBox = new System.Windows.Forms.PictureBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnZoomN = new System.Windows.Forms.Button();
            this.btn90Right = new System.Windows.Forms.Button();
            this.btnFlipX = new System.Windows.Forms.Button();
            this.btn90Left = new System.Windows.Forms.Button();
            this.btnFlipY = new System.Windows.Forms.Button();
            this.btnLeft = new System.Windows.Forms.Button();
            this.btnZoomP = new System.Windows.Forms.Button();
            this.Slider_UD = new System.Windows.Forms.TrackBar();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picZoomBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Slider_UD)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.picZoomBox);
            this.panel1.Location = new System.Drawing.Point(9, 9);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(552, 345);
            this.panel1.TabIndex = 4;
            // 
            // picZoomBox
            // 
            this.picZoomBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picZoomBox.Location = new System.Drawing.Point(0, 0);
            this.picZoomBox.Margin = new System.Windows.Forms.Padding(0);
            this.picZoomBox.Name = "picZoomBox";
            this.picZoomBox.Size = new System.Drawing.Size(169, 99);
            this.picZoomBox.TabIndex = 1;
            this.picZoomBox.TabStop = false;
            this.picZoomBox.Paint += new System.Windows.Forms.PaintEventHandler(this.picZoomBox_Paint);
            this.picZoomBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picZoomBox_MouseDown);
            this.picZoomBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picZoomBox_MouseMove);
            // 
            // btnCancel
            // 
            this.btnCancel.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Location = new System.Drawing.Point(13, 424);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 38);
            this.btnCancel.TabIndex = 34;
            this.btnCancel.Text = "انصراف";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOk.Location = new System.Drawing.Point(12, 380);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 38);
            this.btnOk.TabIndex = 33;
            this.btnOk.Text = "تایید";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnZoomN
            // 
            this.btnZoomN.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnZoomN.Image = global::DralaRa.Properties.Resources._0721;
            this.btnZoomN.Location = new System.Drawing.Point(311, 423);
            this.btnZoomN.Name = "btnZoomN";
            this.btnZoomN.Size = new System.Drawing.Size(65, 65);
            this.btnZoomN.TabIndex = 35;
            this.btnZoomN.UseVisualStyleBackColor = true;
            this.btnZoomN.Click += new System.EventHandler(this.btnZoomN_Click);
            // 
            // btn90Right
            // 
            this.btn90Right.FlatAppearance.BorderSize = 0;
            this.btn90Right.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn90Right.Image = ((System.Drawing.Image)(resources.GetObject("btn90Right.Image")));
            this.btn90Right.Location = new System.Drawing.Point(180, 369);
            this.btn90Right.Name = "btn90Right";
            this.btn90Right.Size = new System.Drawing.Size(48, 48);
            this.btn90Right.TabIndex = 14;
            this.btn90Right.UseVisualStyleBackColor = true;
            this.btn90Right.Click += new System.EventHandler(this.btn90Right_Click);
            // 
            // btnFlipX
            // 
            this.btnFlipX.FlatAppearance.BorderSize = 0;
            this.btnFlipX.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFlipX.Image = ((System.Drawing.Image)(resources.GetObject("btnFlipX.Image")));
            this.btnFlipX.Location = new System.Drawing.Point(113, 423);
            this.btnFlipX.Name = "btnFlipX";
            this.btnFlipX.Size = new System.Drawing.Size(48, 48);
            this.btnFlipX.TabIndex = 18;
            this.btnFlipX.UseVisualStyleBackColor = true;
            this.btnFlipX.Click += new System.EventHandler(this.btnFlipX_Click);
            // 
            // btn90Left
            // 
            this.btn90Left.FlatAppearance.BorderSize = 0;
            this.btn90Left.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn90Left.Image = ((System.Drawing.Image)(resources.GetObject("btn90Left.Image")));
            this.btn90Left.Location = new System.Drawing.Point(113, 369);
            this.btn90Left.Name = "btn90Left";
            this.btn90Left.Size = new System.Drawing.Size(48, 48);
            this.btn90Left.TabIndex = 13;
            this.btn90Left.UseVisualStyleBackColor = true;
            this.btn90Left.Click += new System.EventHandler(this.btn90Left_Click);
            // 
            // btnFlipY
            // 
            this.btnFlipY.FlatAppearance.BorderSize = 0;
            this.btnFlipY.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFlipY.Image = ((System.Drawing.Image)(resources.GetObject("btnFlipY.Image")));
            this.btnFlipY.Location = new System.Drawing.Point(180, 423);
            this.btnFlipY.Name = "btnFlipY";
            this.btnFlipY.Size = new System.Drawing.Size(48, 48);
            this.btnFlipY.TabIndex = 19;
            this.btnFlipY.UseVisualStyleBackColor = true;
            this.btnFlipY.Click += new System.EventHandler(this.btnFlipY_Click);
            // 
            // btnLeft
            // 
            this.btnLeft.FlatAppearance.BorderSize = 0;
            this.btnLeft.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLeft.Image = ((System.Drawing.Image)(resources.GetObject("btnLeft.Image")));
            this.btnLeft.Location = new System.Drawing.Point(228, 366);
            this.btnLeft.Name = "btnLeft";
            this.btnLeft.Size = new System.Drawing.Size(48, 48);
            this.btnLeft.TabIndex = 13;
            this.btnLeft.UseVisualStyleBackColor = true;
            // 
            // btnZoomP
            // 
            this.btnZoomP.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnZoomP.Image = global::DralaRa.Properties.Resources._0488;
            this.btnZoomP.Location = new System.Drawing.Point(405, 423);
            this.btnZoomP.Name = "btnZoomP";
            this.btnZoomP.Size = new System.Drawing.Size(65, 65);
            this.btnZoomP.TabIndex = 36;
            this.btnZoomP.UseVisualStyleBackColor = true;
            this.btnZoomP.Click += new System.EventHandler(this.btnZoomP_Click);
            // 
            // Slider_UD
            // 
            this.Slider_UD.LargeChange = 2;
            this.Slider_UD.Location = new System.Drawing.Point(290, 372);
            this.Slider_UD.Minimum = 1;
            this.Slider_UD.Name = "Slider_UD";
            this.Slider_UD.Size = new System.Drawing.Size(207, 45);
            this.Slider_UD.TabIndex = 37;
            this.Slider_UD.Value = 1;
            this.Slider_UD.Scroll += new System.EventHandler(this.Slider_UD_ValueChanged);
            // 
            // frmEditPicture
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.PowderBlue;
            this.ClientSize = new System.Drawing.Size(573, 500);
            this.Controls.Add(this.btnZoomP);
            this.Controls.Add(this.btnZoomN);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btn90Right);
            this.Controls.Add(this.btnFlipX);
            this.Controls.Add(this.btn90Left);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btnFlipY);
            this.Controls.Add(this.Slider_UD);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmEditPicture";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmEditPicture_Load);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picZoomBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Slider_UD)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox picZoomBox;
        private System.Windows.Forms.Button btn90Left;
        private System.Windows.Forms.Button btn90Right;
        private System.Windows.Forms.Button btnLeft;
        private System.Windows.Forms.Button btnFlipX;
        private System.Windows.Forms.Button btnFlipY;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnZoomN;
        private System.Windows.Forms.Button btnZoomP;
        private System.Windows.Forms.TrackBar Slider_UD;
    }
}
