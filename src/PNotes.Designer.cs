namespace DCB
{
    partial class PNotes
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PNotes));
            this.lbltitle = new System.Windows.Forms.Label();
            this.btcancel = new System.Windows.Forms.Button();
            this.btgo = new System.Windows.Forms.Button();
            this.lblhm = new System.Windows.Forms.Label();
            this.tblines = new System.Windows.Forms.TextBox();
            this.info = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lbltitle
            // 
            this.lbltitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbltitle.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbltitle.Location = new System.Drawing.Point(12, 9);
            this.lbltitle.Name = "lbltitle";
            this.lbltitle.Size = new System.Drawing.Size(420, 30);
            this.lbltitle.TabIndex = 23;
            this.lbltitle.Text = "-";
            this.lbltitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btcancel
            // 
            this.btcancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btcancel.Location = new System.Drawing.Point(195, 438);
            this.btcancel.Name = "btcancel";
            this.btcancel.Size = new System.Drawing.Size(95, 29);
            this.btcancel.TabIndex = 2;
            this.btcancel.Text = "&Cancel";
            this.btcancel.UseVisualStyleBackColor = true;
            this.btcancel.Click += new System.EventHandler(this.btcancel_Click);
            // 
            // btgo
            // 
            this.btgo.Enabled = false;
            this.btgo.Location = new System.Drawing.Point(309, 438);
            this.btgo.Name = "btgo";
            this.btgo.Size = new System.Drawing.Size(123, 29);
            this.btgo.TabIndex = 1;
            this.btgo.Text = "&Save Updates";
            this.btgo.UseVisualStyleBackColor = true;
            this.btgo.Click += new System.EventHandler(this.btgo_Click);
            // 
            // lblhm
            // 
            this.lblhm.AutoSize = true;
            this.lblhm.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblhm.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblhm.Location = new System.Drawing.Point(0, 480);
            this.lblhm.Name = "lblhm";
            this.lblhm.Size = new System.Drawing.Size(11, 15);
            this.lblhm.TabIndex = 29;
            this.lblhm.Text = "-";
            // 
            // tblines
            // 
            this.tblines.BackColor = System.Drawing.SystemColors.Window;
            this.tblines.Location = new System.Drawing.Point(12, 71);
            this.tblines.Multiline = true;
            this.tblines.Name = "tblines";
            this.tblines.Size = new System.Drawing.Size(420, 353);
            this.tblines.TabIndex = 0;
            this.tblines.TextChanged += new System.EventHandler(this.tblines_TextChanged);
            // 
            // info
            // 
            this.info.AutoSize = true;
            this.info.Location = new System.Drawing.Point(12, 53);
            this.info.Name = "info";
            this.info.Size = new System.Drawing.Size(12, 16);
            this.info.TabIndex = 31;
            this.info.Text = "-";
            // 
            // PNotes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btcancel;
            this.ClientSize = new System.Drawing.Size(445, 495);
            this.Controls.Add(this.info);
            this.Controls.Add(this.tblines);
            this.Controls.Add(this.btcancel);
            this.Controls.Add(this.btgo);
            this.Controls.Add(this.lblhm);
            this.Controls.Add(this.lbltitle);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PNotes";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PNotes";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.check_flag);
            this.Load += new System.EventHandler(this.PNotes_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lbltitle;
        private System.Windows.Forms.Button btcancel;
        private System.Windows.Forms.Button btgo;
        private System.Windows.Forms.Label lblhm;
        private System.Windows.Forms.TextBox tblines;
        private System.Windows.Forms.Label info;
    }
}
