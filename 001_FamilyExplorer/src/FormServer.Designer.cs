using System;
using System.Drawing;
using System.Windows.Forms;

namespace FamilyExplorer
{
	partial class FormServer
	{
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// Disposes resources used by the form.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
            this.txtServerIp = new System.Windows.Forms.TextBox();
            this.txtServerPort = new System.Windows.Forms.TextBox();
            this.lblPort = new System.Windows.Forms.Label();
            this.radioBtnLan = new System.Windows.Forms.RadioButton();
            this.radioBtnInternet = new System.Windows.Forms.RadioButton();
            this.lb_ipAdress = new System.Windows.Forms.Label();
            this.btnTestDB = new System.Windows.Forms.Button();
            this.btnTestService = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // txtServerIp
            // 
            this.txtServerIp.BackColor = System.Drawing.Color.Pink;
            this.txtServerIp.Location = new System.Drawing.Point(282, 121);
            this.txtServerIp.Name = "txtServerIp";
            this.txtServerIp.Size = new System.Drawing.Size(219, 20);
            this.txtServerIp.TabIndex = 0;
            this.txtServerIp.TextChanged += new System.EventHandler(this.txtServerIp_TextChanged);
            // 
            // txtServerPort
            // 
            this.txtServerPort.BackColor = System.Drawing.Color.Pink;
            this.txtServerPort.Location = new System.Drawing.Point(282, 157);
            this.txtServerPort.Name = "txtServerPort";
            this.txtServerPort.Size = new System.Drawing.Size(219, 20);
            this.txtServerPort.TabIndex = 1;
            // 
            // lblPort
            // 
            this.lblPort.Location = new System.Drawing.Point(89, 150);
            this.lblPort.Name = "lblPort";
            this.lblPort.Size = new System.Drawing.Size(185, 27);
            this.lblPort.TabIndex = 3;
            this.lblPort.Text = "Server Port";
            // 
            // radioBtnLan
            // 
            this.radioBtnLan.Location = new System.Drawing.Point(282, 55);
            this.radioBtnLan.Name = "radioBtnLan";
            this.radioBtnLan.Size = new System.Drawing.Size(131, 30);
            this.radioBtnLan.TabIndex = 4;
            this.radioBtnLan.Text = "Lan";
            this.radioBtnLan.CheckedChanged += new System.EventHandler(this.radioBtnLan_CheckedChanged);
            this.radioBtnLan.Click += new System.EventHandler(this.radioBtnLan_Click);
            // 
            // radioBtnInternet
            // 
            this.radioBtnInternet.Location = new System.Drawing.Point(282, 83);
            this.radioBtnInternet.Name = "radioBtnInternet";
            this.radioBtnInternet.Size = new System.Drawing.Size(121, 30);
            this.radioBtnInternet.TabIndex = 5;
            this.radioBtnInternet.Text = "Internet";
            this.radioBtnInternet.Click += new System.EventHandler(this.radioBtnLan_Click);
            // 
            // lb_ipAdress
            // 
            this.lb_ipAdress.Location = new System.Drawing.Point(89, 114);
            this.lb_ipAdress.Name = "lb_ipAdress";
            this.lb_ipAdress.Size = new System.Drawing.Size(185, 27);
            this.lb_ipAdress.TabIndex = 6;
            this.lb_ipAdress.Text = "IP Address";
            // 
            // btnTestDB
            // 
            this.btnTestDB.Location = new System.Drawing.Point(59, 195);
            this.btnTestDB.Name = "btnTestDB";
            this.btnTestDB.Size = new System.Drawing.Size(122, 40);
            this.btnTestDB.TabIndex = 7;
            this.btnTestDB.Text = "Test Server Database";
            this.btnTestDB.UseVisualStyleBackColor = true;
            this.btnTestDB.Click += new System.EventHandler(this.btnTestDB_Click);
            // 
            // btnTestService
            // 
            this.btnTestService.Location = new System.Drawing.Point(191, 195);
            this.btnTestService.Name = "btnTestService";
            this.btnTestService.Size = new System.Drawing.Size(122, 40);
            this.btnTestService.TabIndex = 8;
            this.btnTestService.Text = "Test Thumbnail Service";
            this.btnTestService.UseVisualStyleBackColor = true;
            this.btnTestService.Click += new System.EventHandler(this.btnTestService_Click);
            // 
            // FormServer
            // 
            this.ClientSize = new System.Drawing.Size(533, 434);
            this.Controls.Add(this.btnTestService);
            this.Controls.Add(this.btnTestDB);
            this.Controls.Add(this.lb_ipAdress);
            this.Controls.Add(this.radioBtnInternet);
            this.Controls.Add(this.radioBtnLan);
            this.Controls.Add(this.lblPort);
            this.Controls.Add(this.txtServerPort);
            this.Controls.Add(this.txtServerIp);
            this.Name = "FormServer";
            this.Load += new System.EventHandler(this.FormServer_Load);
            this.Text = "Family Explorer Settings";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormServer_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
		private System.Windows.Forms.TextBox txtServerIp;
		private System.Windows.Forms.TextBox txtServerPort;
		private System.Windows.Forms.Label lblPort;
		private System.Windows.Forms.RadioButton radioBtnLan;
		private System.Windows.Forms.RadioButton radioBtnInternet;
		private System.Windows.Forms.Label lb_ipAdress;
		private System.Windows.Forms.Button btnTestDB;
		private System.Windows.Forms.Button btnTestService;
	}
}
