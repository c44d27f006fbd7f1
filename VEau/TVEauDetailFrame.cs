/*
 * Lays out a read-only detail view of an E-AU request: a top panel with personnel number,
 * description and error text. Below it is a scrolling box of four panels, stacked top to bottom,
 * for the employer's request, its contact person, the reply header and a grid of replies. Every
 * edit, number, date and memo field is set ReadOnly and the grid refuses every edit, so the frame
 * only displays values put into its public controls; SetState attaches a state. The constructor
 * builds everything through InitializeComponent and disposes the frame again if that fails.
 * Dispose releases the designer container before the base control.
 */
namespace VEau
{
	public class TVEauDetailFrame : System.Windows.Forms.UserControl
	{
		public VarCom10.TVPanel TopVPanel;
		public VarCom10.TVLabel VLabel4;
		public VarCom10.TVLabel ErrorMessageVLabel;
		public VarCom10.TVEdit DescriptionVEdit;
		public VarCom10.TVNumberField PersonnelNumberVNumberField;
		/// <summary>
		/// Fills the space under TopVPanel and scrolls. Its panels are docked Top, and the one
		/// added last ends up highest, so EauDxagVPanel (added last) shows first and
		/// EauDxkkDbapVPanel (added first) shows last.
		/// </summary>
		public VarCom10.TVPanel ScrollBox1;
		public VarCom10.TVPanel EauDxagVPanel;
		public VarCom10.TVLabel FamiliennameDxagVLabel;
		public VarCom10.TVLabel VornameDxagVLabel;
		public VarCom10.TVEdit KennungDxagVEdit;
		public VarCom10.TVEdit FamiliennameDxagVEdit;
		public VarCom10.TVEdit VornameDxagVEdit;
		public VarCom10.TVLabel GebdatumDxagVLabel;
		public VarCom10.TVLabel GeschlechtDxagVLabel;
		public VarCom10.TVLabel GebortDxagVLabel;
		public VarCom10.TVEdit GeschlechtDxagVEdit;
		public VarCom10.TVEdit GebortDxagVEdit;
		public VarCom10.TVDateField GebdatumDxagVDateField;
		public VarCom10.TVMemo ErrorMessageVMemo;
		public VarCom10.TVTranslator VTranslator1;
		public VarCom10.TVPanel ThirdVPanel;
		public VarCom10.TVLabel TypeOfDEUVAdviceVLabel;
		public VarCom10.TVLabel StornoDxagVLabel;
		public VarCom10.TVEdit StornoDxagVEdit;
		public VarCom10.TVLabel BbnrempfaengerDxagVLabel;
		public VarCom10.TVEdit BbnrempfaengerDxagVEdit;
		public VarCom10.TVLabel CreatedOnDxagVLabel;
		public VarCom10.TVEdit CreatedOnDxagVEdit;
		public VarCom10.TVLabel AzVerursacherDxagVLabel;
		public VarCom10.TVEdit AzVerursacherDxagVEdit;
		public VarCom10.TVLabel BbnrVerursacherDxagVLabel;
		public VarCom10.TVEdit BbnrverursacherVEdit;
		public VarCom10.TVEdit DatensatzIdUrsprungDxagVEdit;
		public VarCom10.TVLabel DatensatzIdUrsprungDxagVLabel;
		public VarCom10.TVLabel DatensatzIdDxagVLabel;
		public VarCom10.TVEdit DatensatzIdDxagVEdit;
		public VarCom10.TVLabel GebnameDxagVLabel;
		public VarCom10.TVEdit GebnameDxagVEdit;
		public VarCom10.TVLabel AuabagDxagVLabel;
		public VarCom10.TVDateField AuabagDxagVDateField;
		public VarCom10.TVLabel BbnrabsenderDxagVLabel;
		public VarCom10.TVEdit BbnrabsenderDxagVEdit;
		public VarCom10.TVLabel VersicherungsnrDxagVLabel;
		public VarCom10.TVEdit VersicherungsnrDxagVEdit;
		public VarCom10.TVPanel EauDxagDbapVPanel;
		public VarCom10.TVLabel DxagDxapVLabel;
		public VarCom10.TVEdit KennungDxagDbapVEdit;
		public VarCom10.TVEdit FamiliennameDxagDbapVEdit;
		public VarCom10.TVLabel TelefonDxagDbapVLabel;
		public VarCom10.TVEdit EmailDxagDbapVEdit;
		public VarCom10.TVLabel EmailDxagDbapVLabel;
		public VarCom10.TVEdit FaxDxagDbapVEdit;
		public VarCom10.TVLabel FaxDxagDbapVLabel;
		public VarCom10.TVLabel GeschlechtDxagDbapVLabel;
		public VarCom10.TVEdit TelefonDxagDbapVEdit;
		public VarCom10.TVLabel FamiliennameDxagDbapVLabel;
		public VarCom10.TVEdit OrtDxagDbapVEdit;
		public VarCom10.TVEdit HausnrDxagDbapVEdit;
		public VarCom10.TVEdit PlzDxagDbapVEdit;
		public VarCom10.TVEdit StrasseDxagDbapVEdit;
		public VarCom10.TVLabel PlzOrtDxagDbapVLabel;
		public VarCom10.TVLabel StrasseNrDxagDbapVLabel;
		public VarCom10.TVEdit GeschlechtDxagDbapVEdit;
		public VarCom10.TVLabel Name1DxagDbapVLabel;
		public VarCom10.TVLabel Name2DxagDbapVLabel;
		public VarCom10.TVLabel Name3DxagDbapVLabel;
		public VarCom10.TVEdit Name1DxagDbapVEdit;
		public VarCom10.TVEdit Name2DxagDbapVEdit;
		public VarCom10.TVEdit Name3DxagDbapVEdit;
		public VarCom10.TVPanel EauDxkkDbapVPanel;
		/// <summary>
		/// Holds 35 columns and starts with one row; column headers are 35 px high and wrap.
		/// </summary>
		public VarCom10.VGrid EauDxkkDbapVGrid;
		private VarCom10.VDataGridEditColumn EauDxkkDbapVGrid_column_0;
		private VarCom10.VDataGridEditColumn EauDxkkDbapVGrid_column_1;
		private VarCom10.VDataGridEditColumn EauDxkkDbapVGrid_column_2;
		private VarCom10.VDataGridEditColumn EauDxkkDbapVGrid_column_3;
		private VarCom10.VDataGridEditColumn EauDxkkDbapVGrid_column_4;
		private VarCom10.VDataGridEditColumn EauDxkkDbapVGrid_column_5;
		private VarCom10.VDataGridEditColumn EauDxkkDbapVGrid_column_6;
		private VarCom10.VDataGridEditColumn EauDxkkDbapVGrid_column_7;
		private VarCom10.VDataGridEditColumn EauDxkkDbapVGrid_column_8;
		private VarCom10.VDataGridEditColumn EauDxkkDbapVGrid_column_9;
		private VarCom10.VDataGridEditColumn EauDxkkDbapVGrid_column_10;
		private VarCom10.VDataGridEditColumn EauDxkkDbapVGrid_column_11;
		private VarCom10.VDataGridEditColumn EauDxkkDbapVGrid_column_12;
		private VarCom10.VDataGridEditColumn EauDxkkDbapVGrid_column_13;
		private VarCom10.VDataGridEditColumn EauDxkkDbapVGrid_column_14;
		private VarCom10.VDataGridEditColumn EauDxkkDbapVGrid_column_15;
		private VarCom10.VDataGridEditColumn EauDxkkDbapVGrid_column_16;
		private VarCom10.VDataGridEditColumn EauDxkkDbapVGrid_column_17;
		private VarCom10.VDataGridEditColumn EauDxkkDbapVGrid_column_18;
		private VarCom10.VDataGridEditColumn EauDxkkDbapVGrid_column_19;
		private VarCom10.VDataGridEditColumn EauDxkkDbapVGrid_column_20;
		private VarCom10.VDataGridEditColumn EauDxkkDbapVGrid_column_21;
		private VarCom10.VDataGridEditColumn EauDxkkDbapVGrid_column_22;
		private VarCom10.VDataGridEditColumn EauDxkkDbapVGrid_column_23;
		private VarCom10.VDataGridEditColumn EauDxkkDbapVGrid_column_24;
		/// <summary>
		/// No field named column_25 exists, so from here on a field's number is one above its grid
		/// index: column_26 is index 25, column_35 is index 34.
		/// </summary>
		private VarCom10.VDataGridEditColumn EauDxkkDbapVGrid_column_26;
		private VarCom10.VDataGridEditColumn EauDxkkDbapVGrid_column_27;
		private VarCom10.VDataGridEditColumn EauDxkkDbapVGrid_column_28;
		private VarCom10.VDataGridEditColumn EauDxkkDbapVGrid_column_29;
		private VarCom10.VDataGridEditColumn EauDxkkDbapVGrid_column_30;
		private VarCom10.VDataGridEditColumn EauDxkkDbapVGrid_column_31;
		private VarCom10.VDataGridEditColumn EauDxkkDbapVGrid_column_32;
		private VarCom10.VDataGridEditColumn EauDxkkDbapVGrid_column_33;
		private VarCom10.VDataGridEditColumn EauDxkkDbapVGrid_column_34;
		private VarCom10.VDataGridEditColumn EauDxkkDbapVGrid_column_35;
		public VarCom10.TVNumberField DbkkVersionnrVNumberField;
		public VarCom10.TVLabel DbkkVerfahrenVLabel;
		public VarCom10.TVLabel DbkkVersionnrVLabel;
		public VarCom10.TVEdit DbkkVerfahrenVEdit;
		public VarCom10.TVEdit KennungDbkkVEdit;
		public VarCom10.TVNumberField DxagVersionnrVNumberField;
		public VarCom10.TVLabel DxagVerfahrenVLabel;
		public VarCom10.TVLabel DxagVersionnrVLabel;
		public VarCom10.TVEdit DxagVerfahrenVEdit;
		public VarCom10.TVLabel RueckmeldungVLabel;
		/// <summary>
		/// The state attached through SetState; nothing in this class assigns it otherwise.
		/// </summary>
		protected EauDetailState mState;
		System.ComponentModel.IContainer components = null;
		
		public TVEauDetailFrame()
		{
			// The flag, not a catch, marks success: when InitializeComponent throws, the finally
			// disposes the half-built control and the exception still reaches the caller.
			bool InitializeOk = false;
			try
			{
				InitializeComponent();
				InitializeOk = true;
			}
			finally
			{
				if (!InitializeOk)
				{
					Dispose();
				}
			}
		}
		
		public void SetState(EauDetailState state)
		{
			this.mState = state;
		}

		private void DisposeComponents()
		{
			// components can still be null when Dispose runs after InitializeComponent failed
			// before creating the container.
			if (this.components != null)
			{
				this.components.Dispose();
			}
		}

