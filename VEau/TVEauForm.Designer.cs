namespace VEau
{
	public partial class TVEauForm
	{
		public VarCom10.TVToolBar ClientToolBar;
		public System.Windows.Forms.ToolStripButton BackToolButton;
		public System.Windows.Forms.ToolStripButton DetailToolButton;
		public System.Windows.Forms.ToolStripButton SaveButton;
		public System.Windows.Forms.ToolStripButton PrintButton;
		public System.Windows.Forms.ToolStripButton DeleteButton;
		public System.Windows.Forms.ToolStripSeparator ToolButton2;
		public VarCom10.TVCompanyComboBox FirmaComboBox;
		public System.Windows.Forms.ToolStripSeparator ToolButton3;
		public System.Windows.Forms.ToolStripButton ReloadToolButton;
		public VarCom10.TVPageControlWithoutTabs VPageControlWithoutTabs1;
		public System.Windows.Forms.TabPage ListTabSheet;
		public TVEauListFrame VEauListFrame1;
		public System.Windows.Forms.TabPage DetailTabSheet;
		public TVEauDetailFrame VEauDetailFrame1;
		private System.ComponentModel.IContainer components;

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.ClientToolBar = new VarCom10.TVToolBar();
			this.BackToolButton = new System.Windows.Forms.ToolStripButton();
			this.DetailToolButton = new System.Windows.Forms.ToolStripButton();
			this.SaveButton = new System.Windows.Forms.ToolStripButton();
			this.PrintButton = new System.Windows.Forms.ToolStripButton();
			this.DeleteButton = new System.Windows.Forms.ToolStripButton();
			this.ToolButton2 = new System.Windows.Forms.ToolStripSeparator();
			this.FirmaComboBox = new VarCom10.TVCompanyComboBox();
			this.ToolButton3 = new System.Windows.Forms.ToolStripSeparator();
			this.ReloadToolButton = new System.Windows.Forms.ToolStripButton();
			this.VPageControlWithoutTabs1 = new VarCom10.TVPageControlWithoutTabs();
			this.ListTabSheet = new System.Windows.Forms.TabPage();
			this.VEauListFrame1 = new TVEauListFrame();
			this.DetailTabSheet = new System.Windows.Forms.TabPage();
			this.VEauDetailFrame1 = new TVEauDetailFrame();
			this.ClientToolBar.SuspendLayout();
			this.VPageControlWithoutTabs1.SuspendLayout();
			this.ListTabSheet.SuspendLayout();
			this.DetailTabSheet.SuspendLayout();
			this.SuspendLayout();
			// 
			// ClientToolBar
			// 
			this.ClientToolBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.BackToolButton,
			this.DetailToolButton,
			this.SaveButton,
			this.PrintButton,
			this.DeleteButton,
			this.ToolButton2,
			this.FirmaComboBox,
			this.ToolButton3,
			this.ReloadToolButton});
			this.ClientToolBar.Location = new System.Drawing.Point(0, 0);
			this.ClientToolBar.Name = "ClientToolBar";
			this.ClientToolBar.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
			this.ClientToolBar.Size = new System.Drawing.Size(815, 26);
			this.ClientToolBar.TabIndex = 0;
			// 
			// BackToolButton
			// 
			this.BackToolButton.Name = "BackToolButton";
			this.BackToolButton.Text = "Zurück";
			// 
			// DetailToolButton
			// 
			this.DetailToolButton.Name = "DetailToolButton";
			this.DetailToolButton.Text = "Detail";
			// 
			// SaveButton
			// 
			this.SaveButton.Name = "SaveButton";
			this.SaveButton.Text = "Speichern";
			// 
			// PrintButton
			// 
			this.PrintButton.Name = "PrintButton";
			this.PrintButton.Text = "Drucken";
			// 
			// DeleteButton
			// 
			this.DeleteButton.Name = "DeleteButton";
			this.DeleteButton.Text = "Löschen";
			// 
			// ToolButton2
			// 
			this.ToolButton2.Name = "ToolButton2";
			// 
			// FirmaComboBox
			// 
			this.FirmaComboBox.Name = "FirmaComboBox";
			this.FirmaComboBox.Size = new System.Drawing.Size(160, 23);
			// 
			// ToolButton3
			// 
			this.ToolButton3.Name = "ToolButton3";
			// 
			// ReloadToolButton
			// 
			this.ReloadToolButton.Name = "ReloadToolButton";
			this.ReloadToolButton.Text = "Neu laden";
			// 
			// VPageControlWithoutTabs1
			// 
			this.VPageControlWithoutTabs1.Controls.Add(this.ListTabSheet);
			this.VPageControlWithoutTabs1.Controls.Add(this.DetailTabSheet);
			this.VPageControlWithoutTabs1.ActivePageIndex = 0;
			this.VPageControlWithoutTabs1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.VPageControlWithoutTabs1.Location = new System.Drawing.Point(0, 26);
			this.VPageControlWithoutTabs1.Name = "VPageControlWithoutTabs1";
			this.VPageControlWithoutTabs1.Size = new System.Drawing.Size(815, 594);
			this.VPageControlWithoutTabs1.TabIndex = 1;
			this.VPageControlWithoutTabs1.TabStop = false;
			// 
			// ListTabSheet
			// 
			this.ListTabSheet.Controls.Add(this.VEauListFrame1);
			this.ListTabSheet.Name = "ListTabSheet";
			this.ListTabSheet.TabIndex = 0;
			// 
			// VEauListFrame1
			// 
			this.VEauListFrame1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.VEauListFrame1.Name = "VEauListFrame1";
			this.VEauListFrame1.TabIndex = 0;
			// 
			// DetailTabSheet
			// 
			this.DetailTabSheet.Controls.Add(this.VEauDetailFrame1);
			this.DetailTabSheet.Name = "DetailTabSheet";
			this.DetailTabSheet.TabIndex = 1;
			// 
			// VEauDetailFrame1
			// 
			this.VEauDetailFrame1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.VEauDetailFrame1.Name = "VEauDetailFrame1";
			this.VEauDetailFrame1.TabIndex = 0;
			// 
			// TVEauForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.VPageControlWithoutTabs1);
			this.Controls.Add(this.ClientToolBar);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.ID = "VEauForm";
			this.MinimumSize = new System.Drawing.Size(640, 480);
			this.Name = "TVEauForm";
			this.Size = new System.Drawing.Size(800, 580);
			this.Text = "E-AU-Anfragen";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.TVEauForm_FormClosed);
			this.Load += new System.EventHandler(this.TVEauForm_Load);
			this.ClientToolBar.ResumeLayout(false);
			this.ClientToolBar.PerformLayout();
			this.VPageControlWithoutTabs1.ResumeLayout(false);
			this.ListTabSheet.ResumeLayout(false);
			this.DetailTabSheet.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
