namespace VEau
{
	public partial class TVEauListFrame
	{
		public VarCom10.TVPageControl VPageControl1;
		public System.Windows.Forms.TabPage MeldungenTabSheet;
		public System.Windows.Forms.TabPage AufbauEauTabSheet;
		public VarCom10.TVToolBar ListToolBar;
		public System.Windows.Forms.ToolStripButton ReloadButton;
		public System.Windows.Forms.ToolStripSeparator ToolButton1;
		public System.Windows.Forms.ToolStripButton SuccessionButton;
		public System.Windows.Forms.ToolStripButton RetryButton;
		public System.Windows.Forms.ToolStripButton StornoButton;
		public System.Windows.Forms.ToolStripButton RejectButton;
		public VarCom10.TVPanel TopPanel;
		public VarCom10.TVLabel PersNumberVLabel;
		public VarCom10.TVEditPanel PersNumberVEditPanel;
		public VarCom10.TVEdit SurnameVEdit;
		public VarCom10.TVLabel ValidFromVLabel;
		public VarCom10.TVDateField ValidFromVDateField;
		public VarCom10.TVLabel ValidUntilVLabel;
		public VarCom10.TVDateField ValidUntilVDateField;
		public VarCom10.TVLabel AdviceStateEauVLabel;
		public VarCom10.TVComboBox AdviceStateEauVComboBox;
		public VarCom10.TVCheckBox OnlyWithPeriodVCheckBox;
		public VarCom10.TVCheckBox MoreFilterVCheckBox;
		public EmployeeExtendedFilterPanel EmployeeExtendedFilterPanel;
		public VarCom10.VStateGrid Grid;
		public VarCom10.VStateGrid AufbauEauGrid;
		public VarCom10.TTntActionList ActionList1;
		public Burkovsky.Controls.TTntAction ReloadAction;
		public Burkovsky.Controls.TTntAction SuccessionAction;
		public Burkovsky.Controls.TTntAction RetryAction;
		public Burkovsky.Controls.TTntAction CancelAction;
		public Burkovsky.Controls.TTntAction RejectAction;
		public VarCom10.TVTranslator VTranslator1;
		private VarCom10.VDataGridEditColumn Grid_COL_PERSNR;
		private VarCom10.VDataGridEditColumn Grid_COL_NAME;
		private VarCom10.VDataGridEditColumn Grid_COL_CREATEDON;
		private VarCom10.VDataGridEditColumn Grid_COL_INSURANCENO;
		private VarCom10.VDataGridEditColumn Grid_COL_AUABAG;
		private VarCom10.VDataGridEditColumn Grid_COL_AUABKK;
		private VarCom10.VDataGridEditColumn Grid_COL_AUBISVORAUSSICHT;
		private VarCom10.VDataGridEditColumn Grid_COL_AUBISTATSAECHLICH;
		private VarCom10.VDataGridEditColumn Grid_COL_STATIONAB;
		private VarCom10.VDataGridEditColumn Grid_COL_STATIONBIS;
		private VarCom10.VDataGridEditColumn Grid_COL_KZAKTUELLEAU;
		private VarCom10.VDataGridEditColumn Grid_COL_ARBEITSUNFALL;
		private VarCom10.VDataGridEditColumn Grid_COL_DARZTZUGEWIESEN;
		private VarCom10.VDataGridEditColumn Grid_COL_SONSTIGERUNFALL;
		private VarCom10.VDataGridEditColumn Grid_COL_NACHWEISART;
		private VarCom10.VDataGridEditColumn Grid_COL_ADVICESTATE;
		private VarCom10.VDataGridEditColumn Grid_COL_ABSENTTIMECHANGED;
		private VarCom10.VDataGridEditColumn Grid_COL_FILENUMBER;
		private VarCom10.VDataGridEditColumn Grid_COL_CANCELED;
		private VarCom10.VDataGridEditColumn Grid_COL_DXKKKENNZSTORNO;
		private VarCom10.VDataGridEditColumn Grid_COL_ERRORMESSAGE;
		private VarCom10.VDataGridEditColumn Grid_COL_UEBERNAHMEHINWEIS;
		private VarCom10.VDataGridEditColumn AufbauEauGrid_COL_PERSNR;
		private VarCom10.VDataGridEditColumn AufbauEauGrid_COL_NAME;
		private VarCom10.VDataGridEditColumn AufbauEauGrid_COL_ENTRY;
		private VarCom10.VDataGridEditColumn AufbauEauGrid_COL_LEAVE;
		private VarCom10.VDataGridEditColumn AufbauEauGrid_COL_KIND;
		private VarCom10.VDataGridEditColumn AufbauEauGrid_COL_WEEKLYHOURS;
		private VarCom10.VDataGridEditColumn AufbauEauGrid_COL_DEPARTMENT;
		private System.ComponentModel.IContainer components;

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.VPageControl1 = new VarCom10.TVPageControl();
			this.MeldungenTabSheet = new System.Windows.Forms.TabPage();
			this.AufbauEauTabSheet = new System.Windows.Forms.TabPage();
			this.ListToolBar = new VarCom10.TVToolBar();
			this.ReloadButton = new System.Windows.Forms.ToolStripButton();
			this.ToolButton1 = new System.Windows.Forms.ToolStripSeparator();
			this.SuccessionButton = new System.Windows.Forms.ToolStripButton();
			this.RetryButton = new System.Windows.Forms.ToolStripButton();
			this.StornoButton = new System.Windows.Forms.ToolStripButton();
			this.RejectButton = new System.Windows.Forms.ToolStripButton();
			this.TopPanel = new VarCom10.TVPanel();
			this.PersNumberVLabel = new VarCom10.TVLabel();
			this.PersNumberVEditPanel = new VarCom10.TVEditPanel();
			this.SurnameVEdit = new VarCom10.TVEdit();
			this.ValidFromVLabel = new VarCom10.TVLabel();
			this.ValidFromVDateField = new VarCom10.TVDateField();
			this.ValidUntilVLabel = new VarCom10.TVLabel();
			this.ValidUntilVDateField = new VarCom10.TVDateField();
			this.AdviceStateEauVLabel = new VarCom10.TVLabel();
			this.AdviceStateEauVComboBox = new VarCom10.TVComboBox();
			this.OnlyWithPeriodVCheckBox = new VarCom10.TVCheckBox();
			this.MoreFilterVCheckBox = new VarCom10.TVCheckBox();
			this.EmployeeExtendedFilterPanel = new EmployeeExtendedFilterPanel();
			this.Grid = new VarCom10.VStateGrid();
			this.AufbauEauGrid = new VarCom10.VStateGrid();
			this.Grid_COL_PERSNR = new VarCom10.VDataGridEditColumn();
			this.Grid_COL_NAME = new VarCom10.VDataGridEditColumn();
			this.Grid_COL_CREATEDON = new VarCom10.VDataGridEditColumn();
			this.Grid_COL_INSURANCENO = new VarCom10.VDataGridEditColumn();
			this.Grid_COL_AUABAG = new VarCom10.VDataGridEditColumn();
			this.Grid_COL_AUABKK = new VarCom10.VDataGridEditColumn();
			this.Grid_COL_AUBISVORAUSSICHT = new VarCom10.VDataGridEditColumn();
			this.Grid_COL_AUBISTATSAECHLICH = new VarCom10.VDataGridEditColumn();
			this.Grid_COL_STATIONAB = new VarCom10.VDataGridEditColumn();
			this.Grid_COL_STATIONBIS = new VarCom10.VDataGridEditColumn();
			this.Grid_COL_KZAKTUELLEAU = new VarCom10.VDataGridEditColumn();
			this.Grid_COL_ARBEITSUNFALL = new VarCom10.VDataGridEditColumn();
			this.Grid_COL_DARZTZUGEWIESEN = new VarCom10.VDataGridEditColumn();
			this.Grid_COL_SONSTIGERUNFALL = new VarCom10.VDataGridEditColumn();
			this.Grid_COL_NACHWEISART = new VarCom10.VDataGridEditColumn();
			this.Grid_COL_ADVICESTATE = new VarCom10.VDataGridEditColumn();
			this.Grid_COL_ABSENTTIMECHANGED = new VarCom10.VDataGridEditColumn();
			this.Grid_COL_FILENUMBER = new VarCom10.VDataGridEditColumn();
			this.Grid_COL_CANCELED = new VarCom10.VDataGridEditColumn();
			this.Grid_COL_DXKKKENNZSTORNO = new VarCom10.VDataGridEditColumn();
			this.Grid_COL_ERRORMESSAGE = new VarCom10.VDataGridEditColumn();
			this.Grid_COL_UEBERNAHMEHINWEIS = new VarCom10.VDataGridEditColumn();
			this.AufbauEauGrid_COL_PERSNR = new VarCom10.VDataGridEditColumn();
			this.AufbauEauGrid_COL_NAME = new VarCom10.VDataGridEditColumn();
			this.AufbauEauGrid_COL_ENTRY = new VarCom10.VDataGridEditColumn();
			this.AufbauEauGrid_COL_LEAVE = new VarCom10.VDataGridEditColumn();
			this.AufbauEauGrid_COL_KIND = new VarCom10.VDataGridEditColumn();
			this.AufbauEauGrid_COL_WEEKLYHOURS = new VarCom10.VDataGridEditColumn();
			this.AufbauEauGrid_COL_DEPARTMENT = new VarCom10.VDataGridEditColumn();
			this.ActionList1 = new VarCom10.TTntActionList(this.components);
			this.ReloadAction = new Burkovsky.Controls.TTntAction();
			this.SuccessionAction = new Burkovsky.Controls.TTntAction();
			this.RetryAction = new Burkovsky.Controls.TTntAction();
			this.CancelAction = new Burkovsky.Controls.TTntAction();
			this.RejectAction = new Burkovsky.Controls.TTntAction();
			this.VTranslator1 = new VarCom10.TVTranslator();
			this.VPageControl1.SuspendLayout();
			this.MeldungenTabSheet.SuspendLayout();
			this.AufbauEauTabSheet.SuspendLayout();
			this.ListToolBar.SuspendLayout();
			this.TopPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.AufbauEauGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ActionList1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.VTranslator1)).BeginInit();
			this.SuspendLayout();
			// 
			// VPageControl1
			// 
			this.VPageControl1.Controls.Add(this.MeldungenTabSheet);
			this.VPageControl1.Controls.Add(this.AufbauEauTabSheet);
			this.VPageControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.VPageControl1.Location = new System.Drawing.Point(0, 0);
			this.VPageControl1.Name = "VPageControl1";
			this.VPageControl1.ActivePageIndex = 0;
			this.VPageControl1.Size = new System.Drawing.Size(807, 588);
			this.VPageControl1.TabIndex = 0;
			this.VPageControl1.SelectedIndexChanged += new System.EventHandler(this.VPageControl1_SelectedIndexChanged);
			// 
			// MeldungenTabSheet
			// 
			this.MeldungenTabSheet.Controls.Add(this.Grid);
			this.MeldungenTabSheet.Controls.Add(this.TopPanel);
			this.MeldungenTabSheet.Controls.Add(this.ListToolBar);
			this.MeldungenTabSheet.Location = new System.Drawing.Point(4, 22);
			this.MeldungenTabSheet.Name = "MeldungenTabSheet";
			this.MeldungenTabSheet.Size = new System.Drawing.Size(799, 562);
			this.MeldungenTabSheet.TabIndex = 0;
			this.MeldungenTabSheet.Text = "Meldungen";
			// 
			// AufbauEauTabSheet
			// 
			this.AufbauEauTabSheet.Controls.Add(this.AufbauEauGrid);
			this.AufbauEauTabSheet.Location = new System.Drawing.Point(4, 22);
			this.AufbauEauTabSheet.Name = "AufbauEauTabSheet";
			this.AufbauEauTabSheet.Size = new System.Drawing.Size(799, 562);
			this.AufbauEauTabSheet.TabIndex = 1;
			this.AufbauEauTabSheet.Text = "Aufbau E-AU";
			// 
			// ListToolBar
			// 
			this.ListToolBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.ReloadButton,
			this.ToolButton1,
			this.SuccessionButton,
			this.RetryButton,
			this.StornoButton,
			this.RejectButton});
			this.ListToolBar.Location = new System.Drawing.Point(0, 0);
			this.ListToolBar.Name = "ListToolBar";
			this.ListToolBar.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
			this.ListToolBar.Size = new System.Drawing.Size(799, 25);
			this.ListToolBar.TabIndex = 0;
			// 
			// ReloadButton
			// 
			((Burkovsky.Controls.ActionListProvider)(this.ActionList1)).SetAction(this.ReloadButton, this.ReloadAction);
			this.ReloadButton.Name = "ReloadButton";
			this.ReloadButton.Text = "Aktualisieren";
			// 
			// ToolButton1
			// 
			this.ToolButton1.Name = "ToolButton1";
			// 
			// SuccessionButton
			// 
			((Burkovsky.Controls.ActionListProvider)(this.ActionList1)).SetAction(this.SuccessionButton, this.SuccessionAction);
			this.SuccessionButton.Name = "SuccessionButton";
			this.SuccessionButton.Text = "Folgeanforderung";
			// 
			// RetryButton
			// 
			((Burkovsky.Controls.ActionListProvider)(this.ActionList1)).SetAction(this.RetryButton, this.RetryAction);
			this.RetryButton.Name = "RetryButton";
			this.RetryButton.Text = "Erstabruf wiederholen";
			// 
			// StornoButton
			// 
			((Burkovsky.Controls.ActionListProvider)(this.ActionList1)).SetAction(this.StornoButton, this.CancelAction);
			this.StornoButton.Name = "StornoButton";
			this.StornoButton.Text = "Stornieren";
			// 
			// RejectButton
			// 
			((Burkovsky.Controls.ActionListProvider)(this.ActionList1)).SetAction(this.RejectButton, this.RejectAction);
			this.RejectButton.Name = "RejectButton";
			this.RejectButton.Text = "Als abgelehnt markieren";
			// 
			// TopPanel
			// 
			this.TopPanel.Caption = null;
			this.TopPanel.Controls.Add(this.PersNumberVLabel);
			this.TopPanel.Controls.Add(this.PersNumberVEditPanel);
			this.TopPanel.Controls.Add(this.SurnameVEdit);
			this.TopPanel.Controls.Add(this.ValidFromVLabel);
			this.TopPanel.Controls.Add(this.ValidFromVDateField);
			this.TopPanel.Controls.Add(this.ValidUntilVLabel);
			this.TopPanel.Controls.Add(this.ValidUntilVDateField);
			this.TopPanel.Controls.Add(this.AdviceStateEauVLabel);
			this.TopPanel.Controls.Add(this.AdviceStateEauVComboBox);
			this.TopPanel.Controls.Add(this.OnlyWithPeriodVCheckBox);
			this.TopPanel.Controls.Add(this.MoreFilterVCheckBox);
			this.TopPanel.Controls.Add(this.EmployeeExtendedFilterPanel);
			this.TopPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.TopPanel.Location = new System.Drawing.Point(0, 25);
			this.TopPanel.Name = "TopPanel";
			this.TopPanel.ShouldTranslate = true;
			this.TopPanel.Size = new System.Drawing.Size(799, 93);
			this.TopPanel.TabIndex = 1;
			// 
			// PersNumberVLabel
			// 
			this.PersNumberVLabel.AutoSize = true;
			this.PersNumberVLabel.FocusControl = this.PersNumberVEditPanel;
			this.PersNumberVLabel.Location = new System.Drawing.Point(8, 12);
			this.PersNumberVLabel.Name = "PersNumberVLabel";
			this.PersNumberVLabel.Text = "Pers.-Nr.";
			// 
			// PersNumberVEditPanel
			// 
			this.PersNumberVEditPanel.Location = new System.Drawing.Point(110, 8);
			this.PersNumberVEditPanel.Name = "PersNumberVEditPanel";
			this.PersNumberVEditPanel.Size = new System.Drawing.Size(90, 21);
			this.PersNumberVEditPanel.TabIndex = 0;
			this.PersNumberVEditPanel.OnButtonClick += new VarCom10.ButtonClickEventHandler(this.PersNumberVEditPanel_OnButtonClick);
			this.PersNumberVEditPanel.OnPanelExit += new VarCom10.PanelExitEventHandler(this.PersNumberVEditPanel_OnPanelExit);
			// 
			// SurnameVEdit
			// 
			this.SurnameVEdit.Location = new System.Drawing.Point(205, 8);
			this.SurnameVEdit.Name = "SurnameVEdit";
			this.SurnameVEdit.Size = new System.Drawing.Size(200, 21);
			this.SurnameVEdit.TabIndex = 1;
			// 
			// ValidFromVLabel
			// 
			this.ValidFromVLabel.AutoSize = true;
			this.ValidFromVLabel.FocusControl = this.ValidFromVDateField;
			this.ValidFromVLabel.Location = new System.Drawing.Point(8, 39);
			this.ValidFromVLabel.Name = "ValidFromVLabel";
			this.ValidFromVLabel.Text = "AU-Zeitraum von";
			// 
			// ValidFromVDateField
			// 
			this.ValidFromVDateField.Location = new System.Drawing.Point(110, 35);
			this.ValidFromVDateField.Name = "ValidFromVDateField";
			this.ValidFromVDateField.Size = new System.Drawing.Size(90, 21);
			this.ValidFromVDateField.TabIndex = 2;
			this.ValidFromVDateField.Leave += new System.EventHandler(this.DateField_Leave);
			// 
			// ValidUntilVLabel
			// 
			this.ValidUntilVLabel.AutoSize = true;
			this.ValidUntilVLabel.FocusControl = this.ValidUntilVDateField;
			this.ValidUntilVLabel.Location = new System.Drawing.Point(205, 39);
			this.ValidUntilVLabel.Name = "ValidUntilVLabel";
			this.ValidUntilVLabel.Text = "bis";
			// 
			// ValidUntilVDateField
			// 
			this.ValidUntilVDateField.Location = new System.Drawing.Point(230, 35);
			this.ValidUntilVDateField.Name = "ValidUntilVDateField";
			this.ValidUntilVDateField.Size = new System.Drawing.Size(90, 21);
			this.ValidUntilVDateField.TabIndex = 3;
			this.ValidUntilVDateField.Leave += new System.EventHandler(this.DateField_Leave);
			// 
			// AdviceStateEauVLabel
			// 
			this.AdviceStateEauVLabel.AutoSize = true;
			this.AdviceStateEauVLabel.FocusControl = this.AdviceStateEauVComboBox;
			this.AdviceStateEauVLabel.Location = new System.Drawing.Point(340, 39);
			this.AdviceStateEauVLabel.Name = "AdviceStateEauVLabel";
			this.AdviceStateEauVLabel.Text = "Meldestatus";
			// 
			// AdviceStateEauVComboBox
			// 
			this.AdviceStateEauVComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.AdviceStateEauVComboBox.Items.AddRange(new object[] {
			"alle",
			"zu senden",
			"gesendet",
			"Rückmeldung erhalten",
			"abgelehnt",
			"storniert",
			"fehlerhaft"});
			this.AdviceStateEauVComboBox.Location = new System.Drawing.Point(430, 35);
			this.AdviceStateEauVComboBox.Name = "AdviceStateEauVComboBox";
			this.AdviceStateEauVComboBox.Size = new System.Drawing.Size(170, 21);
			this.AdviceStateEauVComboBox.TabIndex = 4;
			// 
			// OnlyWithPeriodVCheckBox
			// 
			this.OnlyWithPeriodVCheckBox.AutoSize = true;
			this.OnlyWithPeriodVCheckBox.Location = new System.Drawing.Point(110, 64);
			this.OnlyWithPeriodVCheckBox.Name = "OnlyWithPeriodVCheckBox";
			this.OnlyWithPeriodVCheckBox.TabIndex = 5;
			this.OnlyWithPeriodVCheckBox.Text = "nur mit AU-Zeitraum der Krankenkasse";
			// 
			// MoreFilterVCheckBox
			// 
			this.MoreFilterVCheckBox.AutoSize = true;
			this.MoreFilterVCheckBox.Location = new System.Drawing.Point(430, 64);
			this.MoreFilterVCheckBox.Name = "MoreFilterVCheckBox";
			this.MoreFilterVCheckBox.TabIndex = 6;
			this.MoreFilterVCheckBox.Text = "weitere Filter";
			this.MoreFilterVCheckBox.CheckedChanged += new System.EventHandler(this.MoreFilterVCheckBox_CheckedChanged);
			// 
			// EmployeeExtendedFilterPanel
			// 
			this.EmployeeExtendedFilterPanel.Location = new System.Drawing.Point(0, 93);
			this.EmployeeExtendedFilterPanel.Name = "EmployeeExtendedFilterPanel";
			this.EmployeeExtendedFilterPanel.Size = new System.Drawing.Size(799, 128);
			this.EmployeeExtendedFilterPanel.TabIndex = 7;
			// 
			// Grid
			// 
			this.Grid.BackgroundColor = System.Drawing.SystemColors.Control;
			this.Grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.Grid_COL_PERSNR,
			this.Grid_COL_NAME,
			this.Grid_COL_CREATEDON,
			this.Grid_COL_INSURANCENO,
			this.Grid_COL_AUABAG,
			this.Grid_COL_AUABKK,
			this.Grid_COL_AUBISVORAUSSICHT,
			this.Grid_COL_AUBISTATSAECHLICH,
			this.Grid_COL_STATIONAB,
			this.Grid_COL_STATIONBIS,
			this.Grid_COL_KZAKTUELLEAU,
			this.Grid_COL_ARBEITSUNFALL,
			this.Grid_COL_DARZTZUGEWIESEN,
			this.Grid_COL_SONSTIGERUNFALL,
			this.Grid_COL_NACHWEISART,
			this.Grid_COL_ADVICESTATE,
			this.Grid_COL_ABSENTTIMECHANGED,
			this.Grid_COL_FILENUMBER,
			this.Grid_COL_CANCELED,
			this.Grid_COL_DXKKKENNZSTORNO,
			this.Grid_COL_ERRORMESSAGE,
			this.Grid_COL_UEBERNAHMEHINWEIS});
			this.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Grid.Location = new System.Drawing.Point(0, 118);
			this.Grid.MultiSelect = true;
			this.Grid.Name = "Grid";
			this.Grid.RowHeadersWidth = 24;
			this.Grid.RowsCount = 1;
			this.Grid.RowTemplate.Height = 21;
			this.Grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
			this.Grid.Size = new System.Drawing.Size(799, 444);
			this.Grid.TabIndex = 2;
			this.Grid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Grid_CellDoubleClick);
			// 
			// Grid_COL_PERSNR
			// 
			this.Grid_COL_PERSNR.HeaderText = "Pers.-Nr.";
			this.Grid_COL_PERSNR.Name = "Grid_COL_PERSNR";
			this.Grid_COL_PERSNR.Width = 60;
			// 
			// Grid_COL_NAME
			// 
			this.Grid_COL_NAME.HeaderText = "Name";
			this.Grid_COL_NAME.Name = "Grid_COL_NAME";
			this.Grid_COL_NAME.Width = 150;
			// 
			// Grid_COL_CREATEDON
			// 
			this.Grid_COL_CREATEDON.HeaderText = "erstellt am";
			this.Grid_COL_CREATEDON.Name = "Grid_COL_CREATEDON";
			this.Grid_COL_CREATEDON.Width = 72;
			// 
			// Grid_COL_INSURANCENO
			// 
			this.Grid_COL_INSURANCENO.HeaderText = "Vers.-Nr.";
			this.Grid_COL_INSURANCENO.Name = "Grid_COL_INSURANCENO";
			this.Grid_COL_INSURANCENO.Width = 95;
			// 
			// Grid_COL_AUABAG
			// 
			this.Grid_COL_AUABAG.HeaderText = "AU ab AG";
			this.Grid_COL_AUABAG.Name = "Grid_COL_AUABAG";
			this.Grid_COL_AUABAG.Width = 72;
			// 
			// Grid_COL_AUABKK
			// 
			this.Grid_COL_AUABKK.HeaderText = "AU ab KK";
			this.Grid_COL_AUABKK.Name = "Grid_COL_AUABKK";
			this.Grid_COL_AUABKK.Width = 72;
			// 
			// Grid_COL_AUBISVORAUSSICHT
			// 
			this.Grid_COL_AUBISVORAUSSICHT.HeaderText = "voraus. AU bis";
			this.Grid_COL_AUBISVORAUSSICHT.Name = "Grid_COL_AUBISVORAUSSICHT";
			this.Grid_COL_AUBISVORAUSSICHT.Width = 72;
			// 
			// Grid_COL_AUBISTATSAECHLICH
			// 
			this.Grid_COL_AUBISTATSAECHLICH.HeaderText = "tatsächl. AU bis";
			this.Grid_COL_AUBISTATSAECHLICH.Name = "Grid_COL_AUBISTATSAECHLICH";
			this.Grid_COL_AUBISTATSAECHLICH.Width = 72;
			// 
			// Grid_COL_STATIONAB
			// 
			this.Grid_COL_STATIONAB.HeaderText = "stationär ab";
			this.Grid_COL_STATIONAB.Name = "Grid_COL_STATIONAB";
			this.Grid_COL_STATIONAB.Width = 72;
			// 
			// Grid_COL_STATIONBIS
			// 
			this.Grid_COL_STATIONBIS.HeaderText = "stationär bis";
			this.Grid_COL_STATIONBIS.Name = "Grid_COL_STATIONBIS";
			this.Grid_COL_STATIONBIS.Width = 72;
			// 
			// Grid_COL_KZAKTUELLEAU
			// 
			this.Grid_COL_KZAKTUELLEAU.HeaderText = "Rückmeldegrund";
			this.Grid_COL_KZAKTUELLEAU.Name = "Grid_COL_KZAKTUELLEAU";
			this.Grid_COL_KZAKTUELLEAU.Width = 150;
			// 
			// Grid_COL_ARBEITSUNFALL
			// 
			this.Grid_COL_ARBEITSUNFALL.HeaderText = "Arbeitsunfall";
			this.Grid_COL_ARBEITSUNFALL.Name = "Grid_COL_ARBEITSUNFALL";
			this.Grid_COL_ARBEITSUNFALL.Width = 70;
			// 
			// Grid_COL_DARZTZUGEWIESEN
			// 
			this.Grid_COL_DARZTZUGEWIESEN.HeaderText = "D-Arzt zugewiesen";
			this.Grid_COL_DARZTZUGEWIESEN.Name = "Grid_COL_DARZTZUGEWIESEN";
			this.Grid_COL_DARZTZUGEWIESEN.Width = 70;
			// 
			// Grid_COL_SONSTIGERUNFALL
			// 
			this.Grid_COL_SONSTIGERUNFALL.HeaderText = "sonstiger Unfall";
			this.Grid_COL_SONSTIGERUNFALL.Name = "Grid_COL_SONSTIGERUNFALL";
			this.Grid_COL_SONSTIGERUNFALL.Width = 70;
			// 
			// Grid_COL_NACHWEISART
			// 
			this.Grid_COL_NACHWEISART.HeaderText = "Nachweisart";
			this.Grid_COL_NACHWEISART.Name = "Grid_COL_NACHWEISART";
			this.Grid_COL_NACHWEISART.Width = 100;
			// 
			// Grid_COL_ADVICESTATE
			// 
			this.Grid_COL_ADVICESTATE.HeaderText = "Meldestatus";
			this.Grid_COL_ADVICESTATE.Name = "Grid_COL_ADVICESTATE";
			this.Grid_COL_ADVICESTATE.Width = 130;
			// 
			// Grid_COL_ABSENTTIMECHANGED
			// 
			this.Grid_COL_ABSENTTIMECHANGED.HeaderText = "Fehlzeit geändert";
			this.Grid_COL_ABSENTTIMECHANGED.Name = "Grid_COL_ABSENTTIMECHANGED";
			this.Grid_COL_ABSENTTIMECHANGED.Width = 60;
			// 
			// Grid_COL_FILENUMBER
			// 
			this.Grid_COL_FILENUMBER.HeaderText = "Datei-Nr.";
			this.Grid_COL_FILENUMBER.Name = "Grid_COL_FILENUMBER";
			this.Grid_COL_FILENUMBER.Width = 55;
			// 
			// Grid_COL_CANCELED
			// 
			this.Grid_COL_CANCELED.HeaderText = "storniert";
			this.Grid_COL_CANCELED.Name = "Grid_COL_CANCELED";
			this.Grid_COL_CANCELED.Width = 55;
			// 
			// Grid_COL_DXKKKENNZSTORNO
			// 
			this.Grid_COL_DXKKKENNZSTORNO.HeaderText = "storniert durch KK";
			this.Grid_COL_DXKKKENNZSTORNO.Name = "Grid_COL_DXKKKENNZSTORNO";
			this.Grid_COL_DXKKKENNZSTORNO.Width = 60;
			// 
			// Grid_COL_ERRORMESSAGE
			// 
			this.Grid_COL_ERRORMESSAGE.HeaderText = "Fehlermeldung";
			this.Grid_COL_ERRORMESSAGE.Name = "Grid_COL_ERRORMESSAGE";
			this.Grid_COL_ERRORMESSAGE.Width = 200;
			// 
			// Grid_COL_UEBERNAHMEHINWEIS
			// 
			this.Grid_COL_UEBERNAHMEHINWEIS.HeaderText = "Übernahmehinweis";
			this.Grid_COL_UEBERNAHMEHINWEIS.Name = "Grid_COL_UEBERNAHMEHINWEIS";
			this.Grid_COL_UEBERNAHMEHINWEIS.Width = 200;
			// 
			// AufbauEauGrid
			// 
			this.AufbauEauGrid.BackgroundColor = System.Drawing.SystemColors.Control;
			this.AufbauEauGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.AufbauEauGrid_COL_PERSNR,
			this.AufbauEauGrid_COL_NAME,
			this.AufbauEauGrid_COL_ENTRY,
			this.AufbauEauGrid_COL_LEAVE,
			this.AufbauEauGrid_COL_KIND,
			this.AufbauEauGrid_COL_WEEKLYHOURS,
			this.AufbauEauGrid_COL_DEPARTMENT});
			this.AufbauEauGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.AufbauEauGrid.Location = new System.Drawing.Point(0, 0);
			this.AufbauEauGrid.MultiSelect = false;
			this.AufbauEauGrid.Name = "AufbauEauGrid";
			this.AufbauEauGrid.RowHeadersWidth = 24;
			this.AufbauEauGrid.RowsCount = 1;
			this.AufbauEauGrid.RowTemplate.Height = 21;
			this.AufbauEauGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.AufbauEauGrid.Size = new System.Drawing.Size(799, 562);
			this.AufbauEauGrid.TabIndex = 0;
			// 
			// AufbauEauGrid_COL_PERSNR
			// 
			this.AufbauEauGrid_COL_PERSNR.HeaderText = "Pers.-Nr.";
			this.AufbauEauGrid_COL_PERSNR.Name = "AufbauEauGrid_COL_PERSNR";
			this.AufbauEauGrid_COL_PERSNR.Width = 60;
			// 
			// AufbauEauGrid_COL_NAME
			// 
			this.AufbauEauGrid_COL_NAME.HeaderText = "Name";
			this.AufbauEauGrid_COL_NAME.Name = "AufbauEauGrid_COL_NAME";
			this.AufbauEauGrid_COL_NAME.Width = 160;
			// 
			// AufbauEauGrid_COL_ENTRY
			// 
			this.AufbauEauGrid_COL_ENTRY.HeaderText = "Eintritt";
			this.AufbauEauGrid_COL_ENTRY.Name = "AufbauEauGrid_COL_ENTRY";
			this.AufbauEauGrid_COL_ENTRY.Width = 75;
			// 
			// AufbauEauGrid_COL_LEAVE
			// 
			this.AufbauEauGrid_COL_LEAVE.HeaderText = "Austritt";
			this.AufbauEauGrid_COL_LEAVE.Name = "AufbauEauGrid_COL_LEAVE";
			this.AufbauEauGrid_COL_LEAVE.Width = 75;
			// 
			// AufbauEauGrid_COL_KIND
			// 
			this.AufbauEauGrid_COL_KIND.HeaderText = "Beschäftigungsart";
			this.AufbauEauGrid_COL_KIND.Name = "AufbauEauGrid_COL_KIND";
			this.AufbauEauGrid_COL_KIND.Width = 120;
			// 
			// AufbauEauGrid_COL_WEEKLYHOURS
			// 
			this.AufbauEauGrid_COL_WEEKLYHOURS.HeaderText = "Wochenstunden";
			this.AufbauEauGrid_COL_WEEKLYHOURS.Name = "AufbauEauGrid_COL_WEEKLYHOURS";
			this.AufbauEauGrid_COL_WEEKLYHOURS.Width = 90;
			// 
			// AufbauEauGrid_COL_DEPARTMENT
			// 
			this.AufbauEauGrid_COL_DEPARTMENT.HeaderText = "Abteilung";
			this.AufbauEauGrid_COL_DEPARTMENT.Name = "AufbauEauGrid_COL_DEPARTMENT";
			this.AufbauEauGrid_COL_DEPARTMENT.Width = 120;
			// 
			// ActionList1
			// 
			this.ActionList1.Actions.Add(this.ReloadAction);
			this.ActionList1.Actions.Add(this.SuccessionAction);
			this.ActionList1.Actions.Add(this.RetryAction);
			this.ActionList1.Actions.Add(this.CancelAction);
			this.ActionList1.Actions.Add(this.RejectAction);
			this.ActionList1.Name = "ActionList1";
			this.ActionList1.Visible = false;
			// 
			// ReloadAction
			// 
			this.ReloadAction.ID = "EauReloadAction";
			this.ReloadAction.Text = "Aktualisieren";
			this.ReloadAction.ToolTipText = "Meldungen mit Status neu laden";
			this.ReloadAction.Execute += new System.EventHandler(this.ReloadAction_Execute);
			// 
			// SuccessionAction
			// 
			this.SuccessionAction.ID = "SuccessionAction";
			this.SuccessionAction.Text = "Folgeanforderung";
			this.SuccessionAction.ToolTipText = "Folgeanforderung zur ausgewählten Meldung erzeugen";
			this.SuccessionAction.Execute += new System.EventHandler(this.SuccessionAction_Execute);
			// 
			// RetryAction
			// 
			this.RetryAction.ID = "RetryAction";
			this.RetryAction.Text = "Erstabruf wiederholen";
			this.RetryAction.ToolTipText = "Erstabruf der ausgewählten Meldung erneut ausführen";
			this.RetryAction.Execute += new System.EventHandler(this.RetryAction_Execute);
			// 
			// CancelAction
			// 
			this.CancelAction.ID = "CancelAction";
			this.CancelAction.Text = "Stornieren";
			this.CancelAction.ToolTipText = "Ausgewählte Anfrage stornieren";
			this.CancelAction.Execute += new System.EventHandler(this.CancelAction_Execute);
			// 
			// RejectAction
			// 
			this.RejectAction.ID = "RejectAction";
			this.RejectAction.Text = "Als abgelehnt markieren";
			this.RejectAction.ToolTipText = "Meldestatus der ausgewählten Meldung auf 'abgelehnt' setzen";
			this.RejectAction.Execute += new System.EventHandler(this.RejectAction_Execute);
			// 
			// VTranslator1
			// 
			this.VTranslator1.Module = "PYEau";
			this.VTranslator1.Name = "VTranslator1";
			this.VTranslator1.ParentControl = this;
			// 
			// TVEauListFrame
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.VPageControl1);
			this.Controls.Add(this.ActionList1);
			this.Controls.Add(this.VTranslator1);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.Name = "TVEauListFrame";
			this.Size = new System.Drawing.Size(807, 588);
			this.VPageControl1.ResumeLayout(false);
			this.MeldungenTabSheet.ResumeLayout(false);
			this.MeldungenTabSheet.PerformLayout();
			this.AufbauEauTabSheet.ResumeLayout(false);
			this.ListToolBar.ResumeLayout(false);
			this.ListToolBar.PerformLayout();
			this.TopPanel.ResumeLayout(false);
			this.TopPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.AufbauEauGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ActionList1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.VTranslator1)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
