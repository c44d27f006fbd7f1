/*
 * Builds a list view for manual postings: a read-only batch header, a two-tab filter panel that
 * starts hidden, a grid, and a context menu whose items run actions. It forwards the user's menu,
 * lookup and selection events to a ManualPostListState. InitializeComponent creates and wires the
 * controls. Every handler except the empty menu-opening one does nothing until SetState has
 * supplied a state, then calls the state, its mGridHelper or its mController. The year boxes keep
 * from and to in list order and ask the state to refill periods and recompute the date fields.
 * Controls are public fields, reachable from outside the frame.
 */
using System;
using System.Drawing;
using System.Windows.Forms;


using VarCom10;
using CostingStringLists;
using BasicCostingWrapper;



namespace VManualPost
{
	public class TVManualPostListFrame : ImageListUserControl
	{
		public TVPanel Panel_Aligner;
		public VStateGrid Grid;
		public ContextMenuStrip TablePopupMenu;
		public VDataGridEditColumn Grid_COL_SELECT;
		public VDataGridEditColumn Grid_COL_TRANSACTION_DATE;
		public VDataGridEditColumn Grid_COL_DOCUMENT_DATE;
		public VDataGridEditColumn Grid_COL_REFERENCE_NUMBER;
		public VDataGridEditColumn Grid_COL_SEQUENCENUMBER;
		public VDataGridEditColumn Grid_COL_AMOUNT;
		public VDataGridEditColumn Grid_COL_CURRENCY;
		public VDataGridEditColumn Grid_COL_STATE;
		public VDataGridEditColumn Grid_COL_COSTTYPE;
		public VDataGridEditColumn Grid_COL_AREA_TYPE;
		public VDataGridEditColumn Grid_COL_PLAN_VARIANT;
		public VDataGridEditColumn Grid_COL_SPLITS;
		public VDataGridEditColumn Grid_COL_FINISHED;
		public VDataGridEditColumn Grid_COL_BATCH_INDEX;
		public VDataGridEditColumn Grid_COL_DESCRIPTION;
		public ToolStripSeparator N2;
		public ToolStripSeparator N1;
		public TVPageControl SearchPageControl;
		public TabPage TntTabSheet1;
		public TVLabel VLabel1;
		public TVLabel VLabel2;
		public TVLabel VLabel3;
		public TVLabel VLabel4;
		public TVLabel VLabel5;
		public TVLabel VLabel6;
		public TVLabel VLabel7;
		public TVLabel VLabel8;
		public TVLabel VLabel9;
		public TVLabel VLabel10;
		public TVLabel VLabel12;
		public TVLabel VLabel13;
		public TVLabel VLabel14;
		public TVLabel VLabel30;
		public TVLabel PlanVariantLabel;
		public TVDateField FromDateField;
		public TVDateField ToDateField;
		public TVComboBox StateComboBox;
		public TVComboBox YearFromVComboBox;
		public TVComboBox YearToVComboBox;
		public TVComboBox PeriodToVComboBox;
		public TVComboBox PeriodFromComboBox;
		public TVComboBox UserComboBox;
		public TVDateField ReferenceFromDateField;
		public TVDateField ReferenceToDateField;
		public TVEdit ReferenceNumberFromEdit;
		public TVEdit SequenceNumberFromEdit;
		public TVComboBox AreaTypeComboBox;
		public TVComboBox PlanVariantComboBox;
		public TabPage TntTabSheet2;
		public TVLabel VLabel19;
		public TVLabel VLabel23;
		public TVLabel VLabel20;
		public TVLabel VLabel24;
		public TVLabel VLabel25;
		public TVLabel VLabel21;
		public TVLabel VLabel17;
		public TVLabel VLabel18;
		public TVLabel VLabel15;
		public TVLabel VLabel26;
		public TVLabel VLabel16;
		public TVLabel VLabel27;
		public TVLabel VLabel22;
		public TVEditPanel CTFromVEditPanel;
		public TVComboBox CTSubFromVComboBox;
		public TVEditPanel CTToVEditPanel;
		public TVComboBox CTSubToVComboBox;
		public TVEditPanel CCFromVEditPanel;
		public TVEditPanel CCToVEditPanel;
		public TVEditPanel CUToVEditPanel;
		public TVEditPanel CUFromVEditPanel;
		public TVComboBox MeasuresFromComboBox;
		public TVComboBox MeasuresToComboBox;
		public TVNumberField AmountFromNumberField;
		public TVNumberField QuantityAmountFromNumberField;
		public TVNumberField AmountToNumberField;
		public TVNumberField QuantityAmountToNumberField;
		public TVEdit DescriptionEdit;
		private SharedImageList1 sharedImageList11;
		protected internal System.Windows.Forms.ImageList BaseImageListSmall;
		public TVPanel StapelPanel;
		public TVLabel VLabel11;
		public TVLabel VLabel28;
		public TVEdit BatchNumberEdit;
		public TVLabel VLabel29;
		public TVEdit BatchDescriptionEdit;
		public ToolStripMenuItem New1;
		public ToolStripMenuItem Detail1;
		public ToolStripMenuItem Delete1;
		public ToolStripMenuItem LoadAction1;
		public ToolStripMenuItem SavePostAllAction1;
		public ToolStripMenuItem CopyAction1;
		public ToolStripMenuItem SelectAllAction1;
		public ToolStripMenuItem UnselectAllAction1;
		public ToolStripMenuItem ReverseAllAction1;
		public TTntActionList ActionList1;
		public Burkovsky.Controls.TTntAction NewAction;
		public Burkovsky.Controls.TTntAction DeleteAction;
		public Burkovsky.Controls.TTntAction DetailAction;
		public Burkovsky.Controls.TTntAction SavePostAllAction;
		public Burkovsky.Controls.TTntAction SelectAllAction;
		public Burkovsky.Controls.TTntAction UnselectAllAction;
		public Burkovsky.Controls.TTntAction ReverseAllAction;
		public Burkovsky.Controls.TTntAction LoadAction;
		public Burkovsky.Controls.TTntAction CopyAction;
		public TVTranslator ListTranslator;
		/// <summary>
		/// Protected, so a derived frame can read it directly and bypass the null check in
		/// GetState.
		/// </summary>
		protected ManualPostListState mState;
		/// <summary>
		/// Created first in InitializeComponent and passed to the context menu, shared image list,
		/// image list and action list; DisposeComponents disposes this container together with what
		/// was added to it.
		/// </summary>
		private System.ComponentModel.IContainer components;

		public TVManualPostListFrame()
		{
			// Only builds the controls; mState stays null here, so every action and lookup is
			// ignored until SetState is called.
			InitializeComponent();
		}

		/// <summary>
		/// Throws instead of returning null, so callers can rely on a state being present. SetState
		/// must have been called with a non-null state first.
		/// </summary>
		public VState GetState()
		{
			if(mState != null)
			{
				return mState;
			}
			throw new BaseWrapper.InternalException("ManualPostListFrame::GetState(void)");
		}

		/// <summary>
		/// Every event handler below does nothing while mState is null, so actions fired before
		/// SetState are silently ignored.
		/// </summary>
		public void SetState(ManualPostListState state)
		{
			mState = state;
		}

		private void DisposeComponents()
		{
			// Skips disposal when the container was never assigned, for example if
			// InitializeComponent failed before creating it.
			if(components != null)
			{
				components.Dispose();
			}
		}
		