		/// <summary>
		/// Creates every control first, suspends layout on each container, sets properties and
		/// nesting, then resumes layout, so docking is worked out once at the end. The grid gets
		/// its columns in one AddRange from a 35-slot array.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewColumn[] dataGridViewColumnArray = new System.Windows.Forms.DataGridViewColumn[35];
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TVEauDetailFrame));
			this.TopVPanel = new VarCom10.TVPanel();
			this.TypeOfDEUVAdviceVLabel = new VarCom10.TVLabel();
			this.ErrorMessageVMemo = new VarCom10.TVMemo();
			this.VLabel4 = new VarCom10.TVLabel();
			this.ErrorMessageVLabel = new VarCom10.TVLabel();
			this.DescriptionVEdit = new VarCom10.TVEdit();
			this.PersonnelNumberVNumberField = new VarCom10.TVNumberField();
			this.ScrollBox1 = new VarCom10.TVPanel();
			this.EauDxkkDbapVPanel = new VarCom10.TVPanel();
			this.EauDxkkDbapVGrid = new VarCom10.VGrid();
			this.EauDxkkDbapVGrid_column_0 = new VarCom10.VDataGridEditColumn();
			this.EauDxkkDbapVGrid_column_1 = new VarCom10.VDataGridEditColumn();
			this.EauDxkkDbapVGrid_column_2 = new VarCom10.VDataGridEditColumn();
			this.EauDxkkDbapVGrid_column_3 = new VarCom10.VDataGridEditColumn();
			this.EauDxkkDbapVGrid_column_4 = new VarCom10.VDataGridEditColumn();
			this.EauDxkkDbapVGrid_column_5 = new VarCom10.VDataGridEditColumn();
			this.EauDxkkDbapVGrid_column_6 = new VarCom10.VDataGridEditColumn();
			this.EauDxkkDbapVGrid_column_7 = new VarCom10.VDataGridEditColumn();
			this.EauDxkkDbapVGrid_column_8 = new VarCom10.VDataGridEditColumn();
			this.EauDxkkDbapVGrid_column_9 = new VarCom10.VDataGridEditColumn();
			this.EauDxkkDbapVGrid_column_10 = new VarCom10.VDataGridEditColumn();
			this.EauDxkkDbapVGrid_column_11 = new VarCom10.VDataGridEditColumn();
			this.EauDxkkDbapVGrid_column_12 = new VarCom10.VDataGridEditColumn();
			this.EauDxkkDbapVGrid_column_13 = new VarCom10.VDataGridEditColumn();
			this.EauDxkkDbapVGrid_column_14 = new VarCom10.VDataGridEditColumn();
			this.EauDxkkDbapVGrid_column_15 = new VarCom10.VDataGridEditColumn();
			this.EauDxkkDbapVGrid_column_16 = new VarCom10.VDataGridEditColumn();
			this.EauDxkkDbapVGrid_column_17 = new VarCom10.VDataGridEditColumn();
			this.EauDxkkDbapVGrid_column_18 = new VarCom10.VDataGridEditColumn();
			this.EauDxkkDbapVGrid_column_19 = new VarCom10.VDataGridEditColumn();
			this.EauDxkkDbapVGrid_column_20 = new VarCom10.VDataGridEditColumn();
			this.EauDxkkDbapVGrid_column_21 = new VarCom10.VDataGridEditColumn();
			this.EauDxkkDbapVGrid_column_22 = new VarCom10.VDataGridEditColumn();
			this.EauDxkkDbapVGrid_column_23 = new VarCom10.VDataGridEditColumn();
			this.EauDxkkDbapVGrid_column_24 = new VarCom10.VDataGridEditColumn();
			this.EauDxkkDbapVGrid_column_26 = new VarCom10.VDataGridEditColumn();
			this.EauDxkkDbapVGrid_column_27 = new VarCom10.VDataGridEditColumn();
			this.EauDxkkDbapVGrid_column_28 = new VarCom10.VDataGridEditColumn();
			this.EauDxkkDbapVGrid_column_29 = new VarCom10.VDataGridEditColumn();
			this.EauDxkkDbapVGrid_column_30 = new VarCom10.VDataGridEditColumn();
			this.EauDxkkDbapVGrid_column_31 = new VarCom10.VDataGridEditColumn();
			this.EauDxkkDbapVGrid_column_32 = new VarCom10.VDataGridEditColumn();
			this.EauDxkkDbapVGrid_column_33 = new VarCom10.VDataGridEditColumn();
			this.EauDxkkDbapVGrid_column_34 = new VarCom10.VDataGridEditColumn();
			this.EauDxkkDbapVGrid_column_35 = new VarCom10.VDataGridEditColumn();
			this.ThirdVPanel = new VarCom10.TVPanel();
			this.DbkkVersionnrVNumberField = new VarCom10.TVNumberField();
			this.DbkkVerfahrenVLabel = new VarCom10.TVLabel();
			this.DbkkVersionnrVLabel = new VarCom10.TVLabel();
			this.DbkkVerfahrenVEdit = new VarCom10.TVEdit();
			this.KennungDbkkVEdit = new VarCom10.TVEdit();
			this.RueckmeldungVLabel = new VarCom10.TVLabel();
			this.EauDxagDbapVPanel = new VarCom10.TVPanel();
			this.Name1DxagDbapVLabel = new VarCom10.TVLabel();
			this.Name2DxagDbapVLabel = new VarCom10.TVLabel();
			this.Name3DxagDbapVLabel = new VarCom10.TVLabel();
			this.Name1DxagDbapVEdit = new VarCom10.TVEdit();
			this.Name2DxagDbapVEdit = new VarCom10.TVEdit();
			this.Name3DxagDbapVEdit = new VarCom10.TVEdit();
			this.OrtDxagDbapVEdit = new VarCom10.TVEdit();
			this.HausnrDxagDbapVEdit = new VarCom10.TVEdit();
			this.PlzDxagDbapVEdit = new VarCom10.TVEdit();
			this.StrasseDxagDbapVEdit = new VarCom10.TVEdit();
			this.PlzOrtDxagDbapVLabel = new VarCom10.TVLabel();
			this.StrasseNrDxagDbapVLabel = new VarCom10.TVLabel();
			this.GeschlechtDxagDbapVEdit = new VarCom10.TVEdit();
			this.FamiliennameDxagDbapVEdit = new VarCom10.TVEdit();
			this.TelefonDxagDbapVLabel = new VarCom10.TVLabel();
			this.EmailDxagDbapVEdit = new VarCom10.TVEdit();
			this.EmailDxagDbapVLabel = new VarCom10.TVLabel();
			this.FaxDxagDbapVEdit = new VarCom10.TVEdit();
			this.FaxDxagDbapVLabel = new VarCom10.TVLabel();
			this.GeschlechtDxagDbapVLabel = new VarCom10.TVLabel();
			this.TelefonDxagDbapVEdit = new VarCom10.TVEdit();
			this.FamiliennameDxagDbapVLabel = new VarCom10.TVLabel();
			this.KennungDxagDbapVEdit = new VarCom10.TVEdit();
			this.DxagDxapVLabel = new VarCom10.TVLabel();
			this.EauDxagVPanel = new VarCom10.TVPanel();
			this.DxagVersionnrVNumberField = new VarCom10.TVNumberField();
			this.DxagVerfahrenVLabel = new VarCom10.TVLabel();
			this.DxagVersionnrVLabel = new VarCom10.TVLabel();
			this.DxagVerfahrenVEdit = new VarCom10.TVEdit();
			this.VersicherungsnrDxagVLabel = new VarCom10.TVLabel();
			this.VersicherungsnrDxagVEdit = new VarCom10.TVEdit();
			this.AuabagDxagVLabel = new VarCom10.TVLabel();
			this.AuabagDxagVDateField = new VarCom10.TVDateField();
			this.BbnrabsenderDxagVLabel = new VarCom10.TVLabel();
			this.BbnrabsenderDxagVEdit = new VarCom10.TVEdit();
			this.StornoDxagVLabel = new VarCom10.TVLabel();
			this.StornoDxagVEdit = new VarCom10.TVEdit();
			this.BbnrempfaengerDxagVLabel = new VarCom10.TVLabel();
			this.BbnrempfaengerDxagVEdit = new VarCom10.TVEdit();
			this.CreatedOnDxagVLabel = new VarCom10.TVLabel();
			this.CreatedOnDxagVEdit = new VarCom10.TVEdit();
			this.AzVerursacherDxagVLabel = new VarCom10.TVLabel();
			this.AzVerursacherDxagVEdit = new VarCom10.TVEdit();
			this.BbnrVerursacherDxagVLabel = new VarCom10.TVLabel();
			this.BbnrverursacherVEdit = new VarCom10.TVEdit();
			this.DatensatzIdUrsprungDxagVEdit = new VarCom10.TVEdit();
			this.DatensatzIdUrsprungDxagVLabel = new VarCom10.TVLabel();
			this.DatensatzIdDxagVLabel = new VarCom10.TVLabel();
			this.DatensatzIdDxagVEdit = new VarCom10.TVEdit();
			this.GebdatumDxagVLabel = new VarCom10.TVLabel();
			this.GebnameDxagVLabel = new VarCom10.TVLabel();
			this.GeschlechtDxagVLabel = new VarCom10.TVLabel();
			this.GebnameDxagVEdit = new VarCom10.TVEdit();
			this.GebortDxagVLabel = new VarCom10.TVLabel();
			this.FamiliennameDxagVLabel = new VarCom10.TVLabel();
			this.GeschlechtDxagVEdit = new VarCom10.TVEdit();
			this.VornameDxagVLabel = new VarCom10.TVLabel();
			this.GebortDxagVEdit = new VarCom10.TVEdit();
			this.GebdatumDxagVDateField = new VarCom10.TVDateField();
			this.KennungDxagVEdit = new VarCom10.TVEdit();
			this.FamiliennameDxagVEdit = new VarCom10.TVEdit();
			this.VornameDxagVEdit = new VarCom10.TVEdit();
			this.VTranslator1 = new VarCom10.TVTranslator();
			this.TopVPanel.SuspendLayout();
			this.ScrollBox1.SuspendLayout();
			this.EauDxkkDbapVPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.EauDxkkDbapVGrid)).BeginInit();
			this.ThirdVPanel.SuspendLayout();
			this.EauDxagDbapVPanel.SuspendLayout();
			this.EauDxagVPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.VTranslator1)).BeginInit();
			this.SuspendLayout();
			// 
			// TopVPanel
			// 
			this.TopVPanel.Caption = null;
			this.TopVPanel.Controls.Add(this.TypeOfDEUVAdviceVLabel);
			this.TopVPanel.Controls.Add(this.ErrorMessageVMemo);
			this.TopVPanel.Controls.Add(this.VLabel4);
			this.TopVPanel.Controls.Add(this.ErrorMessageVLabel);
			this.TopVPanel.Controls.Add(this.DescriptionVEdit);
			this.TopVPanel.Controls.Add(this.PersonnelNumberVNumberField);
			this.TopVPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.TopVPanel.Location = new System.Drawing.Point(0, 0);
			this.TopVPanel.Name = "TopVPanel";
			this.TopVPanel.ShouldTranslate = true;
			this.TopVPanel.Size = new System.Drawing.Size(807, 112);
			this.TopVPanel.TabIndex = 0;
			this.TopVPanel.Text = null;
			// 
			// TypeOfDEUVAdviceVLabel
			// 
			this.TypeOfDEUVAdviceVLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.TypeOfDEUVAdviceVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.TypeOfDEUVAdviceVLabel.AutoTruncate = false;
			this.TypeOfDEUVAdviceVLabel.BackColor = System.Drawing.Color.Transparent;
			this.TypeOfDEUVAdviceVLabel.CheckBox = null;
			this.TypeOfDEUVAdviceVLabel.FocusControl = null;
			this.TypeOfDEUVAdviceVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.TypeOfDEUVAdviceVLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.TypeOfDEUVAdviceVLabel.Location = new System.Drawing.Point(111, 87);
			this.TypeOfDEUVAdviceVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.TypeOfDEUVAdviceVLabel.Name = "TypeOfDEUVAdviceVLabel";
			this.TypeOfDEUVAdviceVLabel.Size = new System.Drawing.Size(73, 13);
			this.TypeOfDEUVAdviceVLabel.TabIndex = 21;
			this.TypeOfDEUVAdviceVLabel.Text = "AG-Anfrage";
			this.TypeOfDEUVAdviceVLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// ErrorMessageVMemo
			// 
			this.ErrorMessageVMemo.Location = new System.Drawing.Point(111, 35);
			this.ErrorMessageVMemo.MaxLines = -1;
			this.ErrorMessageVMemo.Multiline = true;
			this.ErrorMessageVMemo.Name = "ErrorMessageVMemo";
			this.ErrorMessageVMemo.ReadOnly = true;
			this.ErrorMessageVMemo.Required = false;
			this.ErrorMessageVMemo.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.ErrorMessageVMemo.Size = new System.Drawing.Size(651, 42);
			this.ErrorMessageVMemo.TabIndex = 2;
			this.ErrorMessageVMemo.UseMaxDBSize = true;
			// 
			// VLabel4
			// 
			this.VLabel4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.VLabel4.AutoTruncate = false;
			this.VLabel4.BackColor = System.Drawing.Color.Transparent;
			this.VLabel4.CheckBox = null;
			this.VLabel4.FocusControl = null;
			this.VLabel4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.VLabel4.ForeColor = System.Drawing.SystemColors.ControlText;
			this.VLabel4.Location = new System.Drawing.Point(56, 16);
			this.VLabel4.Margin = new System.Windows.Forms.Padding(0);
			this.VLabel4.Name = "VLabel4";
			this.VLabel4.Size = new System.Drawing.Size(51, 13);
			this.VLabel4.TabIndex = 1;
			this.VLabel4.Text = "Pers.-Nr.";
			this.VLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// ErrorMessageVLabel
			// 
			this.ErrorMessageVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.ErrorMessageVLabel.AutoTruncate = false;
			this.ErrorMessageVLabel.BackColor = System.Drawing.Color.Transparent;
			this.ErrorMessageVLabel.CheckBox = null;
			this.ErrorMessageVLabel.FocusControl = null;
			this.ErrorMessageVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.ErrorMessageVLabel.Location = new System.Drawing.Point(30, 39);
			this.ErrorMessageVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.ErrorMessageVLabel.Name = "ErrorMessageVLabel";
			this.ErrorMessageVLabel.Size = new System.Drawing.Size(77, 13);
			this.ErrorMessageVLabel.TabIndex = 2;
			this.ErrorMessageVLabel.Text = "Fehlermeldung";
			this.ErrorMessageVLabel.Visible = false;
			// 
			// DescriptionVEdit
			// 
			this.DescriptionVEdit.Location = new System.Drawing.Point(229, 12);
			this.DescriptionVEdit.Name = "DescriptionVEdit";
			this.DescriptionVEdit.ReadOnly = true;
			this.DescriptionVEdit.Required = false;
			this.DescriptionVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.DescriptionVEdit.Size = new System.Drawing.Size(533, 21);
			this.DescriptionVEdit.TabIndex = 1;
			// 
			// PersonnelNumberVNumberField
			// 
			this.PersonnelNumberVNumberField.DecimalPlaces = 0;
			this.PersonnelNumberVNumberField.EmptyValueAllowed = false;
			this.PersonnelNumberVNumberField.IntegerOnly = true;
			this.PersonnelNumberVNumberField.Location = new System.Drawing.Point(111, 12);
			this.PersonnelNumberVNumberField.MinDigits = 0;
			this.PersonnelNumberVNumberField.Name = "PersonnelNumberVNumberField";
			this.PersonnelNumberVNumberField.ReadOnly = true;
			this.PersonnelNumberVNumberField.Required = false;
			this.PersonnelNumberVNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.PersonnelNumberVNumberField.ShowThousandSeparator = false;
			this.PersonnelNumberVNumberField.ShowZero = false;
			this.PersonnelNumberVNumberField.Size = new System.Drawing.Size(116, 21);
			this.PersonnelNumberVNumberField.TabIndex = 0;
			this.PersonnelNumberVNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// ScrollBox1
			// 
			this.ScrollBox1.AutoScroll = true;
			this.ScrollBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ScrollBox1.Caption = null;
			this.ScrollBox1.Controls.Add(this.EauDxkkDbapVPanel);
			this.ScrollBox1.Controls.Add(this.ThirdVPanel);
			this.ScrollBox1.Controls.Add(this.EauDxagDbapVPanel);
			this.ScrollBox1.Controls.Add(this.EauDxagVPanel);
			this.ScrollBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ScrollBox1.Location = new System.Drawing.Point(0, 112);
			this.ScrollBox1.Name = "ScrollBox1";
			this.ScrollBox1.ShouldTranslate = true;
			this.ScrollBox1.Size = new System.Drawing.Size(807, 476);
			this.ScrollBox1.TabIndex = 1;
			this.ScrollBox1.Text = null;
			// 
			// EauDxkkDbapVPanel
			// 
			this.EauDxkkDbapVPanel.AutoScroll = true;
			this.EauDxkkDbapVPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EauDxkkDbapVPanel.Caption = null;
			this.EauDxkkDbapVPanel.Controls.Add(this.EauDxkkDbapVGrid);
			this.EauDxkkDbapVPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.EauDxkkDbapVPanel.Location = new System.Drawing.Point(0, 442);
			this.EauDxkkDbapVPanel.Name = "EauDxkkDbapVPanel";
			this.EauDxkkDbapVPanel.ShouldTranslate = true;
			this.EauDxkkDbapVPanel.Size = new System.Drawing.Size(788, 85);
			this.EauDxkkDbapVPanel.TabIndex = 22;
			this.EauDxkkDbapVPanel.Text = null;
			// 
			// EauDxkkDbapVGrid
			// 
			this.EauDxkkDbapVGrid.AdditionalExcelInfo = null;
			this.EauDxkkDbapVGrid.AdvanceOnEnter = true;
			this.EauDxkkDbapVGrid.BackgroundColor = System.Drawing.SystemColors.Control;
			this.EauDxkkDbapVGrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
			dataGridViewCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
			dataGridViewCellStyle.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			dataGridViewCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.EauDxkkDbapVGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle;
			this.EauDxkkDbapVGrid.ColumnHeadersHeight = 35;
			this.EauDxkkDbapVGrid.ColumnHidden = ((System.Collections.Specialized.StringCollection)(resources.GetObject("EauDxkkDbapVGrid.ColumnHidden")));
			this.EauDxkkDbapVGrid.ColumnHide = ((System.Collections.Specialized.StringCollection)(resources.GetObject("EauDxkkDbapVGrid.ColumnHide")));
			dataGridViewColumnArray[0] = this.EauDxkkDbapVGrid_column_0;
			dataGridViewColumnArray[1] = this.EauDxkkDbapVGrid_column_1;
			dataGridViewColumnArray[2] = this.EauDxkkDbapVGrid_column_2;
			dataGridViewColumnArray[3] = this.EauDxkkDbapVGrid_column_3;
			dataGridViewColumnArray[4] = this.EauDxkkDbapVGrid_column_4;
			dataGridViewColumnArray[5] = this.EauDxkkDbapVGrid_column_5;
			dataGridViewColumnArray[6] = this.EauDxkkDbapVGrid_column_6;
			dataGridViewColumnArray[7] = this.EauDxkkDbapVGrid_column_7;
			dataGridViewColumnArray[8] = this.EauDxkkDbapVGrid_column_8;
			dataGridViewColumnArray[9] = this.EauDxkkDbapVGrid_column_9;
			dataGridViewColumnArray[10] = this.EauDxkkDbapVGrid_column_10;
			dataGridViewColumnArray[11] = this.EauDxkkDbapVGrid_column_11;
			dataGridViewColumnArray[12] = this.EauDxkkDbapVGrid_column_12;
			dataGridViewColumnArray[13] = this.EauDxkkDbapVGrid_column_13;
			dataGridViewColumnArray[14] = this.EauDxkkDbapVGrid_column_14;
			dataGridViewColumnArray[15] = this.EauDxkkDbapVGrid_column_15;
			dataGridViewColumnArray[16] = this.EauDxkkDbapVGrid_column_16;
			dataGridViewColumnArray[17] = this.EauDxkkDbapVGrid_column_17;
			dataGridViewColumnArray[18] = this.EauDxkkDbapVGrid_column_18;
			dataGridViewColumnArray[19] = this.EauDxkkDbapVGrid_column_19;
			dataGridViewColumnArray[20] = this.EauDxkkDbapVGrid_column_20;
			dataGridViewColumnArray[21] = this.EauDxkkDbapVGrid_column_21;
			dataGridViewColumnArray[22] = this.EauDxkkDbapVGrid_column_22;
			dataGridViewColumnArray[23] = this.EauDxkkDbapVGrid_column_23;
			dataGridViewColumnArray[24] = this.EauDxkkDbapVGrid_column_24;
			dataGridViewColumnArray[25] = this.EauDxkkDbapVGrid_column_26;
			dataGridViewColumnArray[26] = this.EauDxkkDbapVGrid_column_27;
			dataGridViewColumnArray[27] = this.EauDxkkDbapVGrid_column_28;
			dataGridViewColumnArray[28] = this.EauDxkkDbapVGrid_column_29;
			dataGridViewColumnArray[29] = this.EauDxkkDbapVGrid_column_30;
			dataGridViewColumnArray[30] = this.EauDxkkDbapVGrid_column_31;
			dataGridViewColumnArray[31] = this.EauDxkkDbapVGrid_column_32;
			dataGridViewColumnArray[32] = this.EauDxkkDbapVGrid_column_33;
			dataGridViewColumnArray[33] = this.EauDxkkDbapVGrid_column_34;
			dataGridViewColumnArray[34] = this.EauDxkkDbapVGrid_column_35;
			this.EauDxkkDbapVGrid.Columns.AddRange(dataGridViewColumnArray);
			this.EauDxkkDbapVGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.EauDxkkDbapVGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
			this.EauDxkkDbapVGrid.EditorMode = false;
			this.EauDxkkDbapVGrid.FixedCols = 0;
			this.EauDxkkDbapVGrid.GridImages = null;
			this.EauDxkkDbapVGrid.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.EauDxkkDbapVGrid.Location = new System.Drawing.Point(0, 0);
			this.EauDxkkDbapVGrid.Name = "EauDxkkDbapVGrid";
			this.EauDxkkDbapVGrid.RowsCount = 1;
			this.EauDxkkDbapVGrid.RowTemplate.Height = 21;
			this.EauDxkkDbapVGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
			this.EauDxkkDbapVGrid.ShowMaxMinDate = false;
			this.EauDxkkDbapVGrid.ShowZero = false;
			this.EauDxkkDbapVGrid.Size = new System.Drawing.Size(786, 83);
			this.EauDxkkDbapVGrid.TabIndex = 5;
			this.EauDxkkDbapVGrid.VFixedColumns = 0;
			this.EauDxkkDbapVGrid.VRowSelection = false;
			this.EauDxkkDbapVGrid.OnCanEditCell += this.EauDxkkDbapVGrid_OnCanEditCell;
			this.EauDxkkDbapVGrid.VOnFormatCell += this.EauDxkkDbapVGrid_VOnFormatCell;
			// 
			// EauDxkkDbapVGrid_column_0
			// 
			this.EauDxkkDbapVGrid_column_0.HeaderText = "Nachricht";
			this.EauDxkkDbapVGrid_column_0.Name = "EauDxkkDbapVGrid_column_0";
			this.EauDxkkDbapVGrid_column_0.Width = 10;
			// 
			// EauDxkkDbapVGrid_column_1
			// 
			this.EauDxkkDbapVGrid_column_1.HeaderText = "Erstellungszeit";
			this.EauDxkkDbapVGrid_column_1.Name = "EauDxkkDbapVGrid_column_1";
			this.EauDxkkDbapVGrid_column_1.Width = 82;
			// 
			// EauDxkkDbapVGrid_column_2
			// 
			this.EauDxkkDbapVGrid_column_2.HeaderText = "storniert durch Krk";
			this.EauDxkkDbapVGrid_column_2.Name = "EauDxkkDbapVGrid_column_2";
			this.EauDxkkDbapVGrid_column_2.Width = 70;
			// 
			// EauDxkkDbapVGrid_column_3
			// 
			this.EauDxkkDbapVGrid_column_3.HeaderText = "Absender-Nr.";
			this.EauDxkkDbapVGrid_column_3.Name = "EauDxkkDbapVGrid_column_3";
			this.EauDxkkDbapVGrid_column_3.Width = 77;
			// 
			// EauDxkkDbapVGrid_column_4
			// 
			this.EauDxkkDbapVGrid_column_4.HeaderText = "Empfänger-Nr.";
			this.EauDxkkDbapVGrid_column_4.Name = "EauDxkkDbapVGrid_column_4";
			this.EauDxkkDbapVGrid_column_4.Width = 81;
			// 
			// EauDxkkDbapVGrid_column_5
			// 
			this.EauDxkkDbapVGrid_column_5.HeaderText = "BBNR-Verursacher";
			this.EauDxkkDbapVGrid_column_5.Name = "EauDxkkDbapVGrid_column_5";
			// 
			// EauDxkkDbapVGrid_column_6
			// 
			this.EauDxkkDbapVGrid_column_6.HeaderText = "BBNR-Abrechnungsstelle";
			this.EauDxkkDbapVGrid_column_6.Name = "EauDxkkDbapVGrid_column_6";
			this.EauDxkkDbapVGrid_column_6.Width = 130;
			// 
			// EauDxkkDbapVGrid_column_7
			// 
			this.EauDxkkDbapVGrid_column_7.HeaderText = "Datensatz-Id";
			this.EauDxkkDbapVGrid_column_7.Name = "EauDxkkDbapVGrid_column_7";
			this.EauDxkkDbapVGrid_column_7.Width = 240;
			// 
			// EauDxkkDbapVGrid_column_8
			// 
			this.EauDxkkDbapVGrid_column_8.HeaderText = "Datensatz-Id-Ursprung";
			this.EauDxkkDbapVGrid_column_8.Name = "EauDxkkDbapVGrid_column_8";
			this.EauDxkkDbapVGrid_column_8.Width = 240;
			// 
			// EauDxkkDbapVGrid_column_9
			// 
			this.EauDxkkDbapVGrid_column_9.HeaderText = "Az-Verursacher";
			this.EauDxkkDbapVGrid_column_9.Name = "EauDxkkDbapVGrid_column_9";
			this.EauDxkkDbapVGrid_column_9.Width = 85;
			// 
			// EauDxkkDbapVGrid_column_10
			// 
			this.EauDxkkDbapVGrid_column_10.HeaderText = "Familienname AN";
			this.EauDxkkDbapVGrid_column_10.Name = "EauDxkkDbapVGrid_column_10";
			// 
			// EauDxkkDbapVGrid_column_11
			// 
			this.EauDxkkDbapVGrid_column_11.HeaderText = "Vorname AN";
			this.EauDxkkDbapVGrid_column_11.Name = "EauDxkkDbapVGrid_column_11";
			// 
			// EauDxkkDbapVGrid_column_12
			// 
			this.EauDxkkDbapVGrid_column_12.HeaderText = "Vers.-Nr.";
			this.EauDxkkDbapVGrid_column_12.Name = "EauDxkkDbapVGrid_column_12";
			this.EauDxkkDbapVGrid_column_12.Width = 90;
			// 
			// EauDxkkDbapVGrid_column_13
			// 
			this.EauDxkkDbapVGrid_column_13.HeaderText = "Nachweis seit AG";
			this.EauDxkkDbapVGrid_column_13.Name = "EauDxkkDbapVGrid_column_13";
			this.EauDxkkDbapVGrid_column_13.Width = 74;
			// 
			// EauDxkkDbapVGrid_column_14
			// 
			this.EauDxkkDbapVGrid_column_14.HeaderText = "Nachweis seit KK";
			this.EauDxkkDbapVGrid_column_14.Name = "EauDxkkDbapVGrid_column_14";
			this.EauDxkkDbapVGrid_column_14.Width = 74;
			// 
			// EauDxkkDbapVGrid_column_15
			// 
			this.EauDxkkDbapVGrid_column_15.HeaderText = "voraus. Nachweis bis";
			this.EauDxkkDbapVGrid_column_15.Name = "EauDxkkDbapVGrid_column_15";
			this.EauDxkkDbapVGrid_column_15.Width = 75;
			// 
			// EauDxkkDbapVGrid_column_16
			// 
			this.EauDxkkDbapVGrid_column_16.HeaderText = "tatsächl. Nachweis bis";
			this.EauDxkkDbapVGrid_column_16.Name = "EauDxkkDbapVGrid_column_16";
			this.EauDxkkDbapVGrid_column_16.Width = 75;
			// 
			// EauDxkkDbapVGrid_column_17
			// 
			this.EauDxkkDbapVGrid_column_17.HeaderText = "festgestellt am";
			this.EauDxkkDbapVGrid_column_17.Name = "EauDxkkDbapVGrid_column_17";
			this.EauDxkkDbapVGrid_column_17.Width = 74;
			// 
			// EauDxkkDbapVGrid_column_18
			// 
			this.EauDxkkDbapVGrid_column_18.HeaderText = "Rückmeldegrund";
			this.EauDxkkDbapVGrid_column_18.Name = "EauDxkkDbapVGrid_column_18";
			this.EauDxkkDbapVGrid_column_18.Width = 100;
			// 
			// EauDxkkDbapVGrid_column_19
			// 
			this.EauDxkkDbapVGrid_column_19.HeaderText = "Arbeitsunfall";
			this.EauDxkkDbapVGrid_column_19.Name = "EauDxkkDbapVGrid_column_19";
			this.EauDxkkDbapVGrid_column_19.Width = 75;
			// 
			// EauDxkkDbapVGrid_column_20
			// 
			this.EauDxkkDbapVGrid_column_20.HeaderText = "D-Arzt zugewiesen";
			this.EauDxkkDbapVGrid_column_20.Name = "EauDxkkDbapVGrid_column_20";
			this.EauDxkkDbapVGrid_column_20.Width = 70;
			// 
			// EauDxkkDbapVGrid_column_21
			// 
			this.EauDxkkDbapVGrid_column_21.HeaderText = "Sonstiger Unfall";
			this.EauDxkkDbapVGrid_column_21.Name = "EauDxkkDbapVGrid_column_21";
			this.EauDxkkDbapVGrid_column_21.Width = 57;
			// 
			// EauDxkkDbapVGrid_column_22
			// 
			this.EauDxkkDbapVGrid_column_22.HeaderText = "Stationär ab";
			this.EauDxkkDbapVGrid_column_22.Name = "EauDxkkDbapVGrid_column_22";
			this.EauDxkkDbapVGrid_column_22.Width = 74;
			// 
			// EauDxkkDbapVGrid_column_23
			// 
			this.EauDxkkDbapVGrid_column_23.HeaderText = "Stationär bis";
			this.EauDxkkDbapVGrid_column_23.Name = "EauDxkkDbapVGrid_column_23";
			this.EauDxkkDbapVGrid_column_23.Width = 74;
			// 
			// EauDxkkDbapVGrid_column_24
			// 
			this.EauDxkkDbapVGrid_column_24.HeaderText = "Nachweisart";
			this.EauDxkkDbapVGrid_column_24.Name = "EauDxkkDbapVGrid_column_24";
			// 
			// EauDxkkDbapVGrid_column_26
			// 
			this.EauDxkkDbapVGrid_column_26.HeaderText = "Geschlecht AP";
			this.EauDxkkDbapVGrid_column_26.Name = "EauDxkkDbapVGrid_column_26";
			this.EauDxkkDbapVGrid_column_26.Width = 65;
			// 
			// EauDxkkDbapVGrid_column_27
			// 
			this.EauDxkkDbapVGrid_column_27.HeaderText = "Name AP";
			this.EauDxkkDbapVGrid_column_27.Name = "EauDxkkDbapVGrid_column_27";
			this.EauDxkkDbapVGrid_column_27.Width = 120;
			// 
			// EauDxkkDbapVGrid_column_28
			// 
			this.EauDxkkDbapVGrid_column_28.HeaderText = "Telefon-Nr. AP";
			this.EauDxkkDbapVGrid_column_28.Name = "EauDxkkDbapVGrid_column_28";
			this.EauDxkkDbapVGrid_column_28.Width = 75;
			// 
			// EauDxkkDbapVGrid_column_29
			// 
			this.EauDxkkDbapVGrid_column_29.HeaderText = "Fax-Nr. AP";
			this.EauDxkkDbapVGrid_column_29.MinimumWidth = 50;
			this.EauDxkkDbapVGrid_column_29.Name = "EauDxkkDbapVGrid_column_29";
			this.EauDxkkDbapVGrid_column_29.Width = 75;
			// 
			// EauDxkkDbapVGrid_column_30
			// 
			this.EauDxkkDbapVGrid_column_30.HeaderText = "E-Mail AP";
			this.EauDxkkDbapVGrid_column_30.MinimumWidth = 80;
			this.EauDxkkDbapVGrid_column_30.Name = "EauDxkkDbapVGrid_column_30";
			this.EauDxkkDbapVGrid_column_30.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.EauDxkkDbapVGrid_column_30.Width = 120;
			// 
			// EauDxkkDbapVGrid_column_31
			// 
			this.EauDxkkDbapVGrid_column_31.HeaderText = "Firmenname";
			this.EauDxkkDbapVGrid_column_31.MinimumWidth = 100;
			this.EauDxkkDbapVGrid_column_31.Name = "EauDxkkDbapVGrid_column_31";
			this.EauDxkkDbapVGrid_column_31.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.EauDxkkDbapVGrid_column_31.Width = 250;
			// 
			// EauDxkkDbapVGrid_column_32
			// 
			this.EauDxkkDbapVGrid_column_32.HeaderText = "PLZ AP";
			this.EauDxkkDbapVGrid_column_32.Name = "EauDxkkDbapVGrid_column_32";
			this.EauDxkkDbapVGrid_column_32.Width = 50;
			// 
			// EauDxkkDbapVGrid_column_33
			// 
			this.EauDxkkDbapVGrid_column_33.HeaderText = "Ort AP";
			this.EauDxkkDbapVGrid_column_33.Name = "EauDxkkDbapVGrid_column_33";
			this.EauDxkkDbapVGrid_column_33.Width = 120;
			// 
			// EauDxkkDbapVGrid_column_34
			// 
			this.EauDxkkDbapVGrid_column_34.HeaderText = "Straße AP";
			this.EauDxkkDbapVGrid_column_34.Name = "EauDxkkDbapVGrid_column_34";
			this.EauDxkkDbapVGrid_column_34.Width = 120;
			// 
			// EauDxkkDbapVGrid_column_35
			// 
			this.EauDxkkDbapVGrid_column_35.HeaderText = "Haus-Nr. AP";
			this.EauDxkkDbapVGrid_column_35.Name = "EauDxkkDbapVGrid_column_35";
			this.EauDxkkDbapVGrid_column_35.Width = 55;
			// 
			// ThirdVPanel
			// 
			this.ThirdVPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ThirdVPanel.Caption = null;
			this.ThirdVPanel.Controls.Add(this.DbkkVersionnrVNumberField);
			this.ThirdVPanel.Controls.Add(this.DbkkVerfahrenVLabel);
			this.ThirdVPanel.Controls.Add(this.DbkkVersionnrVLabel);
			this.ThirdVPanel.Controls.Add(this.DbkkVerfahrenVEdit);
			this.ThirdVPanel.Controls.Add(this.KennungDbkkVEdit);
			this.ThirdVPanel.Controls.Add(this.RueckmeldungVLabel);
			this.ThirdVPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.ThirdVPanel.Location = new System.Drawing.Point(0, 399);
			this.ThirdVPanel.Name = "ThirdVPanel";
			this.ThirdVPanel.ShouldTranslate = true;
			this.ThirdVPanel.Size = new System.Drawing.Size(788, 43);
			this.ThirdVPanel.TabIndex = 16;
			this.ThirdVPanel.Text = null;
			// 
			// DbkkVersionnrVNumberField
			// 
			this.DbkkVersionnrVNumberField.DecimalPlaces = 0;
			this.DbkkVersionnrVNumberField.EmptyValueAllowed = false;
			this.DbkkVersionnrVNumberField.IntegerOnly = true;
			this.DbkkVersionnrVNumberField.Location = new System.Drawing.Point(690, 10);
			this.DbkkVersionnrVNumberField.MaxLength = 5;
			this.DbkkVersionnrVNumberField.MinDigits = 0;
			this.DbkkVersionnrVNumberField.Name = "DbkkVersionnrVNumberField";
			this.DbkkVersionnrVNumberField.ReadOnly = true;
			this.DbkkVersionnrVNumberField.Required = false;
			this.DbkkVersionnrVNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.DbkkVersionnrVNumberField.ShowThousandSeparator = false;
			this.DbkkVersionnrVNumberField.ShowZero = true;
			this.DbkkVersionnrVNumberField.Size = new System.Drawing.Size(40, 21);
			this.DbkkVersionnrVNumberField.TabIndex = 2;
			// 
			// DbkkVerfahrenVLabel
			// 
			this.DbkkVerfahrenVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.DbkkVerfahrenVLabel.AutoTruncate = false;
			this.DbkkVerfahrenVLabel.BackColor = System.Drawing.Color.Transparent;
			this.DbkkVerfahrenVLabel.CheckBox = null;
			this.DbkkVerfahrenVLabel.FocusControl = null;
			this.DbkkVerfahrenVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.DbkkVerfahrenVLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.DbkkVerfahrenVLabel.Location = new System.Drawing.Point(441, 14);
			this.DbkkVerfahrenVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.DbkkVerfahrenVLabel.Name = "DbkkVerfahrenVLabel";
			this.DbkkVerfahrenVLabel.Size = new System.Drawing.Size(55, 13);
			this.DbkkVerfahrenVLabel.TabIndex = 5;
			this.DbkkVerfahrenVLabel.Text = "Verfahren";
			this.DbkkVerfahrenVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// DbkkVersionnrVLabel
			// 
			this.DbkkVersionnrVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.DbkkVersionnrVLabel.AutoTruncate = false;
			this.DbkkVersionnrVLabel.BackColor = System.Drawing.Color.Transparent;
			this.DbkkVersionnrVLabel.CheckBox = null;
			this.DbkkVersionnrVLabel.FocusControl = null;
			this.DbkkVersionnrVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.DbkkVersionnrVLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.DbkkVersionnrVLabel.Location = new System.Drawing.Point(620, 14);
			this.DbkkVersionnrVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.DbkkVersionnrVLabel.Name = "DbkkVersionnrVLabel";
			this.DbkkVersionnrVLabel.Size = new System.Drawing.Size(66, 13);
			this.DbkkVersionnrVLabel.TabIndex = 8;
			this.DbkkVersionnrVLabel.Text = "Versions-Nr.";
			this.DbkkVersionnrVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// DbkkVerfahrenVEdit
			// 
			this.DbkkVerfahrenVEdit.BackColor = System.Drawing.SystemColors.Window;
			this.DbkkVerfahrenVEdit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.DbkkVerfahrenVEdit.ForeColor = System.Drawing.SystemColors.ControlText;
			this.DbkkVerfahrenVEdit.Location = new System.Drawing.Point(500, 10);
			this.DbkkVerfahrenVEdit.Name = "DbkkVerfahrenVEdit";
			this.DbkkVerfahrenVEdit.ReadOnly = true;
			this.DbkkVerfahrenVEdit.Required = false;
			this.DbkkVerfahrenVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.DbkkVerfahrenVEdit.Size = new System.Drawing.Size(40, 21);
			this.DbkkVerfahrenVEdit.TabIndex = 1;
			this.DbkkVerfahrenVEdit.Text = "EAA";
			// 
			// KennungDbkkVEdit
			// 
			this.KennungDbkkVEdit.BackColor = System.Drawing.SystemColors.Window;
			this.KennungDbkkVEdit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.KennungDbkkVEdit.ForeColor = System.Drawing.SystemColors.ControlText;
			this.KennungDbkkVEdit.Location = new System.Drawing.Point(111, 10);
			this.KennungDbkkVEdit.Name = "KennungDbkkVEdit";
			this.KennungDbkkVEdit.ReadOnly = true;
			this.KennungDbkkVEdit.Required = false;
			this.KennungDbkkVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.KennungDbkkVEdit.Size = new System.Drawing.Size(70, 21);
			this.KennungDbkkVEdit.TabIndex = 0;
			// 
			// RueckmeldungVLabel
			// 
			this.RueckmeldungVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.RueckmeldungVLabel.AutoTruncate = false;
			this.RueckmeldungVLabel.BackColor = System.Drawing.Color.Transparent;
			this.RueckmeldungVLabel.CheckBox = null;
			this.RueckmeldungVLabel.FocusControl = null;
			this.RueckmeldungVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.RueckmeldungVLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.RueckmeldungVLabel.Location = new System.Drawing.Point(278, 14);
			this.RueckmeldungVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.RueckmeldungVLabel.Name = "RueckmeldungVLabel";
			this.RueckmeldungVLabel.Size = new System.Drawing.Size(98, 13);
			this.RueckmeldungVLabel.TabIndex = 0;
			this.RueckmeldungVLabel.Text = "Rückmeldungen";
			this.RueckmeldungVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// EauDxagDbapVPanel
			// 
			this.EauDxagDbapVPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EauDxagDbapVPanel.Caption = null;
			this.EauDxagDbapVPanel.Controls.Add(this.Name1DxagDbapVLabel);
			this.EauDxagDbapVPanel.Controls.Add(this.Name2DxagDbapVLabel);
			this.EauDxagDbapVPanel.Controls.Add(this.Name3DxagDbapVLabel);
			this.EauDxagDbapVPanel.Controls.Add(this.Name1DxagDbapVEdit);
			this.EauDxagDbapVPanel.Controls.Add(this.Name2DxagDbapVEdit);
			this.EauDxagDbapVPanel.Controls.Add(this.Name3DxagDbapVEdit);
			this.EauDxagDbapVPanel.Controls.Add(this.OrtDxagDbapVEdit);
			this.EauDxagDbapVPanel.Controls.Add(this.HausnrDxagDbapVEdit);
			this.EauDxagDbapVPanel.Controls.Add(this.PlzDxagDbapVEdit);
			this.EauDxagDbapVPanel.Controls.Add(this.StrasseDxagDbapVEdit);
			this.EauDxagDbapVPanel.Controls.Add(this.PlzOrtDxagDbapVLabel);
			this.EauDxagDbapVPanel.Controls.Add(this.StrasseNrDxagDbapVLabel);
			this.EauDxagDbapVPanel.Controls.Add(this.GeschlechtDxagDbapVEdit);
			this.EauDxagDbapVPanel.Controls.Add(this.FamiliennameDxagDbapVEdit);
			this.EauDxagDbapVPanel.Controls.Add(this.TelefonDxagDbapVLabel);
			this.EauDxagDbapVPanel.Controls.Add(this.EmailDxagDbapVEdit);
			this.EauDxagDbapVPanel.Controls.Add(this.EmailDxagDbapVLabel);
			this.EauDxagDbapVPanel.Controls.Add(this.FaxDxagDbapVEdit);
			this.EauDxagDbapVPanel.Controls.Add(this.FaxDxagDbapVLabel);
			this.EauDxagDbapVPanel.Controls.Add(this.GeschlechtDxagDbapVLabel);
			this.EauDxagDbapVPanel.Controls.Add(this.TelefonDxagDbapVEdit);
			this.EauDxagDbapVPanel.Controls.Add(this.FamiliennameDxagDbapVLabel);
			this.EauDxagDbapVPanel.Controls.Add(this.KennungDxagDbapVEdit);
			this.EauDxagDbapVPanel.Controls.Add(this.DxagDxapVLabel);
			this.EauDxagDbapVPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.EauDxagDbapVPanel.Location = new System.Drawing.Point(0, 218);
			this.EauDxagDbapVPanel.Name = "EauDxagDbapVPanel";
			this.EauDxagDbapVPanel.ShouldTranslate = true;
			this.EauDxagDbapVPanel.Size = new System.Drawing.Size(788, 181);
			this.EauDxagDbapVPanel.TabIndex = 18;
			this.EauDxagDbapVPanel.Text = null;
			// 
			// Name1DxagDbapVLabel
			// 
			this.Name1DxagDbapVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.Name1DxagDbapVLabel.AutoTruncate = false;
			this.Name1DxagDbapVLabel.BackColor = System.Drawing.Color.Transparent;
			this.Name1DxagDbapVLabel.CheckBox = null;
			this.Name1DxagDbapVLabel.FocusControl = null;
			this.Name1DxagDbapVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.Name1DxagDbapVLabel.Location = new System.Drawing.Point(64, 60);
			this.Name1DxagDbapVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.Name1DxagDbapVLabel.Name = "Name1DxagDbapVLabel";
			this.Name1DxagDbapVLabel.Size = new System.Drawing.Size(43, 13);
			this.Name1DxagDbapVLabel.TabIndex = 95;
			this.Name1DxagDbapVLabel.Text = "Name 1";
			this.Name1DxagDbapVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Name2DxagDbapVLabel
			// 
			this.Name2DxagDbapVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.Name2DxagDbapVLabel.AutoTruncate = false;
			this.Name2DxagDbapVLabel.BackColor = System.Drawing.Color.Transparent;
			this.Name2DxagDbapVLabel.CheckBox = null;
			this.Name2DxagDbapVLabel.FocusControl = null;
			this.Name2DxagDbapVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.Name2DxagDbapVLabel.Location = new System.Drawing.Point(64, 84);
			this.Name2DxagDbapVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.Name2DxagDbapVLabel.Name = "Name2DxagDbapVLabel";
			this.Name2DxagDbapVLabel.Size = new System.Drawing.Size(43, 13);
			this.Name2DxagDbapVLabel.TabIndex = 96;
			this.Name2DxagDbapVLabel.Text = "Name 2";
			this.Name2DxagDbapVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Name3DxagDbapVLabel
			// 
			this.Name3DxagDbapVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.Name3DxagDbapVLabel.AutoTruncate = false;
			this.Name3DxagDbapVLabel.BackColor = System.Drawing.Color.Transparent;
			this.Name3DxagDbapVLabel.CheckBox = null;
			this.Name3DxagDbapVLabel.FocusControl = null;
			this.Name3DxagDbapVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.Name3DxagDbapVLabel.Location = new System.Drawing.Point(64, 106);
			this.Name3DxagDbapVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.Name3DxagDbapVLabel.Name = "Name3DxagDbapVLabel";
			this.Name3DxagDbapVLabel.Size = new System.Drawing.Size(43, 13);
			this.Name3DxagDbapVLabel.TabIndex = 98;
			this.Name3DxagDbapVLabel.Text = "Name 3";
			this.Name3DxagDbapVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Name1DxagDbapVEdit
			// 
			this.Name1DxagDbapVEdit.Location = new System.Drawing.Point(111, 56);
			this.Name1DxagDbapVEdit.Name = "Name1DxagDbapVEdit";
			this.Name1DxagDbapVEdit.ReadOnly = true;
			this.Name1DxagDbapVEdit.Required = false;
			this.Name1DxagDbapVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.Name1DxagDbapVEdit.Size = new System.Drawing.Size(265, 21);
			this.Name1DxagDbapVEdit.TabIndex = 3;
			// 
			// Name2DxagDbapVEdit
			// 
			this.Name2DxagDbapVEdit.Location = new System.Drawing.Point(111, 79);
			this.Name2DxagDbapVEdit.MaxLength = 20;
			this.Name2DxagDbapVEdit.Name = "Name2DxagDbapVEdit";
			this.Name2DxagDbapVEdit.ReadOnly = true;
			this.Name2DxagDbapVEdit.Required = false;
			this.Name2DxagDbapVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.Name2DxagDbapVEdit.Size = new System.Drawing.Size(265, 21);
			this.Name2DxagDbapVEdit.TabIndex = 5;
			// 
			// Name3DxagDbapVEdit
			// 
			this.Name3DxagDbapVEdit.Location = new System.Drawing.Point(111, 102);
			this.Name3DxagDbapVEdit.Name = "Name3DxagDbapVEdit";
			this.Name3DxagDbapVEdit.ReadOnly = true;
			this.Name3DxagDbapVEdit.Required = false;
			this.Name3DxagDbapVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.Name3DxagDbapVEdit.Size = new System.Drawing.Size(265, 21);
			this.Name3DxagDbapVEdit.TabIndex = 7;
			// 
			// OrtDxagDbapVEdit
			// 
			this.OrtDxagDbapVEdit.BackColor = System.Drawing.SystemColors.Window;
			this.OrtDxagDbapVEdit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.OrtDxagDbapVEdit.ForeColor = System.Drawing.SystemColors.ControlText;
			this.OrtDxagDbapVEdit.Location = new System.Drawing.Point(178, 148);
			this.OrtDxagDbapVEdit.Name = "OrtDxagDbapVEdit";
			this.OrtDxagDbapVEdit.ReadOnly = true;
			this.OrtDxagDbapVEdit.Required = false;
			this.OrtDxagDbapVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.OrtDxagDbapVEdit.Size = new System.Drawing.Size(270, 21);
			this.OrtDxagDbapVEdit.TabIndex = 12;
			// 
			// HausnrDxagDbapVEdit
			// 
			this.HausnrDxagDbapVEdit.BackColor = System.Drawing.SystemColors.Window;
			this.HausnrDxagDbapVEdit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.HausnrDxagDbapVEdit.ForeColor = System.Drawing.SystemColors.ControlText;
			this.HausnrDxagDbapVEdit.Location = new System.Drawing.Point(378, 125);
			this.HausnrDxagDbapVEdit.Name = "HausnrDxagDbapVEdit";
			this.HausnrDxagDbapVEdit.ReadOnly = true;
			this.HausnrDxagDbapVEdit.Required = false;
			this.HausnrDxagDbapVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.HausnrDxagDbapVEdit.Size = new System.Drawing.Size(70, 21);
			this.HausnrDxagDbapVEdit.TabIndex = 10;
			// 
			// PlzDxagDbapVEdit
			// 
			this.PlzDxagDbapVEdit.BackColor = System.Drawing.SystemColors.Window;
			this.PlzDxagDbapVEdit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.PlzDxagDbapVEdit.ForeColor = System.Drawing.SystemColors.ControlText;
			this.PlzDxagDbapVEdit.Location = new System.Drawing.Point(111, 148);
			this.PlzDxagDbapVEdit.Name = "PlzDxagDbapVEdit";
			this.PlzDxagDbapVEdit.ReadOnly = true;
			this.PlzDxagDbapVEdit.Required = false;
			this.PlzDxagDbapVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.PlzDxagDbapVEdit.Size = new System.Drawing.Size(65, 21);
			this.PlzDxagDbapVEdit.TabIndex = 11;
			// 
			// StrasseDxagDbapVEdit
			// 
			this.StrasseDxagDbapVEdit.BackColor = System.Drawing.SystemColors.Window;
			this.StrasseDxagDbapVEdit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.StrasseDxagDbapVEdit.ForeColor = System.Drawing.SystemColors.ControlText;
			this.StrasseDxagDbapVEdit.Location = new System.Drawing.Point(111, 125);
			this.StrasseDxagDbapVEdit.Name = "StrasseDxagDbapVEdit";
			this.StrasseDxagDbapVEdit.ReadOnly = true;
			this.StrasseDxagDbapVEdit.Required = false;
			this.StrasseDxagDbapVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.StrasseDxagDbapVEdit.Size = new System.Drawing.Size(265, 21);
			this.StrasseDxagDbapVEdit.TabIndex = 9;
			// 
			// PlzOrtDxagDbapVLabel
			// 
			this.PlzOrtDxagDbapVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.PlzOrtDxagDbapVLabel.AutoTruncate = false;
			this.PlzOrtDxagDbapVLabel.BackColor = System.Drawing.Color.Transparent;
			this.PlzOrtDxagDbapVLabel.CheckBox = null;
			this.PlzOrtDxagDbapVLabel.FocusControl = null;
			this.PlzOrtDxagDbapVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.PlzOrtDxagDbapVLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.PlzOrtDxagDbapVLabel.Location = new System.Drawing.Point(60, 152);
			this.PlzOrtDxagDbapVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.PlzOrtDxagDbapVLabel.Name = "PlzOrtDxagDbapVLabel";
			this.PlzOrtDxagDbapVLabel.Size = new System.Drawing.Size(47, 13);
			this.PlzOrtDxagDbapVLabel.TabIndex = 93;
			this.PlzOrtDxagDbapVLabel.Text = "PLZ, Ort";
			this.PlzOrtDxagDbapVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// StrasseNrDxagDbapVLabel
			// 
			this.StrasseNrDxagDbapVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.StrasseNrDxagDbapVLabel.AutoTruncate = false;
			this.StrasseNrDxagDbapVLabel.BackColor = System.Drawing.Color.Transparent;
			this.StrasseNrDxagDbapVLabel.CheckBox = null;
			this.StrasseNrDxagDbapVLabel.FocusControl = null;
			this.StrasseNrDxagDbapVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.StrasseNrDxagDbapVLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.StrasseNrDxagDbapVLabel.Location = new System.Drawing.Point(18, 129);
			this.StrasseNrDxagDbapVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.StrasseNrDxagDbapVLabel.Name = "StrasseNrDxagDbapVLabel";
			this.StrasseNrDxagDbapVLabel.Size = new System.Drawing.Size(89, 13);
			this.StrasseNrDxagDbapVLabel.TabIndex = 94;
			this.StrasseNrDxagDbapVLabel.Text = "Straße, Haus-Nr.";
			this.StrasseNrDxagDbapVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// GeschlechtDxagDbapVEdit
			// 
			this.GeschlechtDxagDbapVEdit.BackColor = System.Drawing.SystemColors.Window;
			this.GeschlechtDxagDbapVEdit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.GeschlechtDxagDbapVEdit.ForeColor = System.Drawing.SystemColors.ControlText;
			this.GeschlechtDxagDbapVEdit.Location = new System.Drawing.Point(500, 33);
			this.GeschlechtDxagDbapVEdit.Name = "GeschlechtDxagDbapVEdit";
			this.GeschlechtDxagDbapVEdit.ReadOnly = true;
			this.GeschlechtDxagDbapVEdit.Required = false;
			this.GeschlechtDxagDbapVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.GeschlechtDxagDbapVEdit.Size = new System.Drawing.Size(17, 21);
			this.GeschlechtDxagDbapVEdit.TabIndex = 2;
			// 
			// FamiliennameDxagDbapVEdit
			// 
			this.FamiliennameDxagDbapVEdit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.FamiliennameDxagDbapVEdit.ForeColor = System.Drawing.SystemColors.ControlText;
			this.FamiliennameDxagDbapVEdit.Location = new System.Drawing.Point(111, 33);
			this.FamiliennameDxagDbapVEdit.Name = "FamiliennameDxagDbapVEdit";
			this.FamiliennameDxagDbapVEdit.ReadOnly = true;
			this.FamiliennameDxagDbapVEdit.Required = false;
			this.FamiliennameDxagDbapVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.FamiliennameDxagDbapVEdit.Size = new System.Drawing.Size(265, 21);
			this.FamiliennameDxagDbapVEdit.TabIndex = 1;
			// 
			// TelefonDxagDbapVLabel
			// 
			this.TelefonDxagDbapVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.TelefonDxagDbapVLabel.AutoTruncate = false;
			this.TelefonDxagDbapVLabel.BackColor = System.Drawing.Color.Transparent;
			this.TelefonDxagDbapVLabel.CheckBox = null;
			this.TelefonDxagDbapVLabel.FocusControl = null;
			this.TelefonDxagDbapVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.TelefonDxagDbapVLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.TelefonDxagDbapVLabel.Location = new System.Drawing.Point(434, 60);
			this.TelefonDxagDbapVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.TelefonDxagDbapVLabel.Name = "TelefonDxagDbapVLabel";
			this.TelefonDxagDbapVLabel.Size = new System.Drawing.Size(62, 13);
			this.TelefonDxagDbapVLabel.TabIndex = 79;
			this.TelefonDxagDbapVLabel.Text = "Telefon-Nr.";
			this.TelefonDxagDbapVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// EmailDxagDbapVEdit
			// 
			this.EmailDxagDbapVEdit.BackColor = System.Drawing.SystemColors.Window;
			this.EmailDxagDbapVEdit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.EmailDxagDbapVEdit.ForeColor = System.Drawing.SystemColors.ControlText;
			this.EmailDxagDbapVEdit.Location = new System.Drawing.Point(500, 102);
			this.EmailDxagDbapVEdit.Name = "EmailDxagDbapVEdit";
			this.EmailDxagDbapVEdit.ReadOnly = true;
			this.EmailDxagDbapVEdit.Required = false;
			this.EmailDxagDbapVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.EmailDxagDbapVEdit.Size = new System.Drawing.Size(260, 21);
			this.EmailDxagDbapVEdit.TabIndex = 8;
			// 
			// EmailDxagDbapVLabel
			// 
			this.EmailDxagDbapVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.EmailDxagDbapVLabel.AutoTruncate = false;
			this.EmailDxagDbapVLabel.BackColor = System.Drawing.Color.Transparent;
			this.EmailDxagDbapVLabel.CheckBox = null;
			this.EmailDxagDbapVLabel.FocusControl = null;
			this.EmailDxagDbapVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.EmailDxagDbapVLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.EmailDxagDbapVLabel.Location = new System.Drawing.Point(461, 106);
			this.EmailDxagDbapVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.EmailDxagDbapVLabel.Name = "EmailDxagDbapVLabel";
			this.EmailDxagDbapVLabel.Size = new System.Drawing.Size(35, 13);
			this.EmailDxagDbapVLabel.TabIndex = 80;
			this.EmailDxagDbapVLabel.Text = "E-Mail";
			this.EmailDxagDbapVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// FaxDxagDbapVEdit
			// 
			this.FaxDxagDbapVEdit.BackColor = System.Drawing.SystemColors.Window;
			this.FaxDxagDbapVEdit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.FaxDxagDbapVEdit.ForeColor = System.Drawing.SystemColors.ControlText;
			this.FaxDxagDbapVEdit.Location = new System.Drawing.Point(500, 79);
			this.FaxDxagDbapVEdit.Name = "FaxDxagDbapVEdit";
			this.FaxDxagDbapVEdit.ReadOnly = true;
			this.FaxDxagDbapVEdit.Required = false;
			this.FaxDxagDbapVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.FaxDxagDbapVEdit.Size = new System.Drawing.Size(260, 21);
			this.FaxDxagDbapVEdit.TabIndex = 6;
			// 
			// FaxDxagDbapVLabel
			// 
			this.FaxDxagDbapVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.FaxDxagDbapVLabel.AutoTruncate = false;
			this.FaxDxagDbapVLabel.BackColor = System.Drawing.Color.Transparent;
			this.FaxDxagDbapVLabel.CheckBox = null;
			this.FaxDxagDbapVLabel.FocusControl = null;
			this.FaxDxagDbapVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.FaxDxagDbapVLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.FaxDxagDbapVLabel.Location = new System.Drawing.Point(452, 83);
			this.FaxDxagDbapVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.FaxDxagDbapVLabel.Name = "FaxDxagDbapVLabel";
			this.FaxDxagDbapVLabel.Size = new System.Drawing.Size(44, 13);
			this.FaxDxagDbapVLabel.TabIndex = 81;
			this.FaxDxagDbapVLabel.Text = "Fax-Nr.";
			this.FaxDxagDbapVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// GeschlechtDxagDbapVLabel
			// 
			this.GeschlechtDxagDbapVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.GeschlechtDxagDbapVLabel.AutoTruncate = false;
			this.GeschlechtDxagDbapVLabel.BackColor = System.Drawing.Color.Transparent;
			this.GeschlechtDxagDbapVLabel.CheckBox = null;
			this.GeschlechtDxagDbapVLabel.FocusControl = null;
			this.GeschlechtDxagDbapVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.GeschlechtDxagDbapVLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.GeschlechtDxagDbapVLabel.Location = new System.Drawing.Point(437, 37);
			this.GeschlechtDxagDbapVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.GeschlechtDxagDbapVLabel.Name = "GeschlechtDxagDbapVLabel";
			this.GeschlechtDxagDbapVLabel.Size = new System.Drawing.Size(59, 13);
			this.GeschlechtDxagDbapVLabel.TabIndex = 87;
			this.GeschlechtDxagDbapVLabel.Text = "Geschlecht";
			this.GeschlechtDxagDbapVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// TelefonDxagDbapVEdit
			// 
			this.TelefonDxagDbapVEdit.BackColor = System.Drawing.SystemColors.Window;
			this.TelefonDxagDbapVEdit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.TelefonDxagDbapVEdit.ForeColor = System.Drawing.SystemColors.ControlText;
			this.TelefonDxagDbapVEdit.Location = new System.Drawing.Point(500, 56);
			this.TelefonDxagDbapVEdit.Name = "TelefonDxagDbapVEdit";
			this.TelefonDxagDbapVEdit.ReadOnly = true;
			this.TelefonDxagDbapVEdit.Required = false;
			this.TelefonDxagDbapVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.TelefonDxagDbapVEdit.Size = new System.Drawing.Size(260, 21);
			this.TelefonDxagDbapVEdit.TabIndex = 4;
			// 
			// FamiliennameDxagDbapVLabel
			// 
			this.FamiliennameDxagDbapVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.FamiliennameDxagDbapVLabel.AutoTruncate = false;
			this.FamiliennameDxagDbapVLabel.BackColor = System.Drawing.Color.Transparent;
			this.FamiliennameDxagDbapVLabel.CheckBox = null;
			this.FamiliennameDxagDbapVLabel.FocusControl = null;
			this.FamiliennameDxagDbapVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.FamiliennameDxagDbapVLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.FamiliennameDxagDbapVLabel.Location = new System.Drawing.Point(36, 37);
			this.FamiliennameDxagDbapVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.FamiliennameDxagDbapVLabel.Name = "FamiliennameDxagDbapVLabel";
			this.FamiliennameDxagDbapVLabel.Size = new System.Drawing.Size(71, 13);
			this.FamiliennameDxagDbapVLabel.TabIndex = 82;
			this.FamiliennameDxagDbapVLabel.Text = "Familienname";
			this.FamiliennameDxagDbapVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// KennungDxagDbapVEdit
			// 
			this.KennungDxagDbapVEdit.BackColor = System.Drawing.SystemColors.Window;
			this.KennungDxagDbapVEdit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.KennungDxagDbapVEdit.ForeColor = System.Drawing.SystemColors.ControlText;
			this.KennungDxagDbapVEdit.Location = new System.Drawing.Point(111, 10);
			this.KennungDxagDbapVEdit.Name = "KennungDxagDbapVEdit";
			this.KennungDxagDbapVEdit.ReadOnly = true;
			this.KennungDxagDbapVEdit.Required = false;
			this.KennungDxagDbapVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.KennungDxagDbapVEdit.Size = new System.Drawing.Size(70, 21);
			this.KennungDxagDbapVEdit.TabIndex = 0;
			// 
			// DxagDxapVLabel
			// 
			this.DxagDxapVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.DxagDxapVLabel.AutoTruncate = false;
			this.DxagDxapVLabel.BackColor = System.Drawing.Color.Transparent;
			this.DxagDxapVLabel.CheckBox = null;
			this.DxagDxapVLabel.FocusControl = null;
			this.DxagDxapVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.DxagDxapVLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.DxagDxapVLabel.Location = new System.Drawing.Point(273, 14);
			this.DxagDxapVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.DxagDxapVLabel.Name = "DxagDxapVLabel";
			this.DxagDxapVLabel.Size = new System.Drawing.Size(103, 13);
			this.DxagDxapVLabel.TabIndex = 0;
			this.DxagDxapVLabel.Text = "Ansprechpartner";
			this.DxagDxapVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// EauDxagVPanel
			// 
			this.EauDxagVPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EauDxagVPanel.Caption = null;
			this.EauDxagVPanel.Controls.Add(this.DxagVersionnrVNumberField);
			this.EauDxagVPanel.Controls.Add(this.DxagVerfahrenVLabel);
			this.EauDxagVPanel.Controls.Add(this.DxagVersionnrVLabel);
			this.EauDxagVPanel.Controls.Add(this.DxagVerfahrenVEdit);
			this.EauDxagVPanel.Controls.Add(this.VersicherungsnrDxagVLabel);
			this.EauDxagVPanel.Controls.Add(this.VersicherungsnrDxagVEdit);
			this.EauDxagVPanel.Controls.Add(this.AuabagDxagVLabel);
			this.EauDxagVPanel.Controls.Add(this.AuabagDxagVDateField);
			this.EauDxagVPanel.Controls.Add(this.BbnrabsenderDxagVLabel);
			this.EauDxagVPanel.Controls.Add(this.BbnrabsenderDxagVEdit);
			this.EauDxagVPanel.Controls.Add(this.StornoDxagVLabel);
			this.EauDxagVPanel.Controls.Add(this.StornoDxagVEdit);
			this.EauDxagVPanel.Controls.Add(this.BbnrempfaengerDxagVLabel);
			this.EauDxagVPanel.Controls.Add(this.BbnrempfaengerDxagVEdit);
			this.EauDxagVPanel.Controls.Add(this.CreatedOnDxagVLabel);
			this.EauDxagVPanel.Controls.Add(this.CreatedOnDxagVEdit);
			this.EauDxagVPanel.Controls.Add(this.AzVerursacherDxagVLabel);
			this.EauDxagVPanel.Controls.Add(this.AzVerursacherDxagVEdit);
			this.EauDxagVPanel.Controls.Add(this.BbnrVerursacherDxagVLabel);
			this.EauDxagVPanel.Controls.Add(this.BbnrverursacherVEdit);
			this.EauDxagVPanel.Controls.Add(this.DatensatzIdUrsprungDxagVEdit);
			this.EauDxagVPanel.Controls.Add(this.DatensatzIdUrsprungDxagVLabel);
			this.EauDxagVPanel.Controls.Add(this.DatensatzIdDxagVLabel);
			this.EauDxagVPanel.Controls.Add(this.DatensatzIdDxagVEdit);
			this.EauDxagVPanel.Controls.Add(this.GebdatumDxagVLabel);
			this.EauDxagVPanel.Controls.Add(this.GebnameDxagVLabel);
			this.EauDxagVPanel.Controls.Add(this.GeschlechtDxagVLabel);
			this.EauDxagVPanel.Controls.Add(this.GebnameDxagVEdit);
			this.EauDxagVPanel.Controls.Add(this.GebortDxagVLabel);
			this.EauDxagVPanel.Controls.Add(this.FamiliennameDxagVLabel);
			this.EauDxagVPanel.Controls.Add(this.GeschlechtDxagVEdit);
			this.EauDxagVPanel.Controls.Add(this.VornameDxagVLabel);
			this.EauDxagVPanel.Controls.Add(this.GebortDxagVEdit);
			this.EauDxagVPanel.Controls.Add(this.GebdatumDxagVDateField);
			this.EauDxagVPanel.Controls.Add(this.KennungDxagVEdit);
			this.EauDxagVPanel.Controls.Add(this.FamiliennameDxagVEdit);
			this.EauDxagVPanel.Controls.Add(this.VornameDxagVEdit);
			this.EauDxagVPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.EauDxagVPanel.Location = new System.Drawing.Point(0, 0);
			this.EauDxagVPanel.Name = "EauDxagVPanel";
			this.EauDxagVPanel.ShouldTranslate = true;
			this.EauDxagVPanel.Size = new System.Drawing.Size(788, 218);
			this.EauDxagVPanel.TabIndex = 1;
			this.EauDxagVPanel.Text = null;
			// 
			// DxagVersionnrVNumberField
			// 
			this.DxagVersionnrVNumberField.DecimalPlaces = 0;
			this.DxagVersionnrVNumberField.EmptyValueAllowed = false;
			this.DxagVersionnrVNumberField.IntegerOnly = true;
			this.DxagVersionnrVNumberField.Location = new System.Drawing.Point(690, 10);
			this.DxagVersionnrVNumberField.MaxLength = 5;
			this.DxagVersionnrVNumberField.MinDigits = 0;
			this.DxagVersionnrVNumberField.Name = "DxagVersionnrVNumberField";
			this.DxagVersionnrVNumberField.ReadOnly = true;
			this.DxagVersionnrVNumberField.Required = false;
			this.DxagVersionnrVNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.DxagVersionnrVNumberField.ShowThousandSeparator = false;
			this.DxagVersionnrVNumberField.ShowZero = true;
			this.DxagVersionnrVNumberField.Size = new System.Drawing.Size(40, 21);
			this.DxagVersionnrVNumberField.TabIndex = 2;
			// 
			// DxagVerfahrenVLabel
			// 
			this.DxagVerfahrenVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.DxagVerfahrenVLabel.AutoTruncate = false;
			this.DxagVerfahrenVLabel.BackColor = System.Drawing.Color.Transparent;
			this.DxagVerfahrenVLabel.CheckBox = null;
			this.DxagVerfahrenVLabel.FocusControl = null;
			this.DxagVerfahrenVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.DxagVerfahrenVLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.DxagVerfahrenVLabel.Location = new System.Drawing.Point(441, 14);
			this.DxagVerfahrenVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.DxagVerfahrenVLabel.Name = "DxagVerfahrenVLabel";
			this.DxagVerfahrenVLabel.Size = new System.Drawing.Size(55, 13);
			this.DxagVerfahrenVLabel.TabIndex = 75;
			this.DxagVerfahrenVLabel.Text = "Verfahren";
			this.DxagVerfahrenVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// DxagVersionnrVLabel
			// 
			this.DxagVersionnrVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.DxagVersionnrVLabel.AutoTruncate = false;
			this.DxagVersionnrVLabel.BackColor = System.Drawing.Color.Transparent;
			this.DxagVersionnrVLabel.CheckBox = null;
			this.DxagVersionnrVLabel.FocusControl = null;
			this.DxagVersionnrVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.DxagVersionnrVLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.DxagVersionnrVLabel.Location = new System.Drawing.Point(620, 14);
			this.DxagVersionnrVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.DxagVersionnrVLabel.Name = "DxagVersionnrVLabel";
			this.DxagVersionnrVLabel.Size = new System.Drawing.Size(66, 13);
			this.DxagVersionnrVLabel.TabIndex = 78;
			this.DxagVersionnrVLabel.Text = "Versions-Nr.";
			this.DxagVersionnrVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// DxagVerfahrenVEdit
			// 
			this.DxagVerfahrenVEdit.BackColor = System.Drawing.SystemColors.Window;
			this.DxagVerfahrenVEdit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.DxagVerfahrenVEdit.ForeColor = System.Drawing.SystemColors.ControlText;
			this.DxagVerfahrenVEdit.Location = new System.Drawing.Point(500, 10);
			this.DxagVerfahrenVEdit.Name = "DxagVerfahrenVEdit";
			this.DxagVerfahrenVEdit.ReadOnly = true;
			this.DxagVerfahrenVEdit.Required = false;
			this.DxagVerfahrenVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.DxagVerfahrenVEdit.Size = new System.Drawing.Size(40, 21);
			this.DxagVerfahrenVEdit.TabIndex = 1;
			this.DxagVerfahrenVEdit.Text = "EAA";
			// 
			// VersicherungsnrDxagVLabel
			// 
			this.VersicherungsnrDxagVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.VersicherungsnrDxagVLabel.AutoTruncate = false;
			this.VersicherungsnrDxagVLabel.BackColor = System.Drawing.Color.Transparent;
			this.VersicherungsnrDxagVLabel.CheckBox = null;
			this.VersicherungsnrDxagVLabel.FocusControl = null;
			this.VersicherungsnrDxagVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.VersicherungsnrDxagVLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.VersicherungsnrDxagVLabel.Location = new System.Drawing.Point(14, 191);
			this.VersicherungsnrDxagVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.VersicherungsnrDxagVLabel.Name = "VersicherungsnrDxagVLabel";
			this.VersicherungsnrDxagVLabel.Size = new System.Drawing.Size(93, 13);
			this.VersicherungsnrDxagVLabel.TabIndex = 74;
			this.VersicherungsnrDxagVLabel.Text = "Versicherungs-Nr.";
			this.VersicherungsnrDxagVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// VersicherungsnrDxagVEdit
			// 
			this.VersicherungsnrDxagVEdit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.VersicherungsnrDxagVEdit.ForeColor = System.Drawing.SystemColors.ControlText;
			this.VersicherungsnrDxagVEdit.Location = new System.Drawing.Point(111, 187);
			this.VersicherungsnrDxagVEdit.Name = "VersicherungsnrDxagVEdit";
			this.VersicherungsnrDxagVEdit.ReadOnly = true;
			this.VersicherungsnrDxagVEdit.Required = false;
			this.VersicherungsnrDxagVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.VersicherungsnrDxagVEdit.Size = new System.Drawing.Size(100, 21);
			this.VersicherungsnrDxagVEdit.TabIndex = 16;
			// 
			// AuabagDxagVLabel
			// 
			this.AuabagDxagVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.AuabagDxagVLabel.AutoTruncate = false;
			this.AuabagDxagVLabel.BackColor = System.Drawing.Color.Transparent;
			this.AuabagDxagVLabel.CheckBox = null;
			this.AuabagDxagVLabel.FocusControl = null;
			this.AuabagDxagVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.AuabagDxagVLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.AuabagDxagVLabel.Location = new System.Drawing.Point(633, 83);
			this.AuabagDxagVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.AuabagDxagVLabel.Name = "AuabagDxagVLabel";
			this.AuabagDxagVLabel.Size = new System.Drawing.Size(53, 13);
			this.AuabagDxagVLabel.TabIndex = 72;
			this.AuabagDxagVLabel.Text = "AU ab AG";
			this.AuabagDxagVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// AuabagDxagVDateField
			// 
			this.AuabagDxagVDateField.BackColor = System.Drawing.SystemColors.Window;
			this.AuabagDxagVDateField.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.AuabagDxagVDateField.ForeColor = System.Drawing.SystemColors.ControlText;
			this.AuabagDxagVDateField.Location = new System.Drawing.Point(690, 79);
			this.AuabagDxagVDateField.Name = "AuabagDxagVDateField";
			this.AuabagDxagVDateField.ReadOnly = true;
			this.AuabagDxagVDateField.Required = false;
			this.AuabagDxagVDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.AuabagDxagVDateField.Size = new System.Drawing.Size(70, 21);
			this.AuabagDxagVDateField.TabIndex = 9;
			// 
			// BbnrabsenderDxagVLabel
			// 
			this.BbnrabsenderDxagVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.BbnrabsenderDxagVLabel.AutoTruncate = false;
			this.BbnrabsenderDxagVLabel.BackColor = System.Drawing.Color.Transparent;
			this.BbnrabsenderDxagVLabel.CheckBox = null;
			this.BbnrabsenderDxagVLabel.FocusControl = null;
			this.BbnrabsenderDxagVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.BbnrabsenderDxagVLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.BbnrabsenderDxagVLabel.Location = new System.Drawing.Point(424, 37);
			this.BbnrabsenderDxagVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.BbnrabsenderDxagVLabel.Name = "BbnrabsenderDxagVLabel";
			this.BbnrabsenderDxagVLabel.Size = new System.Drawing.Size(72, 13);
			this.BbnrabsenderDxagVLabel.TabIndex = 70;
			this.BbnrabsenderDxagVLabel.Text = "Absender-Nr.";
			this.BbnrabsenderDxagVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// BbnrabsenderDxagVEdit
			// 
			this.BbnrabsenderDxagVEdit.BackColor = System.Drawing.SystemColors.Window;
			this.BbnrabsenderDxagVEdit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.BbnrabsenderDxagVEdit.ForeColor = System.Drawing.SystemColors.ControlText;
			this.BbnrabsenderDxagVEdit.Location = new System.Drawing.Point(500, 33);
			this.BbnrabsenderDxagVEdit.Name = "BbnrabsenderDxagVEdit";
			this.BbnrabsenderDxagVEdit.ReadOnly = true;
			this.BbnrabsenderDxagVEdit.Required = false;
			this.BbnrabsenderDxagVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.BbnrabsenderDxagVEdit.Size = new System.Drawing.Size(70, 21);
			this.BbnrabsenderDxagVEdit.TabIndex = 3;
			// 
			// StornoDxagVLabel
			// 
			this.StornoDxagVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.StornoDxagVLabel.AutoTruncate = false;
			this.StornoDxagVLabel.BackColor = System.Drawing.Color.Transparent;
			this.StornoDxagVLabel.CheckBox = null;
			this.StornoDxagVLabel.FocusControl = null;
			this.StornoDxagVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.StornoDxagVLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.StornoDxagVLabel.Location = new System.Drawing.Point(583, 37);
			this.StornoDxagVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.StornoDxagVLabel.Name = "StornoDxagVLabel";
			this.StornoDxagVLabel.Size = new System.Drawing.Size(103, 13);
			this.StornoDxagVLabel.TabIndex = 69;
			this.StornoDxagVLabel.Text = "Storno-Kennzeichen";
			this.StornoDxagVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// StornoDxagVEdit
			// 
			this.StornoDxagVEdit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.StornoDxagVEdit.ForeColor = System.Drawing.SystemColors.ControlText;
			this.StornoDxagVEdit.Location = new System.Drawing.Point(690, 33);
			this.StornoDxagVEdit.Name = "StornoDxagVEdit";
			this.StornoDxagVEdit.ReadOnly = true;
			this.StornoDxagVEdit.Required = false;
			this.StornoDxagVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.StornoDxagVEdit.Size = new System.Drawing.Size(17, 21);
			this.StornoDxagVEdit.TabIndex = 4;
			// 
			// BbnrempfaengerDxagVLabel
			// 
			this.BbnrempfaengerDxagVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.BbnrempfaengerDxagVLabel.AutoTruncate = false;
			this.BbnrempfaengerDxagVLabel.BackColor = System.Drawing.Color.Transparent;
			this.BbnrempfaengerDxagVLabel.CheckBox = null;
			this.BbnrempfaengerDxagVLabel.FocusControl = null;
			this.BbnrempfaengerDxagVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.BbnrempfaengerDxagVLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.BbnrempfaengerDxagVLabel.Location = new System.Drawing.Point(418, 60);
			this.BbnrempfaengerDxagVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.BbnrempfaengerDxagVLabel.Name = "BbnrempfaengerDxagVLabel";
			this.BbnrempfaengerDxagVLabel.Size = new System.Drawing.Size(78, 13);
			this.BbnrempfaengerDxagVLabel.TabIndex = 64;
			this.BbnrempfaengerDxagVLabel.Text = "Empfänger-Nr.";
			this.BbnrempfaengerDxagVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// BbnrempfaengerDxagVEdit
			// 
			this.BbnrempfaengerDxagVEdit.BackColor = System.Drawing.SystemColors.Window;
			this.BbnrempfaengerDxagVEdit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.BbnrempfaengerDxagVEdit.ForeColor = System.Drawing.SystemColors.ControlText;
			this.BbnrempfaengerDxagVEdit.Location = new System.Drawing.Point(500, 56);
			this.BbnrempfaengerDxagVEdit.Name = "BbnrempfaengerDxagVEdit";
			this.BbnrempfaengerDxagVEdit.ReadOnly = true;
			this.BbnrempfaengerDxagVEdit.Required = false;
			this.BbnrempfaengerDxagVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.BbnrempfaengerDxagVEdit.Size = new System.Drawing.Size(70, 21);
			this.BbnrempfaengerDxagVEdit.TabIndex = 6;
			// 
			// CreatedOnDxagVLabel
			// 
			this.CreatedOnDxagVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.CreatedOnDxagVLabel.AutoTruncate = false;
			this.CreatedOnDxagVLabel.BackColor = System.Drawing.Color.Transparent;
			this.CreatedOnDxagVLabel.CheckBox = null;
			this.CreatedOnDxagVLabel.FocusControl = null;
			this.CreatedOnDxagVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.CreatedOnDxagVLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.CreatedOnDxagVLabel.Location = new System.Drawing.Point(31, 60);
			this.CreatedOnDxagVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.CreatedOnDxagVLabel.Name = "CreatedOnDxagVLabel";
			this.CreatedOnDxagVLabel.Size = new System.Drawing.Size(76, 13);
			this.CreatedOnDxagVLabel.TabIndex = 63;
			this.CreatedOnDxagVLabel.Text = "Erstellungszeit";
			this.CreatedOnDxagVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// CreatedOnDxagVEdit
			// 
			this.CreatedOnDxagVEdit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.CreatedOnDxagVEdit.ForeColor = System.Drawing.SystemColors.ControlText;
			this.CreatedOnDxagVEdit.Location = new System.Drawing.Point(111, 56);
			this.CreatedOnDxagVEdit.Name = "CreatedOnDxagVEdit";
			this.CreatedOnDxagVEdit.ReadOnly = true;
			this.CreatedOnDxagVEdit.Required = false;
			this.CreatedOnDxagVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.CreatedOnDxagVEdit.Size = new System.Drawing.Size(181, 21);
			this.CreatedOnDxagVEdit.TabIndex = 5;
			// 
			// AzVerursacherDxagVLabel
			// 
			this.AzVerursacherDxagVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.AzVerursacherDxagVLabel.AutoTruncate = false;
			this.AzVerursacherDxagVLabel.BackColor = System.Drawing.Color.Transparent;
			this.AzVerursacherDxagVLabel.CheckBox = null;
			this.AzVerursacherDxagVLabel.FocusControl = null;
			this.AzVerursacherDxagVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.AzVerursacherDxagVLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.AzVerursacherDxagVLabel.Location = new System.Drawing.Point(26, 83);
			this.AzVerursacherDxagVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.AzVerursacherDxagVLabel.Name = "AzVerursacherDxagVLabel";
			this.AzVerursacherDxagVLabel.Size = new System.Drawing.Size(81, 13);
			this.AzVerursacherDxagVLabel.TabIndex = 60;
			this.AzVerursacherDxagVLabel.Text = "Az-Verursacher";
			this.AzVerursacherDxagVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// AzVerursacherDxagVEdit
			// 
			this.AzVerursacherDxagVEdit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.AzVerursacherDxagVEdit.ForeColor = System.Drawing.SystemColors.ControlText;
			this.AzVerursacherDxagVEdit.Location = new System.Drawing.Point(111, 79);
			this.AzVerursacherDxagVEdit.Name = "AzVerursacherDxagVEdit";
			this.AzVerursacherDxagVEdit.ReadOnly = true;
			this.AzVerursacherDxagVEdit.Required = false;
			this.AzVerursacherDxagVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.AzVerursacherDxagVEdit.Size = new System.Drawing.Size(181, 21);
			this.AzVerursacherDxagVEdit.TabIndex = 7;
			// 
			// BbnrVerursacherDxagVLabel
			// 
			this.BbnrVerursacherDxagVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.BbnrVerursacherDxagVLabel.AutoTruncate = false;
			this.BbnrVerursacherDxagVLabel.BackColor = System.Drawing.Color.Transparent;
			this.BbnrVerursacherDxagVLabel.CheckBox = null;
			this.BbnrVerursacherDxagVLabel.FocusControl = null;
			this.BbnrVerursacherDxagVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.BbnrVerursacherDxagVLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.BbnrVerursacherDxagVLabel.Location = new System.Drawing.Point(401, 83);
			this.BbnrVerursacherDxagVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.BbnrVerursacherDxagVLabel.Name = "BbnrVerursacherDxagVLabel";
			this.BbnrVerursacherDxagVLabel.Size = new System.Drawing.Size(95, 13);
			this.BbnrVerursacherDxagVLabel.TabIndex = 58;
			this.BbnrVerursacherDxagVLabel.Text = "BBNR-Verursacher";
			this.BbnrVerursacherDxagVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// BbnrverursacherVEdit
			// 
			this.BbnrverursacherVEdit.BackColor = System.Drawing.SystemColors.Window;
			this.BbnrverursacherVEdit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.BbnrverursacherVEdit.ForeColor = System.Drawing.SystemColors.ControlText;
			this.BbnrverursacherVEdit.Location = new System.Drawing.Point(500, 79);
			this.BbnrverursacherVEdit.Name = "BbnrverursacherVEdit";
			this.BbnrverursacherVEdit.ReadOnly = true;
			this.BbnrverursacherVEdit.Required = false;
			this.BbnrverursacherVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.BbnrverursacherVEdit.Size = new System.Drawing.Size(70, 21);
			this.BbnrverursacherVEdit.TabIndex = 8;
			// 
			// DatensatzIdUrsprungDxagVEdit
			// 
			this.DatensatzIdUrsprungDxagVEdit.BackColor = System.Drawing.SystemColors.Window;
			this.DatensatzIdUrsprungDxagVEdit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.DatensatzIdUrsprungDxagVEdit.ForeColor = System.Drawing.SystemColors.ControlText;
			this.DatensatzIdUrsprungDxagVEdit.Location = new System.Drawing.Point(500, 110);
			this.DatensatzIdUrsprungDxagVEdit.Name = "DatensatzIdUrsprungDxagVEdit";
			this.DatensatzIdUrsprungDxagVEdit.ReadOnly = true;
			this.DatensatzIdUrsprungDxagVEdit.Required = false;
			this.DatensatzIdUrsprungDxagVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.DatensatzIdUrsprungDxagVEdit.Size = new System.Drawing.Size(240, 21);
			this.DatensatzIdUrsprungDxagVEdit.TabIndex = 11;
			// 
			// DatensatzIdUrsprungDxagVLabel
			// 
			this.DatensatzIdUrsprungDxagVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.DatensatzIdUrsprungDxagVLabel.AutoTruncate = false;
			this.DatensatzIdUrsprungDxagVLabel.BackColor = System.Drawing.Color.Transparent;
			this.DatensatzIdUrsprungDxagVLabel.CheckBox = null;
			this.DatensatzIdUrsprungDxagVLabel.FocusControl = null;
			this.DatensatzIdUrsprungDxagVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.DatensatzIdUrsprungDxagVLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.DatensatzIdUrsprungDxagVLabel.Location = new System.Drawing.Point(379, 114);
			this.DatensatzIdUrsprungDxagVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.DatensatzIdUrsprungDxagVLabel.Name = "DatensatzIdUrsprungDxagVLabel";
			this.DatensatzIdUrsprungDxagVLabel.Size = new System.Drawing.Size(117, 13);
			this.DatensatzIdUrsprungDxagVLabel.TabIndex = 57;
			this.DatensatzIdUrsprungDxagVLabel.Text = "Datensatz-Id Ursprung";
			this.DatensatzIdUrsprungDxagVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// DatensatzIdDxagVLabel
			// 
			this.DatensatzIdDxagVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.DatensatzIdDxagVLabel.AutoTruncate = false;
			this.DatensatzIdDxagVLabel.BackColor = System.Drawing.Color.Transparent;
			this.DatensatzIdDxagVLabel.CheckBox = null;
			this.DatensatzIdDxagVLabel.FocusControl = null;
			this.DatensatzIdDxagVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.DatensatzIdDxagVLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.DatensatzIdDxagVLabel.Location = new System.Drawing.Point(37, 114);
			this.DatensatzIdDxagVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.DatensatzIdDxagVLabel.Name = "DatensatzIdDxagVLabel";
			this.DatensatzIdDxagVLabel.Size = new System.Drawing.Size(70, 13);
			this.DatensatzIdDxagVLabel.TabIndex = 56;
			this.DatensatzIdDxagVLabel.Text = "Datensatz-Id";
			this.DatensatzIdDxagVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// DatensatzIdDxagVEdit
			// 
			this.DatensatzIdDxagVEdit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.DatensatzIdDxagVEdit.ForeColor = System.Drawing.SystemColors.ControlText;
			this.DatensatzIdDxagVEdit.Location = new System.Drawing.Point(111, 110);
			this.DatensatzIdDxagVEdit.Name = "DatensatzIdDxagVEdit";
			this.DatensatzIdDxagVEdit.ReadOnly = true;
			this.DatensatzIdDxagVEdit.Required = false;
			this.DatensatzIdDxagVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.DatensatzIdDxagVEdit.Size = new System.Drawing.Size(240, 21);
			this.DatensatzIdDxagVEdit.TabIndex = 10;
			// 
			// GebdatumDxagVLabel
			// 
			this.GebdatumDxagVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.GebdatumDxagVLabel.AutoTruncate = false;
			this.GebdatumDxagVLabel.BackColor = System.Drawing.Color.Transparent;
			this.GebdatumDxagVLabel.CheckBox = null;
			this.GebdatumDxagVLabel.FocusControl = null;
			this.GebdatumDxagVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.GebdatumDxagVLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.GebdatumDxagVLabel.Location = new System.Drawing.Point(611, 191);
			this.GebdatumDxagVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.GebdatumDxagVLabel.Name = "GebdatumDxagVLabel";
			this.GebdatumDxagVLabel.Size = new System.Drawing.Size(75, 13);
			this.GebdatumDxagVLabel.TabIndex = 4;
			this.GebdatumDxagVLabel.Text = "Geburtsdatum";
			this.GebdatumDxagVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// GebnameDxagVLabel
			// 
			this.GebnameDxagVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.GebnameDxagVLabel.AutoTruncate = false;
			this.GebnameDxagVLabel.BackColor = System.Drawing.Color.Transparent;
			this.GebnameDxagVLabel.CheckBox = null;
			this.GebnameDxagVLabel.FocusControl = null;
			this.GebnameDxagVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.GebnameDxagVLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.GebnameDxagVLabel.Location = new System.Drawing.Point(36, 168);
			this.GebnameDxagVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.GebnameDxagVLabel.Name = "GebnameDxagVLabel";
			this.GebnameDxagVLabel.Size = new System.Drawing.Size(71, 13);
			this.GebnameDxagVLabel.TabIndex = 4;
			this.GebnameDxagVLabel.Text = "Geburtsname";
			this.GebnameDxagVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// GeschlechtDxagVLabel
			// 
			this.GeschlechtDxagVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.GeschlechtDxagVLabel.AutoTruncate = false;
			this.GeschlechtDxagVLabel.BackColor = System.Drawing.Color.Transparent;
			this.GeschlechtDxagVLabel.CheckBox = null;
			this.GeschlechtDxagVLabel.FocusControl = null;
			this.GeschlechtDxagVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.GeschlechtDxagVLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.GeschlechtDxagVLabel.Location = new System.Drawing.Point(437, 191);
			this.GeschlechtDxagVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.GeschlechtDxagVLabel.Name = "GeschlechtDxagVLabel";
			this.GeschlechtDxagVLabel.Size = new System.Drawing.Size(59, 13);
			this.GeschlechtDxagVLabel.TabIndex = 5;
			this.GeschlechtDxagVLabel.Text = "Geschlecht";
			this.GeschlechtDxagVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// GebnameDxagVEdit
			// 
			this.GebnameDxagVEdit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.GebnameDxagVEdit.ForeColor = System.Drawing.SystemColors.ControlText;
			this.GebnameDxagVEdit.Location = new System.Drawing.Point(111, 164);
			this.GebnameDxagVEdit.Name = "GebnameDxagVEdit";
			this.GebnameDxagVEdit.ReadOnly = true;
			this.GebnameDxagVEdit.Required = false;
			this.GebnameDxagVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.GebnameDxagVEdit.Size = new System.Drawing.Size(265, 21);
			this.GebnameDxagVEdit.TabIndex = 14;
			// 
			// GebortDxagVLabel
			// 
			this.GebortDxagVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.GebortDxagVLabel.AutoTruncate = false;
			this.GebortDxagVLabel.BackColor = System.Drawing.Color.Transparent;
			this.GebortDxagVLabel.CheckBox = null;
			this.GebortDxagVLabel.FocusControl = null;
			this.GebortDxagVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.GebortDxagVLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.GebortDxagVLabel.Location = new System.Drawing.Point(437, 168);
			this.GebortDxagVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.GebortDxagVLabel.Name = "GebortDxagVLabel";
			this.GebortDxagVLabel.Size = new System.Drawing.Size(59, 13);
			this.GebortDxagVLabel.TabIndex = 6;
			this.GebortDxagVLabel.Text = "Geburtsort";
			this.GebortDxagVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// FamiliennameDxagVLabel
			// 
			this.FamiliennameDxagVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.FamiliennameDxagVLabel.AutoTruncate = false;
			this.FamiliennameDxagVLabel.BackColor = System.Drawing.Color.Transparent;
			this.FamiliennameDxagVLabel.CheckBox = null;
			this.FamiliennameDxagVLabel.FocusControl = null;
			this.FamiliennameDxagVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.FamiliennameDxagVLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.FamiliennameDxagVLabel.Location = new System.Drawing.Point(425, 145);
			this.FamiliennameDxagVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.FamiliennameDxagVLabel.Name = "FamiliennameDxagVLabel";
			this.FamiliennameDxagVLabel.Size = new System.Drawing.Size(71, 13);
			this.FamiliennameDxagVLabel.TabIndex = 1;
			this.FamiliennameDxagVLabel.Text = "Familienname";
			this.FamiliennameDxagVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// GeschlechtDxagVEdit
			// 
			this.GeschlechtDxagVEdit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.GeschlechtDxagVEdit.ForeColor = System.Drawing.SystemColors.ControlText;
			this.GeschlechtDxagVEdit.Location = new System.Drawing.Point(500, 187);
			this.GeschlechtDxagVEdit.Name = "GeschlechtDxagVEdit";
			this.GeschlechtDxagVEdit.ReadOnly = true;
			this.GeschlechtDxagVEdit.Required = false;
			this.GeschlechtDxagVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.GeschlechtDxagVEdit.Size = new System.Drawing.Size(17, 21);
			this.GeschlechtDxagVEdit.TabIndex = 17;
			// 
			// VornameDxagVLabel
			// 
			this.VornameDxagVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.VornameDxagVLabel.AutoTruncate = false;
			this.VornameDxagVLabel.BackColor = System.Drawing.Color.Transparent;
			this.VornameDxagVLabel.CheckBox = null;
			this.VornameDxagVLabel.FocusControl = null;
			this.VornameDxagVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.VornameDxagVLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.VornameDxagVLabel.Location = new System.Drawing.Point(58, 145);
			this.VornameDxagVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.VornameDxagVLabel.Name = "VornameDxagVLabel";
			this.VornameDxagVLabel.Size = new System.Drawing.Size(49, 13);
			this.VornameDxagVLabel.TabIndex = 3;
			this.VornameDxagVLabel.Text = "Vorname";
			this.VornameDxagVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// GebortDxagVEdit
			// 
			this.GebortDxagVEdit.BackColor = System.Drawing.SystemColors.Window;
			this.GebortDxagVEdit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.GebortDxagVEdit.ForeColor = System.Drawing.SystemColors.ControlText;
			this.GebortDxagVEdit.Location = new System.Drawing.Point(500, 164);
			this.GebortDxagVEdit.Name = "GebortDxagVEdit";
			this.GebortDxagVEdit.ReadOnly = true;
			this.GebortDxagVEdit.Required = false;
			this.GebortDxagVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.GebortDxagVEdit.Size = new System.Drawing.Size(260, 21);
			this.GebortDxagVEdit.TabIndex = 15;
			// 
			// GebdatumDxagVDateField
			// 
			this.GebdatumDxagVDateField.BackColor = System.Drawing.SystemColors.Window;
			this.GebdatumDxagVDateField.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.GebdatumDxagVDateField.ForeColor = System.Drawing.SystemColors.ControlText;
			this.GebdatumDxagVDateField.Location = new System.Drawing.Point(690, 187);
			this.GebdatumDxagVDateField.Name = "GebdatumDxagVDateField";
			this.GebdatumDxagVDateField.ReadOnly = true;
			this.GebdatumDxagVDateField.Required = false;
			this.GebdatumDxagVDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.GebdatumDxagVDateField.Size = new System.Drawing.Size(70, 21);
			this.GebdatumDxagVDateField.TabIndex = 18;
			// 
			// KennungDxagVEdit
			// 
			this.KennungDxagVEdit.BackColor = System.Drawing.SystemColors.Window;
			this.KennungDxagVEdit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.KennungDxagVEdit.ForeColor = System.Drawing.SystemColors.ControlText;
			this.KennungDxagVEdit.Location = new System.Drawing.Point(111, 10);
			this.KennungDxagVEdit.Name = "KennungDxagVEdit";
			this.KennungDxagVEdit.ReadOnly = true;
			this.KennungDxagVEdit.Required = false;
			this.KennungDxagVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.KennungDxagVEdit.Size = new System.Drawing.Size(70, 21);
			this.KennungDxagVEdit.TabIndex = 0;
			// 
			// FamiliennameDxagVEdit
			// 
			this.FamiliennameDxagVEdit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.FamiliennameDxagVEdit.ForeColor = System.Drawing.SystemColors.ControlText;
			this.FamiliennameDxagVEdit.Location = new System.Drawing.Point(500, 141);
			this.FamiliennameDxagVEdit.Name = "FamiliennameDxagVEdit";
			this.FamiliennameDxagVEdit.ReadOnly = true;
			this.FamiliennameDxagVEdit.Required = false;
			this.FamiliennameDxagVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.FamiliennameDxagVEdit.Size = new System.Drawing.Size(260, 21);
			this.FamiliennameDxagVEdit.TabIndex = 13;
			// 
			// VornameDxagVEdit
			// 
			this.VornameDxagVEdit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.VornameDxagVEdit.ForeColor = System.Drawing.SystemColors.ControlText;
			this.VornameDxagVEdit.Location = new System.Drawing.Point(111, 141);
			this.VornameDxagVEdit.Name = "VornameDxagVEdit";
			this.VornameDxagVEdit.ReadOnly = true;
			this.VornameDxagVEdit.Required = false;
			this.VornameDxagVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.VornameDxagVEdit.Size = new System.Drawing.Size(265, 21);
			this.VornameDxagVEdit.TabIndex = 12;
			// 
			// VTranslator1
			// 
			this.VTranslator1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("VTranslator1.BackgroundImage")));
			this.VTranslator1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.VTranslator1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.VTranslator1.DifferentParent = null;
			this.VTranslator1.Location = new System.Drawing.Point(770, 2);
			this.VTranslator1.MaximumSize = new System.Drawing.Size(26, 26);
			this.VTranslator1.MinimumSize = new System.Drawing.Size(26, 26);
			this.VTranslator1.Module = "PYEau";
			this.VTranslator1.Name = "VTranslator1";
			this.VTranslator1.ParentControl = this;
			this.VTranslator1.Size = new System.Drawing.Size(26, 26);
			this.VTranslator1.TabIndex = 2;
			// 
			// TVEauDetailFrame
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.ScrollBox1);
			this.Controls.Add(this.TopVPanel);
			this.Controls.Add(this.VTranslator1);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.Name = "TVEauDetailFrame";
			this.Size = new System.Drawing.Size(807, 588);
			this.TopVPanel.ResumeLayout(false);
			this.TopVPanel.PerformLayout();
			this.ScrollBox1.ResumeLayout(false);
			this.EauDxkkDbapVPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.EauDxkkDbapVGrid)).EndInit();
			this.ThirdVPanel.ResumeLayout(false);
			this.ThirdVPanel.PerformLayout();
			this.EauDxagDbapVPanel.ResumeLayout(false);
			this.EauDxagDbapVPanel.PerformLayout();
			this.EauDxagVPanel.ResumeLayout(false);
			this.EauDxagVPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.VTranslator1)).EndInit();
			this.ResumeLayout(false);
		}

		
		private void EauDxkkDbapVGrid_VOnFormatCell(int ACol, int ARow, ref VarCom10.VCellFormatter formatter)
		{
			// Grid indices 13 to 17 (Nachweis seit AG to festgestellt am) and 22 to 23 (Stationär
			// ab, Stationär bis) get a date formatter; any other column keeps the formatter passed
			// in.
			switch (ACol)
			{
				case 13:
				case 14:
				case 15:
				case 16:
				case 17:
				case 22:
				case 23:
					formatter = new VarCom10.VDateCellFormatter();
					break;
			}
		}

		private void EauDxkkDbapVGrid_OnCanEditCell(object Sender, int ACol, int ARow, ref bool CanEdit)
		{
			// Every cell is refused for editing, whatever its column and row.
			CanEdit = false;
		}

		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
		protected override void Dispose(bool disposing)
		{
			// When disposing explicitly, the container goes first and base.Dispose(true) runs in
			// the finally even if that throws; from the finalizer only the base is called.
			if (disposing)
			{
				try
				{
					DisposeComponents();
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				base.Dispose(false);
			}
		}
	}
}
