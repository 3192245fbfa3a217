namespace EVA2
{
	partial class SOM2
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.txtDATA = new System.Windows.Forms.TextBox();
			this.lblLENGTH = new System.Windows.Forms.Label();
			this.txtLENGTH = new System.Windows.Forms.TextBox();
			this.lblSENS = new System.Windows.Forms.Label();
			this.txtSENS = new System.Windows.Forms.TextBox();
			this.btnSOM = new System.Windows.Forms.Button();
			this.ListBox1 = new System.Windows.Forms.ListBox();
			this.btnCLR = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// txtDATA
			// 
			this.txtDATA.AcceptsReturn = true;
			this.txtDATA.Location = new System.Drawing.Point(12, 12);
			this.txtDATA.Multiline = true;
			this.txtDATA.Name = "txtDATA";
			this.txtDATA.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtDATA.Size = new System.Drawing.Size(260, 303);
			this.txtDATA.TabIndex = 0;
			// 
			// lblLENGTH
			// 
			this.lblLENGTH.AutoSize = true;
			this.lblLENGTH.Location = new System.Drawing.Point(12, 325);
			this.lblLENGTH.Name = "lblLENGTH";
			this.lblLENGTH.Size = new System.Drawing.Size(62, 13);
			this.lblLENGTH.TabIndex = 1;
			this.lblLENGTH.Text = "Grid length:";
			// 
			// txtLENGTH
			// 
			this.txtLENGTH.Location = new System.Drawing.Point(100, 322);
			this.txtLENGTH.Name = "txtLENGTH";
			this.txtLENGTH.Size = new System.Drawing.Size(60, 20);
			this.txtLENGTH.TabIndex = 2;
			this.txtLENGTH.Text = "10";
			// 
			// lblSENS
			// 
			this.lblSENS.AutoSize = true;
			this.lblSENS.Location = new System.Drawing.Point(12, 351);
			this.lblSENS.Name = "lblSENS";
			this.lblSENS.Size = new System.Drawing.Size(60, 13);
			this.lblSENS.TabIndex = 3;
			this.lblSENS.Text = "Sensitivity:";
			// 
			// txtSENS
			// 
			this.txtSENS.Location = new System.Drawing.Point(100, 348);
			this.txtSENS.Name = "txtSENS";
			this.txtSENS.Size = new System.Drawing.Size(60, 20);
			this.txtSENS.TabIndex = 4;
			this.txtSENS.Text = "0.001";
			// 
			// btnSOM
			// 
			this.btnSOM.Location = new System.Drawing.Point(197, 322);
			this.btnSOM.Name = "btnSOM";
			this.btnSOM.Size = new System.Drawing.Size(75, 23);
			this.btnSOM.TabIndex = 5;
			this.btnSOM.Text = "Run";
			this.btnSOM.UseVisualStyleBackColor = true;
			this.btnSOM.Click += new System.EventHandler(this.btnSOM_Click);
			// 
			// ListBox1
			// 
			this.ListBox1.FormattingEnabled = true;
			this.ListBox1.HorizontalScrollbar = true;
			this.ListBox1.Location = new System.Drawing.Point(284, 12);
			this.ListBox1.Name = "ListBox1";
			this.ListBox1.Size = new System.Drawing.Size(290, 303);
			this.ListBox1.TabIndex = 6;
			// 
			// btnCLR
			// 
			this.btnCLR.Location = new System.Drawing.Point(499, 322);
			this.btnCLR.Name = "btnCLR";
			this.btnCLR.Size = new System.Drawing.Size(75, 23);
			this.btnCLR.TabIndex = 7;
			this.btnCLR.Text = "Clear";
			this.btnCLR.UseVisualStyleBackColor = true;
			this.btnCLR.Click += new System.EventHandler(this.btnCLR_Click);
			// 
			// SOM2
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(586, 380);
			this.Controls.Add(this.txtDATA);
			this.Controls.Add(this.lblLENGTH);
			this.Controls.Add(this.txtLENGTH);
			this.Controls.Add(this.lblSENS);
			this.Controls.Add(this.txtSENS);
			this.Controls.Add(this.btnSOM);
			this.Controls.Add(this.ListBox1);
			this.Controls.Add(this.btnCLR);
			this.Name = "SOM2";
			this.Text = "Self-Organising Map";
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.TextBox txtDATA;
		private System.Windows.Forms.Label lblLENGTH;
		private System.Windows.Forms.TextBox txtLENGTH;
		private System.Windows.Forms.Label lblSENS;
		private System.Windows.Forms.TextBox txtSENS;
		private System.Windows.Forms.Button btnSOM;
		private System.Windows.Forms.ListBox ListBox1;
		private System.Windows.Forms.Button btnCLR;
	}
}
