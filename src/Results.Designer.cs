namespace DCB
{
	partial class Results
	{
		private System.ComponentModel.IContainer components = null;

		private System.Windows.Forms.Label lbltitle;
		private System.Windows.Forms.RichTextBox memo;
		private System.Windows.Forms.Button btsave;
		private System.Windows.Forms.Button btclose;
		private System.Windows.Forms.Label say;
		private System.Windows.Forms.Label lblhm;
		private System.Windows.Forms.CheckBox cbdisp;
		private System.Windows.Forms.SaveFileDialog saved;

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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Results));
			this.lbltitle = new System.Windows.Forms.Label();
			this.memo = new System.Windows.Forms.RichTextBox();
			this.btsave = new System.Windows.Forms.Button();
			this.btclose = new System.Windows.Forms.Button();
			this.say = new System.Windows.Forms.Label();
			this.lblhm = new System.Windows.Forms.Label();
			this.cbdisp = new System.Windows.Forms.CheckBox();
			this.saved = new System.Windows.Forms.SaveFileDialog();
			this.SuspendLayout();
			// 
			// lbltitle
			// 
			this.lbltitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lbltitle.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbltitle.Location = new System.Drawing.Point(17, 9);
			this.lbltitle.Name = "lbltitle";
			this.lbltitle.Size = new System.Drawing.Size(589, 30);
			this.lbltitle.TabIndex = 3;
			this.lbltitle.Text = "-";
			this.lbltitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// memo
			// 
			this.memo.BackColor = System.Drawing.Color.BlanchedAlmond;
			this.memo.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.memo.Location = new System.Drawing.Point(17, 52);
			this.memo.Name = "memo";
			this.memo.ReadOnly = true;
			this.memo.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
			this.memo.Size = new System.Drawing.Size(589, 526);
			this.memo.TabIndex = 0;
			this.memo.Text = "";
			this.memo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.k_down);
			this.memo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.k_up);
			// 
			// btsave
			// 
			this.btsave.Location = new System.Drawing.Point(516, 601);
			this.btsave.Name = "btsave";
			this.btsave.Size = new System.Drawing.Size(90, 27);
			this.btsave.TabIndex = 1;
			this.btsave.Text = "&Save";
			this.btsave.UseVisualStyleBackColor = true;
			this.btsave.Click += new System.EventHandler(this.btsave_Click);
			// 
			// btclose
			// 
			this.btclose.Location = new System.Drawing.Point(396, 601);
			this.btclose.Name = "btclose";
			this.btclose.Size = new System.Drawing.Size(90, 27);
			this.btclose.TabIndex = 2;
			this.btclose.Text = "&Close";
			this.btclose.UseVisualStyleBackColor = true;
			this.btclose.Click += new System.EventHandler(this.btclose_Click);
			// 
			// say
			// 
			this.say.AutoSize = true;
			this.say.Location = new System.Drawing.Point(167, 606);
			this.say.Name = "say";
			this.say.Size = new System.Drawing.Size(0, 16);
			this.say.TabIndex = 7;
			// 
			// lblhm
			// 
			this.lblhm.AutoSize = true;
			this.lblhm.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.lblhm.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblhm.Location = new System.Drawing.Point(0, 637);
			this.lblhm.Name = "lblhm";
			this.lblhm.Size = new System.Drawing.Size(11, 15);
			this.lblhm.TabIndex = 8;
			this.lblhm.Text = "-";
			// 
			// cbdisp
			// 
			this.cbdisp.AutoSize = true;
			this.cbdisp.Location = new System.Drawing.Point(15, 605);
			this.cbdisp.Name = "cbdisp";
			this.cbdisp.Size = new System.Drawing.Size(129, 20);
			this.cbdisp.TabIndex = 3;
			this.cbdisp.Text = "&Display all details";
			this.cbdisp.UseVisualStyleBackColor = true;
			this.cbdisp.CheckedChanged += new System.EventHandler(this.cbdisp_CheckedChanged);
			// 
			// saved
			// 
			this.saved.Filter = "Text files|*.txt|All files|*.*";
			this.saved.OverwritePrompt = false;
			this.saved.Title = "Save results to...";
			// 
			// Results
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(623, 652);
			this.Controls.Add(this.cbdisp);
			this.Controls.Add(this.lblhm);
			this.Controls.Add(this.say);
			this.Controls.Add(this.btclose);
			this.Controls.Add(this.btsave);
			this.Controls.Add(this.memo);
			this.Controls.Add(this.lbltitle);
			this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.Name = "Results";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Results";
			this.Load += new System.EventHandler(this.Results_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.k_down);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