		/// <summary>
		/// Docking in Panel_Aligner runs from the last-added child to the first, so top-docked
		/// StapelPanel takes y 0 to 41, SearchPageControl 41 to 265 (224 high), and the filling
		/// Grid gets the rest, 461 - 265 = 196. SearchPageControl starts hidden, and a hidden
		/// docked control takes no space, so until it is shown the grid fills from 41 down. Menu
		/// items are bound to actions through ActionList1.SetAction rather than Click handlers, so
		/// the Execute handlers below are the code they reach in this file.
		/// </summary>
		private void  InitializeComponent()
		{
		    this.components = new System.ComponentModel.Container();
		    System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
		    System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TVManualPostListFrame));
		    this.Panel_Aligner = new VarCom10.TVPanel();
		    this.Grid = new VarCom10.VStateGrid();
		    this.Grid_COL_SELECT = new VarCom10.VDataGridEditColumn();
		    this.Grid_COL_TRANSACTION_DATE = new VarCom10.VDataGridEditColumn();
		    this.Grid_COL_DOCUMENT_DATE = new VarCom10.VDataGridEditColumn();
		    this.Grid_COL_REFERENCE_NUMBER = new VarCom10.VDataGridEditColumn();
		    this.Grid_COL_SEQUENCENUMBER = new VarCom10.VDataGridEditColumn();
		    this.Grid_COL_AMOUNT = new VarCom10.VDataGridEditColumn();
		    this.Grid_COL_CURRENCY = new VarCom10.VDataGridEditColumn();
		    this.Grid_COL_STATE = new VarCom10.VDataGridEditColumn();
		    this.Grid_COL_COSTTYPE = new VarCom10.VDataGridEditColumn();
		    this.Grid_COL_AREA_TYPE = new VarCom10.VDataGridEditColumn();
		    this.Grid_COL_PLAN_VARIANT = new VarCom10.VDataGridEditColumn();
		    this.Grid_COL_SPLITS = new VarCom10.VDataGridEditColumn();
		    this.Grid_COL_FINISHED = new VarCom10.VDataGridEditColumn();
		    this.Grid_COL_BATCH_INDEX = new VarCom10.VDataGridEditColumn();
		    this.Grid_COL_DESCRIPTION = new VarCom10.VDataGridEditColumn();
		    this.TablePopupMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
		    this.New1 = new System.Windows.Forms.ToolStripMenuItem();
		    this.Detail1 = new System.Windows.Forms.ToolStripMenuItem();
		    this.Delete1 = new System.Windows.Forms.ToolStripMenuItem();
		    this.N2 = new System.Windows.Forms.ToolStripSeparator();
		    this.LoadAction1 = new System.Windows.Forms.ToolStripMenuItem();
		    this.SavePostAllAction1 = new System.Windows.Forms.ToolStripMenuItem();
		    this.CopyAction1 = new System.Windows.Forms.ToolStripMenuItem();
		    this.N1 = new System.Windows.Forms.ToolStripSeparator();
		    this.SelectAllAction1 = new System.Windows.Forms.ToolStripMenuItem();
		    this.UnselectAllAction1 = new System.Windows.Forms.ToolStripMenuItem();
		    this.ReverseAllAction1 = new System.Windows.Forms.ToolStripMenuItem();
		    this.SearchPageControl = new VarCom10.TVPageControl();
		    this.TntTabSheet1 = new System.Windows.Forms.TabPage();
		    this.VLabel1 = new VarCom10.TVLabel();
		    this.VLabel2 = new VarCom10.TVLabel();
		    this.VLabel3 = new VarCom10.TVLabel();
		    this.VLabel4 = new VarCom10.TVLabel();
		    this.VLabel5 = new VarCom10.TVLabel();
		    this.VLabel6 = new VarCom10.TVLabel();
		    this.VLabel7 = new VarCom10.TVLabel();
		    this.VLabel8 = new VarCom10.TVLabel();
		    this.VLabel9 = new VarCom10.TVLabel();
		    this.VLabel10 = new VarCom10.TVLabel();
		    this.VLabel12 = new VarCom10.TVLabel();
		    this.VLabel13 = new VarCom10.TVLabel();
		    this.VLabel14 = new VarCom10.TVLabel();
		    this.VLabel30 = new VarCom10.TVLabel();
		    this.PlanVariantLabel = new VarCom10.TVLabel();
		    this.FromDateField = new VarCom10.TVDateField();
		    this.ToDateField = new VarCom10.TVDateField();
		    this.StateComboBox = new VarCom10.TVComboBox();
		    this.YearFromVComboBox = new VarCom10.TVComboBox();
		    this.YearToVComboBox = new VarCom10.TVComboBox();
		    this.PeriodToVComboBox = new VarCom10.TVComboBox();
		    this.PeriodFromComboBox = new VarCom10.TVComboBox();
		    this.UserComboBox = new VarCom10.TVComboBox();
		    this.ReferenceFromDateField = new VarCom10.TVDateField();
		    this.ReferenceToDateField = new VarCom10.TVDateField();
		    this.ReferenceNumberFromEdit = new VarCom10.TVEdit();
		    this.SequenceNumberFromEdit = new VarCom10.TVEdit();
		    this.AreaTypeComboBox = new VarCom10.TVComboBox();
		    this.PlanVariantComboBox = new VarCom10.TVComboBox();
		    this.TntTabSheet2 = new System.Windows.Forms.TabPage();
		    this.VLabel19 = new VarCom10.TVLabel();
		    this.VLabel23 = new VarCom10.TVLabel();
		    this.VLabel20 = new VarCom10.TVLabel();
		    this.VLabel24 = new VarCom10.TVLabel();
		    this.VLabel25 = new VarCom10.TVLabel();
		    this.VLabel21 = new VarCom10.TVLabel();
		    this.VLabel17 = new VarCom10.TVLabel();
		    this.VLabel18 = new VarCom10.TVLabel();
		    this.VLabel15 = new VarCom10.TVLabel();
		    this.VLabel26 = new VarCom10.TVLabel();
		    this.VLabel16 = new VarCom10.TVLabel();
		    this.VLabel27 = new VarCom10.TVLabel();
		    this.VLabel22 = new VarCom10.TVLabel();
		    this.CTFromVEditPanel = new VarCom10.TVEditPanel();
		    this.CTSubFromVComboBox = new VarCom10.TVComboBox();
		    this.CTToVEditPanel = new VarCom10.TVEditPanel();
		    this.CTSubToVComboBox = new VarCom10.TVComboBox();
		    this.CCFromVEditPanel = new VarCom10.TVEditPanel();
		    this.CCToVEditPanel = new VarCom10.TVEditPanel();
		    this.CUToVEditPanel = new VarCom10.TVEditPanel();
		    this.CUFromVEditPanel = new VarCom10.TVEditPanel();
		    this.MeasuresFromComboBox = new VarCom10.TVComboBox();
		    this.MeasuresToComboBox = new VarCom10.TVComboBox();
		    this.AmountFromNumberField = new VarCom10.TVNumberField();
		    this.QuantityAmountFromNumberField = new VarCom10.TVNumberField();
		    this.AmountToNumberField = new VarCom10.TVNumberField();
		    this.QuantityAmountToNumberField = new VarCom10.TVNumberField();
		    this.DescriptionEdit = new VarCom10.TVEdit();
		    this.sharedImageList11 = new VarCom10.SharedImageList1(this.components);
		    this.BaseImageListSmall = this.sharedImageList11.NewImageList(this.components, this.sharedImageList11.GetSharedImageLists().BaseImageListSmall);
		    this.StapelPanel = new VarCom10.TVPanel();
		    this.VLabel11 = new VarCom10.TVLabel();
		    this.VLabel28 = new VarCom10.TVLabel();
		    this.BatchNumberEdit = new VarCom10.TVEdit();
		    this.VLabel29 = new VarCom10.TVLabel();
		    this.BatchDescriptionEdit = new VarCom10.TVEdit();
		    this.ActionList1 = new VarCom10.TTntActionList(this.components);
		    this.NewAction = new Burkovsky.Controls.TTntAction();
		    this.DetailAction = new Burkovsky.Controls.TTntAction();
		    this.DeleteAction = new Burkovsky.Controls.TTntAction();
		    this.LoadAction = new Burkovsky.Controls.TTntAction();
		    this.SavePostAllAction = new Burkovsky.Controls.TTntAction();
		    this.CopyAction = new Burkovsky.Controls.TTntAction();
		    this.SelectAllAction = new Burkovsky.Controls.TTntAction();
		    this.UnselectAllAction = new Burkovsky.Controls.TTntAction();
		    this.ReverseAllAction = new Burkovsky.Controls.TTntAction();
		    this.ListTranslator = new VarCom10.TVTranslator();
		    this.Panel_Aligner.SuspendLayout();
		    ((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
		    this.TablePopupMenu.SuspendLayout();
		    this.SearchPageControl.SuspendLayout();
		    this.TntTabSheet1.SuspendLayout();
		    this.TntTabSheet2.SuspendLayout();
		    this.StapelPanel.SuspendLayout();
		    ((System.ComponentModel.ISupportInitialize)(this.ActionList1)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.ListTranslator)).BeginInit();
	        this.SuspendLayout();
		    // 
		    // Panel_Aligner
		    // 
		    this.ActionList1.SetAction(this.Panel_Aligner, null);
		    this.Panel_Aligner.Caption = null;
		    this.Panel_Aligner.Controls.Add(this.Grid);
		    this.Panel_Aligner.Controls.Add(this.SearchPageControl);
		    this.Panel_Aligner.Controls.Add(this.StapelPanel);
		    this.Panel_Aligner.Dock = System.Windows.Forms.DockStyle.Fill;
		    this.Panel_Aligner.Location = new System.Drawing.Point(0, 0);
		    this.Panel_Aligner.Name = "Panel_Aligner";
		    this.Panel_Aligner.ShouldTranslate = true;
		    this.Panel_Aligner.Size = new System.Drawing.Size(820, 461);
		    this.Panel_Aligner.TabIndex = 0;
		    this.Panel_Aligner.Text = null;
		    // 
		    // Grid
		    // 
		    this.Grid.AdditionalExcelInfo = null;
		    this.Grid.AdvanceOnEnter = true;
		    this.Grid.AllowUserToDeleteRows = false;
		    dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Info;
		    dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.Grid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
		    this.Grid.BackgroundColor = System.Drawing.SystemColors.Control;
		    this.Grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		    this.Grid.ColumnHidden = ((System.Collections.Specialized.StringCollection)(resources.GetObject("Grid.ColumnHidden")));
		    this.Grid.ColumnHide = ((System.Collections.Specialized.StringCollection)(resources.GetObject("Grid.ColumnHide")));
		    this.Grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
		            this.Grid_COL_SELECT,
		            this.Grid_COL_TRANSACTION_DATE,
		            this.Grid_COL_DOCUMENT_DATE,
		            this.Grid_COL_REFERENCE_NUMBER,
		            this.Grid_COL_SEQUENCENUMBER,
		            this.Grid_COL_AMOUNT,
		            this.Grid_COL_CURRENCY,
		            this.Grid_COL_STATE,
		            this.Grid_COL_COSTTYPE,
		            this.Grid_COL_AREA_TYPE,
		            this.Grid_COL_PLAN_VARIANT,
		            this.Grid_COL_SPLITS,
		            this.Grid_COL_FINISHED,
		            this.Grid_COL_BATCH_INDEX,
		            this.Grid_COL_DESCRIPTION});
		    this.Grid.ContextMenuStrip = this.TablePopupMenu;
		    this.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
		    this.Grid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
		    this.Grid.EditorMode = false;
		    this.Grid.FixedCols = 0;
		    this.Grid.GridImages = this.BaseImageListSmall;
		    this.Grid.Location = new System.Drawing.Point(0, 265);
		    this.Grid.Name = "Grid";
		    this.Grid.RowsCount = 1;
		    this.Grid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.Grid.RowTemplate.Height = 21;
		    this.Grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
		    this.Grid.ShowMaxMinDate = false;
		    this.Grid.ShowZero = true;
		    this.Grid.Size = new System.Drawing.Size(820, 196);
		    this.Grid.TabIndex = 0;
		    this.Grid.VFixedColumns = 0;
		    this.Grid.VRowSelection = false;
		    // 
		    // Grid_COL_SELECT
		    // 
		    this.Grid_COL_SELECT.HeaderText = "SELECT";
		    this.Grid_COL_SELECT.Name = "Grid_COL_SELECT";
		    this.Grid_COL_SELECT.Width = 58;
		    // 
		    // Grid_COL_TRANSACTION_DATE
		    // 
		    this.Grid_COL_TRANSACTION_DATE.HeaderText = "TRANSACTION_DATE";
		    this.Grid_COL_TRANSACTION_DATE.Name = "Grid_COL_TRANSACTION_DATE";
		    this.Grid_COL_TRANSACTION_DATE.Width = 94;
		    // 
		    // Grid_COL_DOCUMENT_DATE
		    // 
		    this.Grid_COL_DOCUMENT_DATE.HeaderText = "DOCUMENT_DATE";
		    this.Grid_COL_DOCUMENT_DATE.Name = "Grid_COL_DOCUMENT_DATE";
		    this.Grid_COL_DOCUMENT_DATE.Width = 81;
		    // 
		    // Grid_COL_REFERENCE_NUMBER
		    // 
		    this.Grid_COL_REFERENCE_NUMBER.HeaderText = "REFERENCE_NUMBER";
		    this.Grid_COL_REFERENCE_NUMBER.Name = "Grid_COL_REFERENCE_NUMBER";
		    this.Grid_COL_REFERENCE_NUMBER.Width = 101;
		    // 
		    // Grid_COL_SEQUENCENUMBER
		    // 
		    this.Grid_COL_SEQUENCENUMBER.HeaderText = "SEQUENCENUMBER";
		    this.Grid_COL_SEQUENCENUMBER.Name = "Grid_COL_SEQUENCENUMBER";
		    this.Grid_COL_SEQUENCENUMBER.Width = 108;
		    // 
		    // Grid_COL_AMOUNT
		    // 
		    this.Grid_COL_AMOUNT.HeaderText = "AMOUNT";
		    this.Grid_COL_AMOUNT.Name = "Grid_COL_AMOUNT";
		    this.Grid_COL_AMOUNT.Width = 107;
		    // 
		    // Grid_COL_CURRENCY
		    // 
		    this.Grid_COL_CURRENCY.HeaderText = "CURRENCY";
		    this.Grid_COL_CURRENCY.Name = "Grid_COL_CURRENCY";
		    this.Grid_COL_CURRENCY.Width = 67;
		    // 
		    // Grid_COL_STATE
		    // 
		    this.Grid_COL_STATE.HeaderText = "STATE";
		    this.Grid_COL_STATE.Name = "Grid_COL_STATE";
		    this.Grid_COL_STATE.Width = 64;
		    // 
		    // Grid_COL_COSTTYPE
		    // 
		    this.Grid_COL_COSTTYPE.HeaderText = "COSTTYPE";
		    this.Grid_COL_COSTTYPE.Name = "Grid_COL_COSTTYPE";
		    this.Grid_COL_COSTTYPE.Width = 64;
		    // 
		    // Grid_COL_AREA_TYPE
		    // 
		    this.Grid_COL_AREA_TYPE.HeaderText = "AREA_TYPE";
		    this.Grid_COL_AREA_TYPE.Name = "Grid_COL_AREA_TYPE";
		    this.Grid_COL_AREA_TYPE.Width = 64;
		    // 
		    // Grid_COL_PLAN_VARIANT
		    // 
		    this.Grid_COL_PLAN_VARIANT.HeaderText = "PLAN_AREA";
		    this.Grid_COL_PLAN_VARIANT.Name = "Grid_COL_PLAN_VARIANT";
		    this.Grid_COL_PLAN_VARIANT.Width = 64;
		    // 
		    // Grid_COL_SPLITS
		    // 
		    this.Grid_COL_SPLITS.HeaderText = "SPLITSNO";
		    this.Grid_COL_SPLITS.Name = "Grid_COL_SPLITS";
		    this.Grid_COL_SPLITS.Width = 64;
		    // 
		    // Grid_COL_FINISHED
		    // 
		    this.Grid_COL_FINISHED.HeaderText = "FINISHED";
		    this.Grid_COL_FINISHED.Name = "Grid_COL_FINISHED";
		    this.Grid_COL_FINISHED.Width = 56;
		    // 
		    // Grid_COL_BATCH_INDEX
		    // 
		    this.Grid_COL_BATCH_INDEX.HeaderText = "BATCHINDEX";
		    this.Grid_COL_BATCH_INDEX.Name = "Grid_COL_BATCH_INDEX";
		    this.Grid_COL_BATCH_INDEX.Width = 116;
		    // 
		    // Grid_COL_DESCRIPTION
		    // 
		    this.Grid_COL_DESCRIPTION.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
		    this.Grid_COL_DESCRIPTION.HeaderText = "DESCRIPTION";
		    this.Grid_COL_DESCRIPTION.MinimumWidth = 50;
		    this.Grid_COL_DESCRIPTION.Name = "Grid_COL_DESCRIPTION";
		    // 
		    // TablePopupMenu
		    // 
		    this.TablePopupMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
		            this.New1,
		            this.Detail1,
		            this.Delete1,
		            this.N2,
		            this.LoadAction1,
		            this.SavePostAllAction1,
		            this.CopyAction1,
		            this.N1,
		            this.SelectAllAction1,
		            this.UnselectAllAction1,
		            this.ReverseAllAction1});
		    this.TablePopupMenu.Name = "TablePopupMenu";
		    this.TablePopupMenu.ShowImageMargin = false;
		    this.TablePopupMenu.Size = new System.Drawing.Size(146, 214);
		    this.TablePopupMenu.Opening += new System.ComponentModel.CancelEventHandler(this.TablePopupMenu_Opening);
		    // 
		    // New1
		    // 
		    this.ActionList1.SetAction(this.New1, this.NewAction);
		    this.New1.Image = ((System.Drawing.Image)(resources.GetObject("New1.Image")));
		    this.New1.ImageTransparentColor = System.Drawing.Color.White;
		    this.New1.Name = "New1";
		    this.New1.Size = new System.Drawing.Size(145, 22);
		    this.New1.Text = "New";
		    this.New1.ToolTipText = "New";
		    // 
		    // Detail1
		    // 
		    this.ActionList1.SetAction(this.Detail1, this.DetailAction);
		    this.Detail1.Image = ((System.Drawing.Image)(resources.GetObject("Detail1.Image")));
		    this.Detail1.ImageTransparentColor = System.Drawing.Color.White;
		    this.Detail1.Name = "Detail1";
		    this.Detail1.Size = new System.Drawing.Size(145, 22);
		    this.Detail1.Text = "Detail";
		    this.Detail1.ToolTipText = "Detail";
		    // 
		    // Delete1
		    // 
		    this.ActionList1.SetAction(this.Delete1, this.DeleteAction);
		    this.Delete1.Image = ((System.Drawing.Image)(resources.GetObject("Delete1.Image")));
		    this.Delete1.ImageTransparentColor = System.Drawing.Color.White;
		    this.Delete1.Name = "Delete1";
		    this.Delete1.Size = new System.Drawing.Size(145, 22);
		    this.Delete1.Text = "Delete";
		    this.Delete1.ToolTipText = "Delete";
		    // 
		    // N2
		    // 
		    this.ActionList1.SetAction(this.N2, null);
		    this.N2.Name = "N2";
		    this.N2.Size = new System.Drawing.Size(142, 6);
		    // 
		    // LoadAction1
		    // 
		    this.ActionList1.SetAction(this.LoadAction1, this.LoadAction);
		    this.LoadAction1.Image = ((System.Drawing.Image)(resources.GetObject("LoadAction1.Image")));
		    this.LoadAction1.ImageTransparentColor = System.Drawing.Color.White;
		    this.LoadAction1.Name = "LoadAction1";
		    this.LoadAction1.Size = new System.Drawing.Size(145, 22);
		    this.LoadAction1.Text = "LoadAction";
		    this.LoadAction1.ToolTipText = "Load";
		    // 
		    // SavePostAllAction1
		    // 
		    this.ActionList1.SetAction(this.SavePostAllAction1, this.SavePostAllAction);
		    this.SavePostAllAction1.Image = ((System.Drawing.Image)(resources.GetObject("SavePostAllAction1.Image")));
		    this.SavePostAllAction1.ImageTransparentColor = System.Drawing.Color.White;
		    this.SavePostAllAction1.Name = "SavePostAllAction1";
		    this.SavePostAllAction1.Size = new System.Drawing.Size(145, 22);
		    this.SavePostAllAction1.Text = "SavePostAllAction";
		    this.SavePostAllAction1.ToolTipText = "SavePostAll";
		    // 
		    // CopyAction1
		    // 
		    this.ActionList1.SetAction(this.CopyAction1, this.CopyAction);
		    this.CopyAction1.Image = ((System.Drawing.Image)(resources.GetObject("CopyAction1.Image")));
		    this.CopyAction1.ImageTransparentColor = System.Drawing.Color.White;
		    this.CopyAction1.Name = "CopyAction1";
		    this.CopyAction1.Size = new System.Drawing.Size(145, 22);
		    this.CopyAction1.Text = "CopyAction";
		    this.CopyAction1.ToolTipText = "Copy";
		    // 
		    // N1
		    // 
		    this.ActionList1.SetAction(this.N1, null);
		    this.N1.Name = "N1";
		    this.N1.Size = new System.Drawing.Size(142, 6);
		    // 
		    // SelectAllAction1
		    // 
		    this.ActionList1.SetAction(this.SelectAllAction1, this.SelectAllAction);
		    this.SelectAllAction1.Image = ((System.Drawing.Image)(resources.GetObject("SelectAllAction1.Image")));
		    this.SelectAllAction1.ImageTransparentColor = System.Drawing.Color.White;
		    this.SelectAllAction1.Name = "SelectAllAction1";
		    this.SelectAllAction1.Size = new System.Drawing.Size(145, 22);
		    this.SelectAllAction1.Text = "SelectAllAction";
		    this.SelectAllAction1.ToolTipText = "SelectAll";
		    // 
		    // UnselectAllAction1
		    // 
		    this.ActionList1.SetAction(this.UnselectAllAction1, this.UnselectAllAction);
		    this.UnselectAllAction1.Image = ((System.Drawing.Image)(resources.GetObject("UnselectAllAction1.Image")));
		    this.UnselectAllAction1.ImageTransparentColor = System.Drawing.Color.White;
		    this.UnselectAllAction1.Name = "UnselectAllAction1";
		    this.UnselectAllAction1.Size = new System.Drawing.Size(145, 22);
		    this.UnselectAllAction1.Text = "UnselectAllAction";
		    this.UnselectAllAction1.ToolTipText = "UnselectAll";
		    // 
		    // ReverseAllAction1
		    // 
		    this.ActionList1.SetAction(this.ReverseAllAction1, this.ReverseAllAction);
		    this.ReverseAllAction1.Image = ((System.Drawing.Image)(resources.GetObject("ReverseAllAction1.Image")));
		    this.ReverseAllAction1.ImageTransparentColor = System.Drawing.Color.White;
		    this.ReverseAllAction1.Name = "ReverseAllAction1";
		    this.ReverseAllAction1.Size = new System.Drawing.Size(145, 22);
		    this.ReverseAllAction1.Text = "ReverseAllAction";
		    this.ReverseAllAction1.ToolTipText = "ReverseAll";
		    // 
		    // SearchPageControl
		    // 
		    this.SearchPageControl.ActivePage = this.TntTabSheet1;
		    this.SearchPageControl.ActivePageIndex = 0;
		    this.SearchPageControl.Controls.Add(this.TntTabSheet1);
		    this.SearchPageControl.Controls.Add(this.TntTabSheet2);
		    this.SearchPageControl.Dock = System.Windows.Forms.DockStyle.Top;
		    this.SearchPageControl.ImageList = this.BaseImageListSmall;
		    this.SearchPageControl.Location = new System.Drawing.Point(0, 41);
		    this.SearchPageControl.Name = "SearchPageControl";
		    this.SearchPageControl.SelectedIndex = 0;
		    this.SearchPageControl.Size = new System.Drawing.Size(820, 224);
		    this.SearchPageControl.TabIndex = 1;
		    this.SearchPageControl.Visible = false;
		    // 
		    // TntTabSheet1
		    // 
		    this.ActionList1.SetAction(this.TntTabSheet1, null);
		    this.TntTabSheet1.Controls.Add(this.VLabel1);
		    this.TntTabSheet1.Controls.Add(this.VLabel2);
		    this.TntTabSheet1.Controls.Add(this.VLabel3);
		    this.TntTabSheet1.Controls.Add(this.VLabel4);
		    this.TntTabSheet1.Controls.Add(this.VLabel5);
		    this.TntTabSheet1.Controls.Add(this.VLabel6);
		    this.TntTabSheet1.Controls.Add(this.VLabel7);
		    this.TntTabSheet1.Controls.Add(this.VLabel8);
		    this.TntTabSheet1.Controls.Add(this.VLabel9);
		    this.TntTabSheet1.Controls.Add(this.VLabel10);
		    this.TntTabSheet1.Controls.Add(this.VLabel12);
		    this.TntTabSheet1.Controls.Add(this.VLabel13);
		    this.TntTabSheet1.Controls.Add(this.VLabel14);
		    this.TntTabSheet1.Controls.Add(this.VLabel30);
		    this.TntTabSheet1.Controls.Add(this.PlanVariantLabel);
		    this.TntTabSheet1.Controls.Add(this.FromDateField);
		    this.TntTabSheet1.Controls.Add(this.ToDateField);
		    this.TntTabSheet1.Controls.Add(this.StateComboBox);
		    this.TntTabSheet1.Controls.Add(this.YearFromVComboBox);
		    this.TntTabSheet1.Controls.Add(this.YearToVComboBox);
		    this.TntTabSheet1.Controls.Add(this.PeriodToVComboBox);
		    this.TntTabSheet1.Controls.Add(this.PeriodFromComboBox);
		    this.TntTabSheet1.Controls.Add(this.UserComboBox);
		    this.TntTabSheet1.Controls.Add(this.ReferenceFromDateField);
		    this.TntTabSheet1.Controls.Add(this.ReferenceToDateField);
		    this.TntTabSheet1.Controls.Add(this.ReferenceNumberFromEdit);
		    this.TntTabSheet1.Controls.Add(this.SequenceNumberFromEdit);
		    this.TntTabSheet1.Controls.Add(this.AreaTypeComboBox);
		    this.TntTabSheet1.Controls.Add(this.PlanVariantComboBox);
		    this.TntTabSheet1.ImageIndex = 13;
		    this.TntTabSheet1.Location = new System.Drawing.Point(4, 23);
		    this.TntTabSheet1.Name = "TntTabSheet1";
		    this.TntTabSheet1.Size = new System.Drawing.Size(812, 197);
		    this.TntTabSheet1.TabIndex = 0;
		    this.TntTabSheet1.Text = "Allgemeines";
		    // 
		    // VLabel1
		    // 
		    this.VLabel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		    this.VLabel1.AutoTruncate = false;
		    this.VLabel1.BackColor = System.Drawing.Color.Transparent;
		    this.VLabel1.CheckBox = null;
		    this.VLabel1.FocusControl = null;
		    this.VLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.VLabel1.Location = new System.Drawing.Point(52, 81);
		    this.VLabel1.Margin = new System.Windows.Forms.Padding(0);
		    this.VLabel1.Name = "VLabel1";
		    this.VLabel1.Size = new System.Drawing.Size(55, 13);
		    this.VLabel1.TabIndex = 0;
		    this.VLabel1.Text = "Date from";
		    this.VLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		    // 
		    // VLabel2
		    // 
		    this.VLabel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		    this.VLabel2.AutoTruncate = false;
		    this.VLabel2.BackColor = System.Drawing.Color.Transparent;
		    this.VLabel2.CheckBox = null;
		    this.VLabel2.FocusControl = null;
		    this.VLabel2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.VLabel2.Location = new System.Drawing.Point(321, 80);
		    this.VLabel2.Margin = new System.Windows.Forms.Padding(0);
		    this.VLabel2.Name = "VLabel2";
		    this.VLabel2.Size = new System.Drawing.Size(43, 13);
		    this.VLabel2.TabIndex = 1;
		    this.VLabel2.Text = "Date to";
		    this.VLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		    // 
		    // VLabel3
		    // 
		    this.VLabel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		    this.VLabel3.AutoTruncate = false;
		    this.VLabel3.BackColor = System.Drawing.Color.Transparent;
		    this.VLabel3.CheckBox = null;
		    this.VLabel3.FocusControl = null;
		    this.VLabel3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.VLabel3.Location = new System.Drawing.Point(53, 31);
		    this.VLabel3.Margin = new System.Windows.Forms.Padding(0);
		    this.VLabel3.Name = "VLabel3";
		    this.VLabel3.Size = new System.Drawing.Size(54, 13);
		    this.VLabel3.TabIndex = 2;
		    this.VLabel3.Text = "Year from";
		    this.VLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		    // 
		    // VLabel4
		    // 
		    this.VLabel4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		    this.VLabel4.AutoTruncate = false;
		    this.VLabel4.BackColor = System.Drawing.Color.Transparent;
		    this.VLabel4.CheckBox = null;
		    this.VLabel4.FocusControl = null;
		    this.VLabel4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.VLabel4.Location = new System.Drawing.Point(45, 56);
		    this.VLabel4.Margin = new System.Windows.Forms.Padding(0);
		    this.VLabel4.Name = "VLabel4";
		    this.VLabel4.Size = new System.Drawing.Size(62, 13);
		    this.VLabel4.TabIndex = 3;
		    this.VLabel4.Text = "Period from";
		    this.VLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		    // 
		    // VLabel5
		    // 
		    this.VLabel5.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		    this.VLabel5.AutoTruncate = false;
		    this.VLabel5.BackColor = System.Drawing.Color.Transparent;
		    this.VLabel5.CheckBox = null;
		    this.VLabel5.FocusControl = null;
		    this.VLabel5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.VLabel5.Location = new System.Drawing.Point(322, 31);
		    this.VLabel5.Margin = new System.Windows.Forms.Padding(0);
		    this.VLabel5.Name = "VLabel5";
		    this.VLabel5.Size = new System.Drawing.Size(42, 13);
		    this.VLabel5.TabIndex = 4;
		    this.VLabel5.Text = "Year to";
		    this.VLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		    // 
		    // VLabel6
		    // 
		    this.VLabel6.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		    this.VLabel6.AutoTruncate = false;
		    this.VLabel6.BackColor = System.Drawing.Color.Transparent;
		    this.VLabel6.CheckBox = null;
		    this.VLabel6.FocusControl = null;
		    this.VLabel6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.VLabel6.Location = new System.Drawing.Point(314, 57);
		    this.VLabel6.Margin = new System.Windows.Forms.Padding(0);
		    this.VLabel6.Name = "VLabel6";
		    this.VLabel6.Size = new System.Drawing.Size(50, 13);
		    this.VLabel6.TabIndex = 5;
		    this.VLabel6.Text = "Period to";
		    this.VLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		    // 
		    // VLabel7
		    // 
		    this.VLabel7.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		    this.VLabel7.AutoTruncate = false;
		    this.VLabel7.BackColor = System.Drawing.Color.Transparent;
		    this.VLabel7.CheckBox = null;
		    this.VLabel7.FocusControl = null;
		    this.VLabel7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.VLabel7.Location = new System.Drawing.Point(570, 55);
		    this.VLabel7.Margin = new System.Windows.Forms.Padding(0);
		    this.VLabel7.Name = "VLabel7";
		    this.VLabel7.Size = new System.Drawing.Size(33, 13);
		    this.VLabel7.TabIndex = 6;
		    this.VLabel7.Text = "State";
		    this.VLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		    // 
		    // VLabel8
		    // 
		    this.VLabel8.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		    this.VLabel8.AutoTruncate = false;
		    this.VLabel8.BackColor = System.Drawing.Color.Transparent;
		    this.VLabel8.CheckBox = null;
		    this.VLabel8.FocusControl = null;
		    this.VLabel8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.VLabel8.Location = new System.Drawing.Point(3, 104);
		    this.VLabel8.Margin = new System.Windows.Forms.Padding(0);
		    this.VLabel8.Name = "VLabel8";
		    this.VLabel8.Size = new System.Drawing.Size(104, 13);
		    this.VLabel8.TabIndex = 7;
		    this.VLabel8.Text = "reference date from";
		    this.VLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		    // 
		    // VLabel9
		    // 
		    this.VLabel9.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		    this.VLabel9.AutoTruncate = false;
		    this.VLabel9.BackColor = System.Drawing.Color.Transparent;
		    this.VLabel9.CheckBox = null;
		    this.VLabel9.FocusControl = null;
		    this.VLabel9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.VLabel9.Location = new System.Drawing.Point(272, 102);
		    this.VLabel9.Margin = new System.Windows.Forms.Padding(0);
		    this.VLabel9.Name = "VLabel9";
		    this.VLabel9.Size = new System.Drawing.Size(92, 13);
		    this.VLabel9.TabIndex = 8;
		    this.VLabel9.Text = "reference date to";
		    this.VLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		    // 
		    // VLabel10
		    // 
		    this.VLabel10.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		    this.VLabel10.AutoTruncate = false;
		    this.VLabel10.BackColor = System.Drawing.Color.Transparent;
		    this.VLabel10.CheckBox = null;
		    this.VLabel10.FocusControl = null;
		    this.VLabel10.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.VLabel10.Location = new System.Drawing.Point(18, 130);
		    this.VLabel10.Margin = new System.Windows.Forms.Padding(0);
		    this.VLabel10.Name = "VLabel10";
		    this.VLabel10.Size = new System.Drawing.Size(89, 13);
		    this.VLabel10.TabIndex = 9;
		    this.VLabel10.Text = "ref. number from";
		    this.VLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		    // 
		    // VLabel12
		    // 
		    this.VLabel12.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		    this.VLabel12.AutoTruncate = false;
		    this.VLabel12.BackColor = System.Drawing.Color.Transparent;
		    this.VLabel12.CheckBox = null;
		    this.VLabel12.FocusControl = null;
		    this.VLabel12.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.VLabel12.Location = new System.Drawing.Point(542, 33);
		    this.VLabel12.Margin = new System.Windows.Forms.Padding(0);
		    this.VLabel12.Name = "VLabel12";
		    this.VLabel12.Size = new System.Drawing.Size(61, 13);
		    this.VLabel12.TabIndex = 10;
		    this.VLabel12.Text = "Created By";
		    this.VLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		    // 
		    // VLabel13
		    // 
		    this.VLabel13.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		    this.VLabel13.AutoTruncate = false;
		    this.VLabel13.BackColor = System.Drawing.Color.Transparent;
		    this.VLabel13.CheckBox = null;
		    this.VLabel13.FocusControl = null;
		    this.VLabel13.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.VLabel13.Location = new System.Drawing.Point(259, 129);
		    this.VLabel13.Margin = new System.Windows.Forms.Padding(0);
		    this.VLabel13.Name = "VLabel13";
		    this.VLabel13.Size = new System.Drawing.Size(105, 13);
		    this.VLabel13.TabIndex = 11;
		    this.VLabel13.Text = "sequence num. from";
		    this.VLabel13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		    // 
		    // VLabel14
		    // 
		    this.VLabel14.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		    this.VLabel14.AutoTruncate = false;
		    this.VLabel14.BackColor = System.Drawing.Color.Transparent;
		    this.VLabel14.CheckBox = null;
		    this.VLabel14.FocusControl = null;
		    this.VLabel14.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.VLabel14.ForeColor = System.Drawing.SystemColors.ControlText;
		    this.VLabel14.Location = new System.Drawing.Point(8, 6);
		    this.VLabel14.Margin = new System.Windows.Forms.Padding(0);
		    this.VLabel14.Name = "VLabel14";
		    this.VLabel14.Size = new System.Drawing.Size(65, 13);
		    this.VLabel14.TabIndex = 12;
		    this.VLabel14.Text = "Accountings";
		    // 
		    // VLabel30
		    // 
		    this.VLabel30.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		    this.VLabel30.AutoTruncate = false;
		    this.VLabel30.BackColor = System.Drawing.Color.Transparent;
		    this.VLabel30.CheckBox = null;
		    this.VLabel30.FocusControl = null;
		    this.VLabel30.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.VLabel30.Location = new System.Drawing.Point(534, 81);
		    this.VLabel30.Margin = new System.Windows.Forms.Padding(0);
		    this.VLabel30.Name = "VLabel30";
		    this.VLabel30.Size = new System.Drawing.Size(69, 13);
		    this.VLabel30.TabIndex = 13;
		    this.VLabel30.Text = "Costing Area";
		    this.VLabel30.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		    // 
		    // PlanVariantLabel
		    // 
		    this.PlanVariantLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		    this.PlanVariantLabel.AutoTruncate = false;
		    this.PlanVariantLabel.BackColor = System.Drawing.Color.Transparent;
		    this.PlanVariantLabel.CheckBox = null;
		    this.PlanVariantLabel.FocusControl = null;
		    this.PlanVariantLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.PlanVariantLabel.Location = new System.Drawing.Point(542, 109);
		    this.PlanVariantLabel.Margin = new System.Windows.Forms.Padding(0);
		    this.PlanVariantLabel.Name = "PlanVariantLabel";
		    this.PlanVariantLabel.Size = new System.Drawing.Size(61, 13);
		    this.PlanVariantLabel.TabIndex = 14;
		    this.PlanVariantLabel.Text = "PlanVariant";
		    this.PlanVariantLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		    // 
		    // FromDateField
		    // 
		    this.FromDateField.Location = new System.Drawing.Point(112, 77);
		    this.FromDateField.Name = "FromDateField";
		    this.FromDateField.Required = false;
		    this.FromDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
		    this.FromDateField.Size = new System.Drawing.Size(120, 21);
		    this.FromDateField.TabIndex = 0;
		    // 
		    // ToDateField
		    // 
		    this.ToDateField.Location = new System.Drawing.Point(372, 76);
		    this.ToDateField.Name = "ToDateField";
		    this.ToDateField.Required = false;
		    this.ToDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
		    this.ToDateField.Size = new System.Drawing.Size(120, 21);
		    this.ToDateField.TabIndex = 1;
		    // 
		    // StateComboBox
		    // 
		    this.StateComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
		    this.StateComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
		    this.StateComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
		    this.StateComboBox.Delimiter = '|';
		    this.StateComboBox.DropDownColumns = 1;
		    this.StateComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		    this.StateComboBox.ItemHeight = 13;
		    this.StateComboBox.ItemIndex = -1;
		    this.StateComboBox.LicenseCode = null;
		    this.StateComboBox.Location = new System.Drawing.Point(612, 52);
		    this.StateComboBox.Name = "StateComboBox";
		    this.StateComboBox.Required = false;
		    this.StateComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
		    this.StateComboBox.Size = new System.Drawing.Size(120, 21);
		    this.StateComboBox.TabIndex = 2;
		    this.StateComboBox.VItems = null;
		    // 
		    // YearFromVComboBox
		    // 
		    this.YearFromVComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
		    this.YearFromVComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
		    this.YearFromVComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
		    this.YearFromVComboBox.Delimiter = '|';
		    this.YearFromVComboBox.DropDownColumns = 1;
		    this.YearFromVComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		    this.YearFromVComboBox.ItemHeight = 13;
		    this.YearFromVComboBox.ItemIndex = -1;
		    this.YearFromVComboBox.LicenseCode = null;
		    this.YearFromVComboBox.Location = new System.Drawing.Point(112, 26);
		    this.YearFromVComboBox.Name = "YearFromVComboBox";
		    this.YearFromVComboBox.Required = false;
		    this.YearFromVComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
		    this.YearFromVComboBox.Size = new System.Drawing.Size(120, 21);
		    this.YearFromVComboBox.TabIndex = 3;
		    this.YearFromVComboBox.VItems = null;
		    this.YearFromVComboBox.SelectionChangeCommitted += new System.EventHandler(this.YearFromVComboBoxChange);
		    // 
		    // YearToVComboBox
		    // 
		    this.YearToVComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
		    this.YearToVComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
		    this.YearToVComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
		    this.YearToVComboBox.Delimiter = '|';
		    this.YearToVComboBox.DropDownColumns = 1;
		    this.YearToVComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		    this.YearToVComboBox.ItemHeight = 13;
		    this.YearToVComboBox.ItemIndex = -1;
		    this.YearToVComboBox.LicenseCode = null;
		    this.YearToVComboBox.Location = new System.Drawing.Point(372, 26);
		    this.YearToVComboBox.Name = "YearToVComboBox";
		    this.YearToVComboBox.Required = false;
		    this.YearToVComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
		    this.YearToVComboBox.Size = new System.Drawing.Size(120, 21);
		    this.YearToVComboBox.TabIndex = 4;
		    this.YearToVComboBox.VItems = null;
		    this.YearToVComboBox.SelectionChangeCommitted += new System.EventHandler(this.YearToVComboBoxChange);
		    // 
		    // PeriodToVComboBox
		    // 
		    this.PeriodToVComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
		    this.PeriodToVComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
		    this.PeriodToVComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
		    this.PeriodToVComboBox.Delimiter = '|';
		    this.PeriodToVComboBox.DropDownColumns = 1;
		    this.PeriodToVComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		    this.PeriodToVComboBox.ItemHeight = 13;
		    this.PeriodToVComboBox.ItemIndex = -1;
		    this.PeriodToVComboBox.LicenseCode = null;
		    this.PeriodToVComboBox.Location = new System.Drawing.Point(372, 51);
		    this.PeriodToVComboBox.Name = "PeriodToVComboBox";
		    this.PeriodToVComboBox.Required = false;
		    this.PeriodToVComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
		    this.PeriodToVComboBox.Size = new System.Drawing.Size(120, 21);
		    this.PeriodToVComboBox.TabIndex = 5;
		    this.PeriodToVComboBox.VItems = null;
		    this.PeriodToVComboBox.SelectionChangeCommitted += new System.EventHandler(this.PeriodToVComboBoxChange);
		    // 
		    // PeriodFromComboBox
		    // 
		    this.PeriodFromComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
		    this.PeriodFromComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
		    this.PeriodFromComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
		    this.PeriodFromComboBox.Delimiter = '|';
		    this.PeriodFromComboBox.DropDownColumns = 1;
		    this.PeriodFromComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		    this.PeriodFromComboBox.ItemHeight = 13;
		    this.PeriodFromComboBox.ItemIndex = -1;
		    this.PeriodFromComboBox.LicenseCode = null;
		    this.PeriodFromComboBox.Location = new System.Drawing.Point(112, 51);
		    this.PeriodFromComboBox.Name = "PeriodFromComboBox";
		    this.PeriodFromComboBox.Required = false;
		    this.PeriodFromComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
		    this.PeriodFromComboBox.Size = new System.Drawing.Size(120, 21);
		    this.PeriodFromComboBox.TabIndex = 6;
		    this.PeriodFromComboBox.VItems = null;
		    this.PeriodFromComboBox.SelectionChangeCommitted += new System.EventHandler(this.PeriodFromComboBox_SelectionChangeCommitted);
		    // 
		    // UserComboBox
		    // 
		    this.UserComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
		    this.UserComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
		    this.UserComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
		    this.UserComboBox.Delimiter = '|';
		    this.UserComboBox.DropDownColumns = 1;
		    this.UserComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		    this.UserComboBox.ItemHeight = 13;
		    this.UserComboBox.ItemIndex = -1;
		    this.UserComboBox.LicenseCode = null;
		    this.UserComboBox.Location = new System.Drawing.Point(612, 26);
		    this.UserComboBox.Name = "UserComboBox";
		    this.UserComboBox.Required = false;
		    this.UserComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
		    this.UserComboBox.Size = new System.Drawing.Size(120, 21);
		    this.UserComboBox.TabIndex = 7;
		    this.UserComboBox.VItems = null;
		    // 
		    // ReferenceFromDateField
		    // 
		    this.ReferenceFromDateField.Location = new System.Drawing.Point(112, 101);
		    this.ReferenceFromDateField.Name = "ReferenceFromDateField";
		    this.ReferenceFromDateField.Required = false;
		    this.ReferenceFromDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
		    this.ReferenceFromDateField.Size = new System.Drawing.Size(120, 21);
		    this.ReferenceFromDateField.TabIndex = 8;
		    // 
		    // ReferenceToDateField
		    // 
		    this.ReferenceToDateField.Location = new System.Drawing.Point(372, 100);
		    this.ReferenceToDateField.Name = "ReferenceToDateField";
		    this.ReferenceToDateField.Required = false;
		    this.ReferenceToDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
		    this.ReferenceToDateField.Size = new System.Drawing.Size(120, 21);
		    this.ReferenceToDateField.TabIndex = 9;
		    // 
		    // ReferenceNumberFromEdit
		    // 
		    this.ReferenceNumberFromEdit.Location = new System.Drawing.Point(112, 125);
		    this.ReferenceNumberFromEdit.Name = "ReferenceNumberFromEdit";
		    this.ReferenceNumberFromEdit.Required = false;
		    this.ReferenceNumberFromEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
		    this.ReferenceNumberFromEdit.Size = new System.Drawing.Size(120, 21);
		    this.ReferenceNumberFromEdit.TabIndex = 10;
		    // 
		    // SequenceNumberFromEdit
		    // 
		    this.SequenceNumberFromEdit.Location = new System.Drawing.Point(372, 124);
		    this.SequenceNumberFromEdit.Name = "SequenceNumberFromEdit";
		    this.SequenceNumberFromEdit.Required = false;
		    this.SequenceNumberFromEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
		    this.SequenceNumberFromEdit.Size = new System.Drawing.Size(120, 21);
		    this.SequenceNumberFromEdit.TabIndex = 11;
		    // 
		    // AreaTypeComboBox
		    // 
		    this.AreaTypeComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
		    this.AreaTypeComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
		    this.AreaTypeComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
		    this.AreaTypeComboBox.Delimiter = '|';
		    this.AreaTypeComboBox.DropDownColumns = 1;
		    this.AreaTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		    this.AreaTypeComboBox.ItemHeight = 13;
		    this.AreaTypeComboBox.ItemIndex = -1;
		    this.AreaTypeComboBox.LicenseCode = null;
		    this.AreaTypeComboBox.Location = new System.Drawing.Point(612, 77);
		    this.AreaTypeComboBox.Name = "AreaTypeComboBox";
		    this.AreaTypeComboBox.Required = false;
		    this.AreaTypeComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
		    this.AreaTypeComboBox.Size = new System.Drawing.Size(120, 21);
		    this.AreaTypeComboBox.TabIndex = 12;
		    this.AreaTypeComboBox.VItems = null;
		    this.AreaTypeComboBox.SelectionChangeCommitted += new System.EventHandler(this.AreaTypeComboBoxChange);
		    // 
		    // PlanVariantComboBox
		    // 
		    this.PlanVariantComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
		    this.PlanVariantComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
		    this.PlanVariantComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
		    this.PlanVariantComboBox.Delimiter = '|';
		    this.PlanVariantComboBox.DropDownColumns = 1;
		    this.PlanVariantComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		    this.PlanVariantComboBox.ItemHeight = 13;
		    this.PlanVariantComboBox.ItemIndex = -1;
		    this.PlanVariantComboBox.LicenseCode = null;
		    this.PlanVariantComboBox.Location = new System.Drawing.Point(612, 104);
		    this.PlanVariantComboBox.Name = "PlanVariantComboBox";
		    this.PlanVariantComboBox.Required = false;
		    this.PlanVariantComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
		    this.PlanVariantComboBox.Size = new System.Drawing.Size(120, 21);
		    this.PlanVariantComboBox.TabIndex = 13;
		    this.PlanVariantComboBox.VItems = null;
		    // 
		    // TntTabSheet2
		    // 
		    this.ActionList1.SetAction(this.TntTabSheet2, null);
		    this.TntTabSheet2.Controls.Add(this.VLabel19);
		    this.TntTabSheet2.Controls.Add(this.VLabel23);
		    this.TntTabSheet2.Controls.Add(this.VLabel20);
		    this.TntTabSheet2.Controls.Add(this.VLabel24);
		    this.TntTabSheet2.Controls.Add(this.VLabel25);
		    this.TntTabSheet2.Controls.Add(this.VLabel21);
		    this.TntTabSheet2.Controls.Add(this.VLabel17);
		    this.TntTabSheet2.Controls.Add(this.VLabel18);
		    this.TntTabSheet2.Controls.Add(this.VLabel15);
		    this.TntTabSheet2.Controls.Add(this.VLabel26);
		    this.TntTabSheet2.Controls.Add(this.VLabel16);
		    this.TntTabSheet2.Controls.Add(this.VLabel27);
		    this.TntTabSheet2.Controls.Add(this.VLabel22);
		    this.TntTabSheet2.Controls.Add(this.CTFromVEditPanel);
		    this.TntTabSheet2.Controls.Add(this.CTSubFromVComboBox);
		    this.TntTabSheet2.Controls.Add(this.CTToVEditPanel);
		    this.TntTabSheet2.Controls.Add(this.CTSubToVComboBox);
		    this.TntTabSheet2.Controls.Add(this.CCFromVEditPanel);
		    this.TntTabSheet2.Controls.Add(this.CCToVEditPanel);
		    this.TntTabSheet2.Controls.Add(this.CUToVEditPanel);
		    this.TntTabSheet2.Controls.Add(this.CUFromVEditPanel);
		    this.TntTabSheet2.Controls.Add(this.MeasuresFromComboBox);
		    this.TntTabSheet2.Controls.Add(this.MeasuresToComboBox);
		    this.TntTabSheet2.Controls.Add(this.AmountFromNumberField);
		    this.TntTabSheet2.Controls.Add(this.QuantityAmountFromNumberField);
		    this.TntTabSheet2.Controls.Add(this.AmountToNumberField);
		    this.TntTabSheet2.Controls.Add(this.QuantityAmountToNumberField);
		    this.TntTabSheet2.Controls.Add(this.DescriptionEdit);
		    this.TntTabSheet2.ImageIndex = 13;
		    this.TntTabSheet2.Location = new System.Drawing.Point(4, 23);
		    this.TntTabSheet2.Name = "TntTabSheet2";
		    this.TntTabSheet2.Size = new System.Drawing.Size(812, 197);
		    this.TntTabSheet2.TabIndex = 1;
		    this.TntTabSheet2.Text = "Details";
		    // 
		    // VLabel19
		    // 
		    this.VLabel19.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		    this.VLabel19.AutoTruncate = false;
		    this.VLabel19.BackColor = System.Drawing.Color.Transparent;
		    this.VLabel19.CheckBox = null;
		    this.VLabel19.FocusControl = null;
		    this.VLabel19.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.VLabel19.Location = new System.Drawing.Point(41, 21);
		    this.VLabel19.Margin = new System.Windows.Forms.Padding(0);
		    this.VLabel19.Name = "VLabel19";
		    this.VLabel19.Size = new System.Drawing.Size(76, 13);
		    this.VLabel19.TabIndex = 0;
		    this.VLabel19.Text = "Costtype from";
		    this.VLabel19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		    // 
		    // VLabel23
		    // 
		    this.VLabel23.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		    this.VLabel23.AutoTruncate = false;
		    this.VLabel23.BackColor = System.Drawing.Color.Transparent;
		    this.VLabel23.CheckBox = null;
		    this.VLabel23.FocusControl = null;
		    this.VLabel23.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.VLabel23.Location = new System.Drawing.Point(371, 21);
		    this.VLabel23.Margin = new System.Windows.Forms.Padding(0);
		    this.VLabel23.Name = "VLabel23";
		    this.VLabel23.Size = new System.Drawing.Size(66, 13);
		    this.VLabel23.TabIndex = 1;
		    this.VLabel23.Text = "CostType to";
		    this.VLabel23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		    // 
		    // VLabel20
		    // 
		    this.VLabel20.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		    this.VLabel20.AutoTruncate = false;
		    this.VLabel20.BackColor = System.Drawing.Color.Transparent;
		    this.VLabel20.CheckBox = null;
		    this.VLabel20.FocusControl = null;
		    this.VLabel20.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.VLabel20.Location = new System.Drawing.Point(32, 45);
		    this.VLabel20.Margin = new System.Windows.Forms.Padding(0);
		    this.VLabel20.Name = "VLabel20";
		    this.VLabel20.Size = new System.Drawing.Size(85, 13);
		    this.VLabel20.TabIndex = 2;
		    this.VLabel20.Text = "Costcentre from";
		    this.VLabel20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		    // 
		    // VLabel24
		    // 
		    this.VLabel24.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		    this.VLabel24.AutoTruncate = false;
		    this.VLabel24.BackColor = System.Drawing.Color.Transparent;
		    this.VLabel24.CheckBox = null;
		    this.VLabel24.FocusControl = null;
		    this.VLabel24.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.VLabel24.Location = new System.Drawing.Point(364, 47);
		    this.VLabel24.Margin = new System.Windows.Forms.Padding(0);
		    this.VLabel24.Name = "VLabel24";
		    this.VLabel24.Size = new System.Drawing.Size(73, 13);
		    this.VLabel24.TabIndex = 3;
		    this.VLabel24.Text = "Costcentre to";
		    this.VLabel24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		    // 
		    // VLabel25
		    // 
		    this.VLabel25.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		    this.VLabel25.AutoTruncate = false;
		    this.VLabel25.BackColor = System.Drawing.Color.Transparent;
		    this.VLabel25.CheckBox = null;
		    this.VLabel25.FocusControl = null;
		    this.VLabel25.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.VLabel25.Location = new System.Drawing.Point(377, 69);
		    this.VLabel25.Margin = new System.Windows.Forms.Padding(0);
		    this.VLabel25.Name = "VLabel25";
		    this.VLabel25.Size = new System.Drawing.Size(60, 13);
		    this.VLabel25.TabIndex = 4;
		    this.VLabel25.Text = "Costunit to";
		    this.VLabel25.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		    // 
		    // VLabel21
		    // 
		    this.VLabel21.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		    this.VLabel21.AutoTruncate = false;
		    this.VLabel21.BackColor = System.Drawing.Color.Transparent;
		    this.VLabel21.CheckBox = null;
		    this.VLabel21.FocusControl = null;
		    this.VLabel21.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.VLabel21.Location = new System.Drawing.Point(45, 68);
		    this.VLabel21.Margin = new System.Windows.Forms.Padding(0);
		    this.VLabel21.Name = "VLabel21";
		    this.VLabel21.Size = new System.Drawing.Size(72, 13);
		    this.VLabel21.TabIndex = 5;
		    this.VLabel21.Text = "Costunit from";
		    this.VLabel21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		    // 
		    // VLabel17
		    // 
		    this.VLabel17.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		    this.VLabel17.AutoTruncate = false;
		    this.VLabel17.BackColor = System.Drawing.Color.Transparent;
		    this.VLabel17.CheckBox = null;
		    this.VLabel17.FocusControl = null;
		    this.VLabel17.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.VLabel17.Location = new System.Drawing.Point(39, 91);
		    this.VLabel17.Margin = new System.Windows.Forms.Padding(0);
		    this.VLabel17.Name = "VLabel17";
		    this.VLabel17.Size = new System.Drawing.Size(78, 13);
		    this.VLabel17.TabIndex = 6;
		    this.VLabel17.Text = "measures from";
		    this.VLabel17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		    // 
		    // VLabel18
		    // 
		    this.VLabel18.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		    this.VLabel18.AutoTruncate = false;
		    this.VLabel18.BackColor = System.Drawing.Color.Transparent;
		    this.VLabel18.CheckBox = null;
		    this.VLabel18.FocusControl = null;
		    this.VLabel18.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.VLabel18.Location = new System.Drawing.Point(371, 91);
		    this.VLabel18.Margin = new System.Windows.Forms.Padding(0);
		    this.VLabel18.Name = "VLabel18";
		    this.VLabel18.Size = new System.Drawing.Size(66, 13);
		    this.VLabel18.TabIndex = 7;
		    this.VLabel18.Text = "measures to";
		    this.VLabel18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		    // 
		    // VLabel15
		    // 
		    this.VLabel15.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		    this.VLabel15.AutoTruncate = false;
		    this.VLabel15.BackColor = System.Drawing.Color.Transparent;
		    this.VLabel15.CheckBox = null;
		    this.VLabel15.FocusControl = null;
		    this.VLabel15.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.VLabel15.Location = new System.Drawing.Point(48, 114);
		    this.VLabel15.Margin = new System.Windows.Forms.Padding(0);
		    this.VLabel15.Name = "VLabel15";
		    this.VLabel15.Size = new System.Drawing.Size(69, 13);
		    this.VLabel15.TabIndex = 8;
		    this.VLabel15.Text = "Amount from";
		    this.VLabel15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		    // 
		    // VLabel26
		    // 
		    this.VLabel26.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		    this.VLabel26.AutoTruncate = false;
		    this.VLabel26.BackColor = System.Drawing.Color.Transparent;
		    this.VLabel26.CheckBox = null;
		    this.VLabel26.FocusControl = null;
		    this.VLabel26.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.VLabel26.Location = new System.Drawing.Point(3, 136);
		    this.VLabel26.Margin = new System.Windows.Forms.Padding(0);
		    this.VLabel26.Name = "VLabel26";
		    this.VLabel26.Size = new System.Drawing.Size(114, 13);
		    this.VLabel26.TabIndex = 9;
		    this.VLabel26.Text = "Quantity Amount from";
		    this.VLabel26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		    // 
		    // VLabel16
		    // 
		    this.VLabel16.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		    this.VLabel16.AutoTruncate = false;
		    this.VLabel16.BackColor = System.Drawing.Color.Transparent;
		    this.VLabel16.CheckBox = null;
		    this.VLabel16.FocusControl = null;
		    this.VLabel16.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.VLabel16.Location = new System.Drawing.Point(380, 113);
		    this.VLabel16.Margin = new System.Windows.Forms.Padding(0);
		    this.VLabel16.Name = "VLabel16";
		    this.VLabel16.Size = new System.Drawing.Size(57, 13);
		    this.VLabel16.TabIndex = 10;
		    this.VLabel16.Text = "Amount to";
		    this.VLabel16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		    // 
		    // VLabel27
		    // 
		    this.VLabel27.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		    this.VLabel27.AutoTruncate = false;
		    this.VLabel27.BackColor = System.Drawing.Color.Transparent;
		    this.VLabel27.CheckBox = null;
		    this.VLabel27.FocusControl = null;
		    this.VLabel27.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.VLabel27.Location = new System.Drawing.Point(335, 135);
		    this.VLabel27.Margin = new System.Windows.Forms.Padding(0);
		    this.VLabel27.Name = "VLabel27";
		    this.VLabel27.Size = new System.Drawing.Size(102, 13);
		    this.VLabel27.TabIndex = 11;
		    this.VLabel27.Text = "Quantity Amount to";
		    this.VLabel27.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		    // 
		    // VLabel22
		    // 
		    this.VLabel22.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		    this.VLabel22.AutoTruncate = false;
		    this.VLabel22.BackColor = System.Drawing.Color.Transparent;
		    this.VLabel22.CheckBox = null;
		    this.VLabel22.FocusControl = null;
		    this.VLabel22.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.VLabel22.Location = new System.Drawing.Point(706, 22);
		    this.VLabel22.Margin = new System.Windows.Forms.Padding(0);
		    this.VLabel22.Name = "VLabel22";
		    this.VLabel22.Size = new System.Drawing.Size(59, 13);
		    this.VLabel22.TabIndex = 12;
		    this.VLabel22.Text = "description";
		    // 
		    // CTFromVEditPanel
		    // 
		    this.CTFromVEditPanel.Bitmap = null;
		    this.CTFromVEditPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.CTFromVEditPanel.Location = new System.Drawing.Point(125, 16);
		    this.CTFromVEditPanel.MaxLength = 32767;
		    this.CTFromVEditPanel.Name = "CTFromVEditPanel";
		    this.CTFromVEditPanel.Required = false;
		    this.CTFromVEditPanel.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
		    this.CTFromVEditPanel.Size = new System.Drawing.Size(120, 21);
		    this.CTFromVEditPanel.TabIndex = 0;
		    this.CTFromVEditPanel.OnPanelExit += new PanelExitEventHandler (this.CTFromVEditPanelPanelExit);
		    this.CTFromVEditPanel.OnButtonClick += new ButtonClickEventHandler (this.CTFromVEditPanelButtonClick);
		    // 
		    // CTSubFromVComboBox
		    // 
		    this.CTSubFromVComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
		    this.CTSubFromVComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
		    this.CTSubFromVComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
		    this.CTSubFromVComboBox.Delimiter = '|';
		    this.CTSubFromVComboBox.DropDownColumns = 1;
		    this.CTSubFromVComboBox.ItemHeight = 13;
		    this.CTSubFromVComboBox.ItemIndex = -1;
		    this.CTSubFromVComboBox.LicenseCode = null;
		    this.CTSubFromVComboBox.Location = new System.Drawing.Point(251, 17);
		    this.CTSubFromVComboBox.Name = "CTSubFromVComboBox";
		    this.CTSubFromVComboBox.Required = false;
		    this.CTSubFromVComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
		    this.CTSubFromVComboBox.Size = new System.Drawing.Size(80, 21);
		    this.CTSubFromVComboBox.TabIndex = 1;
		    this.CTSubFromVComboBox.VItems = null;
		    // 
		    // CTToVEditPanel
		    // 
		    this.CTToVEditPanel.Bitmap = null;
		    this.CTToVEditPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.CTToVEditPanel.Location = new System.Drawing.Point(445, 16);
		    this.CTToVEditPanel.MaxLength = 32767;
		    this.CTToVEditPanel.Name = "CTToVEditPanel";
		    this.CTToVEditPanel.Required = false;
		    this.CTToVEditPanel.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
		    this.CTToVEditPanel.Size = new System.Drawing.Size(123, 21);
		    this.CTToVEditPanel.TabIndex = 2;
		    this.CTToVEditPanel.OnPanelExit += new PanelExitEventHandler (this.CTToVEditPanelPanelExit);
		    this.CTToVEditPanel.OnButtonClick += new ButtonClickEventHandler (this.CTToVEditPanelButtonClick);
		    // 
		    // CTSubToVComboBox
		    // 
		    this.CTSubToVComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
		    this.CTSubToVComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
		    this.CTSubToVComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
		    this.CTSubToVComboBox.Delimiter = '|';
		    this.CTSubToVComboBox.DropDownColumns = 1;
		    this.CTSubToVComboBox.ItemHeight = 13;
		    this.CTSubToVComboBox.ItemIndex = -1;
		    this.CTSubToVComboBox.LicenseCode = null;
		    this.CTSubToVComboBox.Location = new System.Drawing.Point(570, 17);
		    this.CTSubToVComboBox.Name = "CTSubToVComboBox";
		    this.CTSubToVComboBox.Required = false;
		    this.CTSubToVComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
		    this.CTSubToVComboBox.Size = new System.Drawing.Size(83, 21);
		    this.CTSubToVComboBox.TabIndex = 3;
		    this.CTSubToVComboBox.VItems = null;
		    this.CTSubToVComboBox.SelectionChangeCommitted += new System.EventHandler(this.CTSubToVComboBoxChange);
		    // 
		    // CCFromVEditPanel
		    // 
		    this.CCFromVEditPanel.Bitmap = null;
		    this.CCFromVEditPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.CCFromVEditPanel.Location = new System.Drawing.Point(125, 41);
		    this.CCFromVEditPanel.MaxLength = 32767;
		    this.CCFromVEditPanel.Name = "CCFromVEditPanel";
		    this.CCFromVEditPanel.Required = false;
		    this.CCFromVEditPanel.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
		    this.CCFromVEditPanel.Size = new System.Drawing.Size(120, 21);
		    this.CCFromVEditPanel.TabIndex = 4;
		    this.CCFromVEditPanel.OnPanelExit += new PanelExitEventHandler (this.CCFromVEditPanelPanelExit);
		    this.CCFromVEditPanel.OnButtonClick += new ButtonClickEventHandler (this.CCFromVEditPanelButtonClick);
		    // 
		    // CCToVEditPanel
		    // 
		    this.CCToVEditPanel.Bitmap = null;
		    this.CCToVEditPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.CCToVEditPanel.Location = new System.Drawing.Point(445, 41);
		    this.CCToVEditPanel.MaxLength = 32767;
		    this.CCToVEditPanel.Name = "CCToVEditPanel";
		    this.CCToVEditPanel.Required = false;
		    this.CCToVEditPanel.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
		    this.CCToVEditPanel.Size = new System.Drawing.Size(123, 21);
		    this.CCToVEditPanel.TabIndex = 5;
		    this.CCToVEditPanel.OnPanelExit += new PanelExitEventHandler (this.CCToVEditPanelPanelExit);
		    this.CCToVEditPanel.OnButtonClick += new ButtonClickEventHandler (this.CCToVEditPanelButtonClick);
		    // 
		    // CUToVEditPanel
		    // 
		    this.CUToVEditPanel.Bitmap = null;
		    this.CUToVEditPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.CUToVEditPanel.Location = new System.Drawing.Point(445, 64);
		    this.CUToVEditPanel.MaxLength = 32767;
		    this.CUToVEditPanel.Name = "CUToVEditPanel";
		    this.CUToVEditPanel.Required = false;
		    this.CUToVEditPanel.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
		    this.CUToVEditPanel.Size = new System.Drawing.Size(123, 21);
		    this.CUToVEditPanel.TabIndex = 6;
		    this.CUToVEditPanel.OnPanelExit += new PanelExitEventHandler (this.CUToVEditPanelPanelExit);
		    this.CUToVEditPanel.OnButtonClick += new ButtonClickEventHandler (this.CUToVEditPanelButtonClick);
		    // 
		    // CUFromVEditPanel
		    // 
		    this.CUFromVEditPanel.Bitmap = null;
		    this.CUFromVEditPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.CUFromVEditPanel.Location = new System.Drawing.Point(125, 65);
		    this.CUFromVEditPanel.MaxLength = 32767;
		    this.CUFromVEditPanel.Name = "CUFromVEditPanel";
		    this.CUFromVEditPanel.Required = false;
		    this.CUFromVEditPanel.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
		    this.CUFromVEditPanel.Size = new System.Drawing.Size(120, 21);
		    this.CUFromVEditPanel.TabIndex = 7;
		    this.CUFromVEditPanel.OnPanelExit += new PanelExitEventHandler (this.CUFromVEditPanelPanelExit);
		    this.CUFromVEditPanel.OnButtonClick += new ButtonClickEventHandler (this.CUFromVEditPanelButtonClick);
		    // 
		    // MeasuresFromComboBox
		    // 
		    this.MeasuresFromComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
		    this.MeasuresFromComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
		    this.MeasuresFromComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
		    this.MeasuresFromComboBox.Delimiter = '|';
		    this.MeasuresFromComboBox.DropDownColumns = 1;
		    this.MeasuresFromComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		    this.MeasuresFromComboBox.ItemHeight = 13;
		    this.MeasuresFromComboBox.ItemIndex = -1;
		    this.MeasuresFromComboBox.LicenseCode = null;
		    this.MeasuresFromComboBox.Location = new System.Drawing.Point(125, 88);
		    this.MeasuresFromComboBox.Name = "MeasuresFromComboBox";
		    this.MeasuresFromComboBox.Required = false;
		    this.MeasuresFromComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
		    this.MeasuresFromComboBox.Size = new System.Drawing.Size(120, 21);
		    this.MeasuresFromComboBox.TabIndex = 8;
		    this.MeasuresFromComboBox.VItems = null;
		    // 
		    // MeasuresToComboBox
		    // 
		    this.MeasuresToComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
		    this.MeasuresToComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
		    this.MeasuresToComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
		    this.MeasuresToComboBox.Delimiter = '|';
		    this.MeasuresToComboBox.DropDownColumns = 1;
		    this.MeasuresToComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		    this.MeasuresToComboBox.ItemHeight = 13;
		    this.MeasuresToComboBox.ItemIndex = -1;
		    this.MeasuresToComboBox.LicenseCode = null;
		    this.MeasuresToComboBox.Location = new System.Drawing.Point(445, 87);
		    this.MeasuresToComboBox.Name = "MeasuresToComboBox";
		    this.MeasuresToComboBox.Required = false;
		    this.MeasuresToComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
		    this.MeasuresToComboBox.Size = new System.Drawing.Size(123, 21);
		    this.MeasuresToComboBox.TabIndex = 9;
		    this.MeasuresToComboBox.VItems = null;
		    // 
		    // AmountFromNumberField
		    // 
		    this.AmountFromNumberField.DecimalPlaces = 2;
		    this.AmountFromNumberField.EmptyValueAllowed = false;
		    this.AmountFromNumberField.IntegerOnly = false;
		    this.AmountFromNumberField.Location = new System.Drawing.Point(125, 112);
		    this.AmountFromNumberField.MinDigits = 0;
		    this.AmountFromNumberField.Name = "AmountFromNumberField";
		    this.AmountFromNumberField.PositiveValuesOnly = true;
		    this.AmountFromNumberField.Required = false;
		    this.AmountFromNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
		    this.AmountFromNumberField.ShowThousandSeparator = true;
		    this.AmountFromNumberField.ShowZero = false;
		    this.AmountFromNumberField.Size = new System.Drawing.Size(120, 21);
		    this.AmountFromNumberField.TabIndex = 10;
		    this.AmountFromNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		    // 
		    // QuantityAmountFromNumberField
		    // 
		    this.QuantityAmountFromNumberField.DecimalPlaces = 2;
		    this.QuantityAmountFromNumberField.EmptyValueAllowed = false;
		    this.QuantityAmountFromNumberField.IntegerOnly = false;
		    this.QuantityAmountFromNumberField.Location = new System.Drawing.Point(125, 134);
		    this.QuantityAmountFromNumberField.MinDigits = 0;
		    this.QuantityAmountFromNumberField.Name = "QuantityAmountFromNumberField";
		    this.QuantityAmountFromNumberField.PositiveValuesOnly = true;
		    this.QuantityAmountFromNumberField.Required = false;
		    this.QuantityAmountFromNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
		    this.QuantityAmountFromNumberField.ShowThousandSeparator = true;
		    this.QuantityAmountFromNumberField.ShowZero = false;
		    this.QuantityAmountFromNumberField.Size = new System.Drawing.Size(120, 21);
		    this.QuantityAmountFromNumberField.TabIndex = 12;
		    this.QuantityAmountFromNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		    // 
		    // AmountToNumberField
		    // 
		    this.AmountToNumberField.DecimalPlaces = 2;
		    this.AmountToNumberField.EmptyValueAllowed = false;
		    this.AmountToNumberField.IntegerOnly = false;
		    this.AmountToNumberField.Location = new System.Drawing.Point(445, 111);
		    this.AmountToNumberField.MinDigits = 0;
		    this.AmountToNumberField.Name = "AmountToNumberField";
		    this.AmountToNumberField.PositiveValuesOnly = true;
		    this.AmountToNumberField.Required = false;
		    this.AmountToNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
		    this.AmountToNumberField.ShowThousandSeparator = true;
		    this.AmountToNumberField.ShowZero = false;
		    this.AmountToNumberField.Size = new System.Drawing.Size(123, 21);
		    this.AmountToNumberField.TabIndex = 11;
		    this.AmountToNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		    // 
		    // QuantityAmountToNumberField
		    // 
		    this.QuantityAmountToNumberField.DecimalPlaces = 2;
		    this.QuantityAmountToNumberField.EmptyValueAllowed = false;
		    this.QuantityAmountToNumberField.IntegerOnly = false;
		    this.QuantityAmountToNumberField.Location = new System.Drawing.Point(445, 133);
		    this.QuantityAmountToNumberField.MinDigits = 0;
		    this.QuantityAmountToNumberField.Name = "QuantityAmountToNumberField";
		    this.QuantityAmountToNumberField.PositiveValuesOnly = true;
		    this.QuantityAmountToNumberField.Required = false;
		    this.QuantityAmountToNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
		    this.QuantityAmountToNumberField.ShowThousandSeparator = true;
		    this.QuantityAmountToNumberField.ShowZero = false;
		    this.QuantityAmountToNumberField.Size = new System.Drawing.Size(123, 21);
		    this.QuantityAmountToNumberField.TabIndex = 13;
		    this.QuantityAmountToNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		    // 
		    // DescriptionEdit
		    // 
		    this.DescriptionEdit.Location = new System.Drawing.Point(654, 42);
		    this.DescriptionEdit.Name = "DescriptionEdit";
		    this.DescriptionEdit.Required = false;
		    this.DescriptionEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
		    this.DescriptionEdit.Size = new System.Drawing.Size(155, 21);
		    this.DescriptionEdit.TabIndex = 14;
		    // 
		    // StapelPanel
		    // 
		    this.ActionList1.SetAction(this.StapelPanel, null);
		    this.StapelPanel.Caption = null;
		    this.StapelPanel.Controls.Add(this.VLabel11);
		    this.StapelPanel.Controls.Add(this.VLabel28);
		    this.StapelPanel.Controls.Add(this.BatchNumberEdit);
		    this.StapelPanel.Controls.Add(this.VLabel29);
		    this.StapelPanel.Controls.Add(this.BatchDescriptionEdit);
		    this.StapelPanel.Dock = System.Windows.Forms.DockStyle.Top;
		    this.StapelPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.StapelPanel.ForeColor = System.Drawing.SystemColors.ControlText;
		    this.StapelPanel.Location = new System.Drawing.Point(0, 0);
		    this.StapelPanel.Name = "StapelPanel";
		    this.StapelPanel.ShouldTranslate = true;
		    this.StapelPanel.Size = new System.Drawing.Size(820, 41);
		    this.StapelPanel.TabIndex = 2;
		    this.StapelPanel.Text = null;
		    // 
		    // VLabel11
		    // 
		    this.VLabel11.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		    this.VLabel11.AutoTruncate = false;
		    this.VLabel11.BackColor = System.Drawing.Color.Transparent;
		    this.VLabel11.CheckBox = null;
		    this.VLabel11.FocusControl = null;
		    this.VLabel11.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.VLabel11.ForeColor = System.Drawing.SystemColors.ControlText;
		    this.VLabel11.Location = new System.Drawing.Point(8, 10);
		    this.VLabel11.Margin = new System.Windows.Forms.Padding(0);
		    this.VLabel11.Name = "VLabel11";
		    this.VLabel11.Size = new System.Drawing.Size(112, 13);
		    this.VLabel11.TabIndex = 1;
		    this.VLabel11.Text = "Accountings for batch";
		    // 
		    // VLabel28
		    // 
		    this.VLabel28.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		    this.VLabel28.AutoTruncate = false;
		    this.VLabel28.BackColor = System.Drawing.Color.Transparent;
		    this.VLabel28.CheckBox = null;
		    this.VLabel28.FocusControl = null;
		    this.VLabel28.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.VLabel28.ForeColor = System.Drawing.SystemColors.ControlText;
		    this.VLabel28.Location = new System.Drawing.Point(179, 14);
		    this.VLabel28.Margin = new System.Windows.Forms.Padding(0);
		    this.VLabel28.Name = "VLabel28";
		    this.VLabel28.Size = new System.Drawing.Size(73, 13);
		    this.VLabel28.TabIndex = 2;
		    this.VLabel28.Text = "Batch number";
		    this.VLabel28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		    // 
		    // BatchNumberEdit
		    // 
		    this.BatchNumberEdit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.BatchNumberEdit.ForeColor = System.Drawing.SystemColors.ControlText;
		    this.BatchNumberEdit.Location = new System.Drawing.Point(260, 10);
		    this.BatchNumberEdit.Name = "BatchNumberEdit";
		    this.BatchNumberEdit.ReadOnly = true;
		    this.BatchNumberEdit.Required = false;
		    this.BatchNumberEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
		    this.BatchNumberEdit.Size = new System.Drawing.Size(125, 21);
		    this.BatchNumberEdit.TabIndex = 0;
		    // 
		    // VLabel29
		    // 
		    this.VLabel29.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		    this.VLabel29.AutoTruncate = false;
		    this.VLabel29.BackColor = System.Drawing.Color.Transparent;
		    this.VLabel29.CheckBox = null;
		    this.VLabel29.FocusControl = null;
		    this.VLabel29.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.VLabel29.ForeColor = System.Drawing.SystemColors.ControlText;
		    this.VLabel29.Location = new System.Drawing.Point(409, 14);
		    this.VLabel29.Margin = new System.Windows.Forms.Padding(0);
		    this.VLabel29.Name = "VLabel29";
		    this.VLabel29.Size = new System.Drawing.Size(89, 13);
		    this.VLabel29.TabIndex = 3;
		    this.VLabel29.Text = "Batch description";
		    this.VLabel29.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		    // 
		    // BatchDescriptionEdit
		    // 
		    this.BatchDescriptionEdit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.BatchDescriptionEdit.ForeColor = System.Drawing.SystemColors.ControlText;
		    this.BatchDescriptionEdit.Location = new System.Drawing.Point(505, 10);
		    this.BatchDescriptionEdit.Name = "BatchDescriptionEdit";
		    this.BatchDescriptionEdit.ReadOnly = true;
		    this.BatchDescriptionEdit.Required = false;
		    this.BatchDescriptionEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
		    this.BatchDescriptionEdit.Size = new System.Drawing.Size(311, 21);
		    this.BatchDescriptionEdit.TabIndex = 1;
		    // 
		    // ActionList1
		    // 
		    this.ActionList1.ActionImages = this.BaseImageListSmall;
		    this.ActionList1.Actions.Add(this.ReverseAllAction);
		    this.ActionList1.Actions.Add(this.UnselectAllAction);
		    this.ActionList1.Actions.Add(this.SelectAllAction);
		    this.ActionList1.Actions.Add(this.CopyAction);
		    this.ActionList1.Actions.Add(this.SavePostAllAction);
		    this.ActionList1.Actions.Add(this.LoadAction);
		    this.ActionList1.Actions.Add(this.DeleteAction);
		    this.ActionList1.Actions.Add(this.DetailAction);
		    this.ActionList1.Actions.Add(this.NewAction);
		    this.ActionList1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ActionList1.BackgroundImage")));
		    this.ActionList1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
		    this.ActionList1.Location = new System.Drawing.Point(666, 104);
		    this.ActionList1.MaximumSize = new System.Drawing.Size(26, 26);
		    this.ActionList1.MinimumSize = new System.Drawing.Size(26, 26);
		    this.ActionList1.Name = "ActionList1";
		    this.ActionList1.Size = new System.Drawing.Size(26, 26);
		    this.ActionList1.TabIndex = 1;
		    this.ActionList1.Visible = false;
		    // 
		    // NewAction
		    // 
		    this.NewAction.Category = "";
		    this.NewAction.Checked = false;
		    this.NewAction.ID = "NewAction";
		    this.NewAction.ImageIndex = 7;
		    this.NewAction.ShortcutKeys = System.Windows.Forms.Keys.None;
		    this.NewAction.Text = "New";
		    this.NewAction.ToolTipText = "New";
		    this.NewAction.Execute += new System.EventHandler(this.NewActionExecute);
		    // 
		    // DetailAction
		    // 
		    this.DetailAction.Category = "";
		    this.DetailAction.Checked = false;
		    this.DetailAction.ID = "DetailAction";
		    this.DetailAction.ImageIndex = 32;
		    this.DetailAction.ShortcutKeys = System.Windows.Forms.Keys.None;
		    this.DetailAction.Text = "Detail";
		    this.DetailAction.ToolTipText = "Detail";
		    this.DetailAction.Execute += new System.EventHandler(this.DetailActionExecute);
		    // 
		    // DeleteAction
		    // 
		    this.DeleteAction.Category = "";
		    this.DeleteAction.Checked = false;
		    this.DeleteAction.ID = "DeleteAction";
		    this.DeleteAction.ImageIndex = 10;
		    this.DeleteAction.ShortcutKeys = System.Windows.Forms.Keys.None;
		    this.DeleteAction.Text = "Delete";
		    this.DeleteAction.ToolTipText = "Delete";
		    this.DeleteAction.Execute += new System.EventHandler(this.DeleteActionExecute);
		    // 
		    // LoadAction
		    // 
		    this.LoadAction.Category = "";
		    this.LoadAction.Checked = false;
		    this.LoadAction.ID = "LoadAction";
		    this.LoadAction.ImageIndex = 24;
		    this.LoadAction.ShortcutKeys = System.Windows.Forms.Keys.None;
		    this.LoadAction.Text = "LoadAction";
		    this.LoadAction.ToolTipText = "Load";
		    this.LoadAction.Execute += new System.EventHandler(this.LoadActionExecute);
		    // 
		    // SavePostAllAction
		    // 
		    this.SavePostAllAction.Category = "";
		    this.SavePostAllAction.Checked = false;
		    this.SavePostAllAction.ID = "SavePostAllAction";
		    this.SavePostAllAction.ImageIndex = 54;
		    this.SavePostAllAction.ShortcutKeys = System.Windows.Forms.Keys.None;
		    this.SavePostAllAction.Text = "SavePostAllAction";
		    this.SavePostAllAction.ToolTipText = "SavePostAll";
		    this.SavePostAllAction.Execute += new System.EventHandler(this.SavePostAllActionExecute);
		    // 
		    // CopyAction
		    // 
		    this.CopyAction.Category = "";
		    this.CopyAction.Checked = false;
		    this.CopyAction.ID = "CopyAction";
		    this.CopyAction.ImageIndex = 5;
		    this.CopyAction.ShortcutKeys = System.Windows.Forms.Keys.None;
		    this.CopyAction.Text = "CopyAction";
		    this.CopyAction.ToolTipText = "Copy";
		    this.CopyAction.Execute += new System.EventHandler(this.CopyActionExecute);
		    // 
		    // SelectAllAction
		    // 
		    this.SelectAllAction.Category = "";
		    this.SelectAllAction.Checked = false;
		    this.SelectAllAction.ID = "SelectAllAction";
		    this.SelectAllAction.ImageIndex = 30;
		    this.SelectAllAction.ShortcutKeys = System.Windows.Forms.Keys.None;
		    this.SelectAllAction.Text = "SelectAllAction";
		    this.SelectAllAction.ToolTipText = "SelectAll";
		    this.SelectAllAction.Execute += new System.EventHandler(this.SelectAllActionExecute);
		    // 
		    // UnselectAllAction
		    // 
		    this.UnselectAllAction.Category = "";
		    this.UnselectAllAction.Checked = false;
		    this.UnselectAllAction.ID = "UnselectAllAction";
		    this.UnselectAllAction.ImageIndex = 15;
		    this.UnselectAllAction.ShortcutKeys = System.Windows.Forms.Keys.None;
		    this.UnselectAllAction.Text = "UnselectAllAction";
		    this.UnselectAllAction.ToolTipText = "UnselectAll";
		    this.UnselectAllAction.Execute += new System.EventHandler(this.UnselectAllActionExecute);
		    // 
		    // ReverseAllAction
		    // 
		    this.ReverseAllAction.Category = "";
		    this.ReverseAllAction.Checked = false;
		    this.ReverseAllAction.ID = "ReverseAllAction";
		    this.ReverseAllAction.ImageIndex = 14;
		    this.ReverseAllAction.ShortcutKeys = System.Windows.Forms.Keys.None;
		    this.ReverseAllAction.Text = "ReverseAllAction";
		    this.ReverseAllAction.ToolTipText = "ReverseAll";
		    this.ReverseAllAction.Execute += new System.EventHandler(this.ReverseAllActionExecute);
		    // 
		    // ListTranslator
		    // 
		    this.ListTranslator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ListTranslator.BackgroundImage")));
		    this.ListTranslator.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
		    this.ListTranslator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		    this.ListTranslator.DifferentParent = null;
		    this.ListTranslator.Location = new System.Drawing.Point(592, 102);
		    this.ListTranslator.MaximumSize = new System.Drawing.Size(26, 26);
		    this.ListTranslator.MinimumSize = new System.Drawing.Size(26, 26);
		    this.ListTranslator.Module = "ManualPostListFrame";
		    this.ListTranslator.Name = "ListTranslator";
		    this.ListTranslator.ParentControl = this;
		    this.ListTranslator.Size = new System.Drawing.Size(26, 26);
		    this.ListTranslator.TabIndex = 2;
		    // 
		    // TVManualPostListFrame
		    // 
		    this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		    this.Controls.Add(this.Panel_Aligner);
		    this.Controls.Add(this.ActionList1);
		    this.Controls.Add(this.ListTranslator);
		    this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.Name = "TVManualPostListFrame";
		    this.Size = new System.Drawing.Size(820, 461);
		    this.Leave += new System.EventHandler(this.FrameExit);
		    this.Panel_Aligner.ResumeLayout(false);
		    ((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
		    this.TablePopupMenu.ResumeLayout(false);
		    this.SearchPageControl.ResumeLayout(false);
		    this.TntTabSheet1.ResumeLayout(false);
		    this.TntTabSheet1.PerformLayout();
		    this.TntTabSheet2.ResumeLayout(false);
		    this.TntTabSheet2.PerformLayout();
		    this.StapelPanel.ResumeLayout(false);
		    this.StapelPanel.PerformLayout();
		    ((System.ComponentModel.ISupportInitialize)(this.ActionList1)).EndInit();
		    ((System.ComponentModel.ISupportInitialize)(this.ListTranslator)).EndInit();
	        this.ResumeLayout(false);

		}
		/// <summary>
		/// Runs on Leave so the state stops its callback whenever focus moves out of this frame.
		/// </summary>
		private void FrameExit(object Sender, System.EventArgs e)
		{
			if(mState != null)
			{
				mState.StopCallback();
			}
		}

		/// <summary>
		/// Copy, Load and Save go to the state itself; select, unselect and reverse go to its
		/// mGridHelper; New, Detail and Delete go to its mController.
		/// </summary>
		private void CopyActionExecute(object Sender, System.EventArgs e)
		{
			if(mState != null)
			{
				mState.CopyData();
			}
		}

		private void LoadActionExecute(object Sender, System.EventArgs e)
		{
			if(mState != null)
			{
				mState.LoadData();
			}
		}

		private void ReverseAllActionExecute(object Sender, System.EventArgs e)
		{
			if(mState != null)
			{
				mState.mGridHelper.ReverseAll();
			}
		}

		private void UnselectAllActionExecute(object Sender, System.EventArgs e)
		{
			if(mState != null)
			{
				mState.mGridHelper.UnselectAll();
			}
		}

		private void SelectAllActionExecute(object Sender, System.EventArgs e)
		{
			if(mState != null)
			{
				mState.mGridHelper.SelectAll();
			}
		}

		/// <summary>
		/// The SavePostAll item and action call only mState.Save; no separate posting call is made
		/// here.
		/// </summary>
		private void SavePostAllActionExecute(object Sender, System.EventArgs e)
		{
			if(mState != null)
			{
				mState.Save();
			}
		}

		/// <summary>
		/// The Detail action moves the controller to its next page rather than opening a dialog
		/// here.
		/// </summary>
		private void DetailActionExecute(object Sender, System.EventArgs e)
		{
			if(mState != null)
			{
				mState.mController.NextPage();
			}
		}

		/// <summary>
		/// No confirmation is asked in this handler; Delete goes straight to the controller.
		/// </summary>
		private void DeleteActionExecute(object Sender, System.EventArgs e)
		{
			if(mState != null)
			{
				mState.mController.Delete();
			}
		}

		private void NewActionExecute(object Sender, System.EventArgs e)
		{
			if(mState != null)
			{
				mState.mController.Create();
			}
		}

		/// <summary>
		/// Panel exit passes false and the lookup button passes true to the same Select method;
		/// this pattern repeats for cost units, cost centres and cost types.
		/// </summary>
		private void CUFromVEditPanelPanelExit(object Sender)
		{
			if(mState != null)
			{
				mState.SelectCostUnitFrom(false);
			}
		}

		private void CUFromVEditPanelButtonClick(object Sender)
		{
			if(mState != null)
			{
				mState.SelectCostUnitFrom(true);
			}
		}

		private void CUToVEditPanelPanelExit(object Sender)
		{
			if(mState != null)
			{
				mState.SelectCostUnitTo(false);
				// After the to cost unit is resolved, the from/to pair is checked with CUPlausi;
				// when it fails, focus returns to the to field so the user corrects it before
				// moving on.
				if(!mState.CUPlausi(CUFromVEditPanel.Text, CUToVEditPanel.Text))
				{
					CUToVEditPanel.SetFocus();
				}
			}
		}

		/// <summary>
		/// Unlike panel exit on this field, the lookup button does not run CUPlausi, so a cost-unit
		/// range chosen by button is not checked in this handler.
		/// </summary>
		private void CUToVEditPanelButtonClick(object Sender)
		{
			if(mState != null)
			{
				mState.SelectCostUnitTo(true);
			}
		}

		/// <summary>
		/// For cost centres the check is the other way round: panel exit on the to field only
		/// resolves the entry and does not call CCPlausi.
		/// </summary>
		private void CCToVEditPanelPanelExit(object Sender)
		{
			if(mState != null)
			{
				mState.SelectCostCentreTo(false);
			}
		}

		private void CCToVEditPanelButtonClick(object Sender)
		{
			if(mState != null)
			{
				mState.SelectCostCentreTo(true);
				// Here the cost-centre range is checked after the lookup button, not on panel
				// exit; when CCPlausi fails, focus goes back to the to field.
				if(!mState.CCPlausi(CCFromVEditPanel.Text, CCToVEditPanel.Text))
				{
					CCToVEditPanel.SetFocus();
				}
			}
		}

		/// <summary>
		/// The from fields of cost centres and cost units never run a range check; only the to side
		/// calls CUPlausi or CCPlausi.
		/// </summary>
		private void CCFromVEditPanelPanelExit(object Sender)
		{
			if(mState != null)
			{
				mState.SelectCostCentreFrom(false);
			}
		}

		private void CCFromVEditPanelButtonClick(object Sender)
		{
			if(mState != null)
			{
				mState.SelectCostCentreFrom(true);
			}
		}

		private void CTSubToVComboBoxChange(object Sender, System.EventArgs e)
		{
			if(mState != null)
			{
				// Keeps the cost-type sub range ordered by list position: a from-index above the
				// new to-index is lowered to it. Only the to box enforces this; changing the from
				// box does not clamp.
				if(CTSubFromVComboBox.SelectedIndex > CTSubToVComboBox.SelectedIndex)
				{
					CTSubFromVComboBox.SelectedIndex = CTSubToVComboBox.SelectedIndex;
				}
			}
		}

		/// <summary>
		/// Cost types have no plausibility call in this frame, on either field or either trigger.
		/// </summary>
		private void CTToVEditPanelPanelExit(object Sender)
		{
			if(mState != null)
			{
				mState.SelectCTTo(false);
			}
		}

		private void CTToVEditPanelButtonClick(object Sender)
		{
			if(mState != null)
			{
				mState.SelectCTTo(true);
			}
		}

		private void CTFromVEditPanelPanelExit(object Sender)
		{
			if(mState != null)
			{
				mState.SelectCTFrom(false);
			}
		}

		private void CTFromVEditPanelButtonClick(object Sender)
		{
			if(mState != null)
			{
				mState.SelectCTFrom(true);
			}
		}

		/// <summary>
		/// Only the area type box reacts to a change here; PlanVariantComboBox, StateComboBox and
		/// UserComboBox have no handlers in this frame.
		/// </summary>
		private void AreaTypeComboBoxChange(object Sender, System.EventArgs e)
		{
			if(mState != null)
			{
				mState.AreaComboBoxChange();
			}
		}

		/// <summary>
		/// Period changes only recompute the date display; unlike the year boxes, no from/to order
		/// is enforced between the two period boxes and nothing is refilled.
		/// </summary>
		private void PeriodToVComboBoxChange(object Sender, System.EventArgs e)
		{
			if(mState != null)
			{
				mState.ActDateDisplay();
			}
		}

		private void YearToVComboBoxChange(object Sender, System.EventArgs e)
		{
			if(mState != null)
			{
				// Index 0 is treated as "no year": only a real year (index above 0) clamps the
				// other box, refills periods and recomputes dates; otherwise both date fields are
				// cleared.
				if(YearToVComboBox.SelectedIndex > 0)
				{
					// Keeps the range ordered by list position: if the from-year sits after the
					// new to-year, it is pulled down to match, e.g. from index 4, to index 2 gives
					// from index 2. The from-periods are refilled because the from-year changed.
					if(YearFromVComboBox.SelectedIndex > YearToVComboBox.SelectedIndex)
					{
						// A standard ComboBox raises SelectionChangeCommitted only for user
						// changes, so this assignment does not re-enter YearFromVComboBoxChange;
						// that is why the from-period refill is called explicitly next. An unset
						// from-year at index 0 is never above a real to index, so it stays unset.
						YearFromVComboBox.SelectedIndex = YearToVComboBox.SelectedIndex;
						mState.FillFromPeriodsComboBox();
					}
					// Refill the to-periods before ShowPeriodBoxes and ActDateDisplay so the
					// displayed dates are computed from the period lists of the newly chosen year.
					mState.FillToPeriodsComboBox();
					mState.ShowPeriodBoxes();
					mState.ActDateDisplay();
				}
				else
				{
					// ShowPeriodBoxes runs in both branches, so the period boxes follow the year
					// choice even when it is cleared; no periods are refilled in this branch.
					mState.ShowPeriodBoxes();
					ToDateField.Text = "";
					FromDateField.Text = "";
				}
			}
		}

		private void YearFromVComboBoxChange(object Sender, System.EventArgs e)
		{
			if(mState != null)
			{
				// Mirror of YearToVComboBoxChange: index 0 means no year and clears the dates; a
				// real year pushes the to-year up if it would lie before the from-year.
				if(YearFromVComboBox.SelectedIndex > 0)
				{
					// With from index 5 and to index 3, the to-year becomes 5 and its periods are
					// refilled. An unset to-year (index 0, or -1 before any choice) is always
					// below a real from-year, so choosing a from-year also sets the to-year.
					if(YearFromVComboBox.SelectedIndex > YearToVComboBox.SelectedIndex)
					{
						YearToVComboBox.SelectedIndex = YearFromVComboBox.SelectedIndex;
						mState.FillToPeriodsComboBox();
					}
					// The box just changed has its own periods refilled every time; the other side
					// is refilled only when it was moved.
					mState.FillFromPeriodsComboBox();
					mState.ShowPeriodBoxes();
					mState.ActDateDisplay();
				}
				else
				{
					mState.ShowPeriodBoxes();
					ToDateField.Text = "";
					FromDateField.Text = "";
				}
			}
		}

		/// <summary>
		/// Nothing is cancelled or adjusted here, so the menu always opens with its items as they
		/// are.
		/// </summary>
		private void TablePopupMenu_Opening(object sender, System.ComponentModel.CancelEventArgs e)
		{
		}

		private void PeriodFromComboBox_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
			if(mState != null)
			{
				mState.ActDateDisplay();
			}
		}

        /// <summary>
        /// Components are disposed before the base class even if that throws, because
        /// base.Dispose(true) sits in the finally block.
        /// </summary>
        protected override void  Dispose(bool disposing)
		{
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
				// On the finalizer path the components are not touched; only the base class is
				// released.
				base.Dispose(false);
			}
		}
	}
}
