/*
 * A WinForms user control for filtering and listing manual-post batches: a tabbed filter area is
 * docked above a grid whose context menu runs bound actions. Each action handler forwards to the
 * ManualPostSequenceListState given through SetState. Select, unselect and reverse go to its grid
 * helper. Open, close and load go to the state itself, and new, detail and delete go to its
 * controller. Until SetState is called, each forwarding handler does nothing, because it checks
 * mState for null. Entering the control reloads data when the state has flagged it, and leaving
 * the control stops the state's callback.
 */
using System;
using System.Collections.Generic;
using Nomledger;
using System.Windows.Forms;
using VarCom10;
using System.Drawing;
using Burkovsky.Controls;

namespace VManualPost
{
public class TVManualPostSequenceListFrame:VarCom10.ImageListUserControl
{
  public VarCom10.TVPanel Panel_Aligner;
  public VarCom10.VStateGrid Grid;
  public VarCom10.TVPageControl VPageControl1;
  public System.Windows.Forms.TabPage TntTabSheet1;
  public VarCom10.TVLabel VLabel1;
  public VarCom10.TVLabel VLabel2;
  public VarCom10.TVLabel VLabel3;
  public VarCom10.TVLabel VLabel4;
  public VarCom10.TVLabel VLabel5;
  public VarCom10.TVLabel VLabel7;
  public VarCom10.TVLabel VLabel8;
  public VarCom10.TVLabel VLabel9;
  public VarCom10.TVLabel VLabel10;
  public VarCom10.TVLabel VLabel11;
  public VarCom10.TVComboBox UserComboBox;
  /// <summary>
  /// Starts hidden together with its label VLabel2, so by default only the other filter fields show
  /// on the first tab.
  /// </summary>
  public VarCom10.TVComboBox StateComboBox;
  public VarCom10.TVComboBox BatchStateComboBox;
  public VarCom10.TVDateField BatchFromDateField;
  public VarCom10.TVDateField BatchToDateField;
  public VarCom10.TVEdit ReferenceNumberEdit;
  public VarCom10.TVEdit SequenceNumberEdit;
  public VarCom10.TVEdit BatchIndexEdit;
  public VarCom10.TVComboBox FromInputComboBox;
  public System.Windows.Forms.TabPage TntTabSheet2;
  public VarCom10.TVLabel VLabel6;
  public VarCom10.TVEdit DescriptionEdit;
  /// <summary>
  /// Starts invisible. It is used only at design time and run time to bind each menu item to its
  /// action, so clicking the item fires that action's Execute handler.
  /// </summary>
  public VarCom10.TTntActionList ActionList1;
  public Burkovsky.Controls.TTntAction NewAction;
  public Burkovsky.Controls.TTntAction DeleteAction;
  public Burkovsky.Controls.TTntAction DetailAction;
  public Burkovsky.Controls.TTntAction LoadAction;
  public Burkovsky.Controls.TTntAction CloseAction;
  public Burkovsky.Controls.TTntAction OpenAction;
  public Burkovsky.Controls.TTntAction SelectAllAction;
  public Burkovsky.Controls.TTntAction UnSelectAllAction;
  public Burkovsky.Controls.TTntAction ReverseAllAction;
  public System.Windows.Forms.ContextMenuStrip TablePopupMenu;
  public ToolStripMenuItem New1;
  public ToolStripMenuItem Detail1;
  public ToolStripMenuItem Delete1;
  public ToolStripMenuItem LoadAction1;
  public ToolStripMenuItem OpenAction1;
  public ToolStripMenuItem CloseAction1;
  public ToolStripMenuItem SelectAllAction1;
  public ToolStripMenuItem UnSelectAllAction1;
  public ToolStripMenuItem ReverseAllAction1;
  public VarCom10.TVTranslator ListTranslator;
  public VarCom10.VDataGridEditColumn Grid_COL_SELECT;
  public VarCom10.VDataGridEditColumn Grid_COL_BATCH_NO;
  public VarCom10.VDataGridEditColumn Grid_COL_USER;
  public VarCom10.VDataGridEditColumn Grid_COL_BATCH_DATE;
  public VarCom10.VDataGridEditColumn Grid_COL_UNFINISHED;
  public VarCom10.VDataGridEditColumn Grid_COL_CLOSED;
  public VarCom10.VDataGridEditColumn Grid_COL_FROM_INPUT;
  /// <summary>
  /// Built from the shared small image list. VPageControl1 uses it for tab icons, and both tab
  /// pages take image 13.
  /// </summary>
  protected internal System.Windows.Forms.ImageList BaseImageListSmall;
  public VarCom10.VDataGridEditColumn Grid_COL_DESCRIPTION;
  public ToolStripSeparator N1;
  private ToolStripSeparator toolStripSeparator1;
/// <summary>
/// current state of the dialog
/// </summary>
  protected ManualPostSequenceListState mState;
  /// <summary>
  /// Builds all controls, but mState stays null, so commands are ignored until SetState supplies a
  /// state.
  /// </summary>
  public TVManualPostSequenceListFrame():base()
  {
    InitializeComponent();
  }
  
  /// <summary>
  /// May be called again. The handlers always read the current field, so later commands go to the
  /// new state.
  /// </summary>
  public void SetState(ManualPostSequenceListState state)
  {
    this.mState = state;
  }
  
  /// <summary>
  /// Releases the components container, and with it the menu, action list and shared image list,
  /// only on explicit disposal. The base class is disposed on both paths.
  /// </summary>
  protected override void Dispose(bool disposing) {
    if (disposing){
    if (components != null) components.Dispose();
      base.Dispose(disposing);
    }
    else {
      base.Dispose(disposing);
    }
  }

      /// <summary>
      /// Designer definition of the user control.
      /// </summary>
#region Component Designer code
  private VarCom10.SharedImageList1 sharedImageList11;
          
      private System.ComponentModel.IContainer components;
      /// <summary>
      /// Layout is suspended and the grid, action list and translator are put into BeginInit before
      /// properties are set, then resumed in the same order at the end. Inside Panel_Aligner,
      /// VPageControl1 is added after Grid, so it is docked first at the top and the Fill-docked
      /// grid takes the remaining 292 pixels.
      /// </summary>
      private void InitializeComponent() {
        this.components = new System.ComponentModel.Container();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VManualPost.TVManualPostSequenceListFrame));
        this.Panel_Aligner = new VarCom10.TVPanel();
        this.Grid = new VarCom10.VStateGrid();
        this.Grid_COL_SELECT = new VarCom10.VDataGridEditColumn();
        this.Grid_COL_BATCH_NO = new VarCom10.VDataGridEditColumn();
        this.Grid_COL_USER = new VarCom10.VDataGridEditColumn();
        this.Grid_COL_BATCH_DATE = new VarCom10.VDataGridEditColumn();
        this.Grid_COL_UNFINISHED = new VarCom10.VDataGridEditColumn();
        this.Grid_COL_CLOSED = new VarCom10.VDataGridEditColumn();
        this.Grid_COL_FROM_INPUT = new VarCom10.VDataGridEditColumn();
        this.Grid_COL_DESCRIPTION = new VarCom10.VDataGridEditColumn();
        this.TablePopupMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
        this.New1 = new System.Windows.Forms.ToolStripMenuItem();
        this.Detail1 = new System.Windows.Forms.ToolStripMenuItem();
        this.Delete1 = new System.Windows.Forms.ToolStripMenuItem();
        this.N1 = new System.Windows.Forms.ToolStripSeparator();
        this.LoadAction1 = new System.Windows.Forms.ToolStripMenuItem();
        this.OpenAction1 = new System.Windows.Forms.ToolStripMenuItem();
        this.CloseAction1 = new System.Windows.Forms.ToolStripMenuItem();
        this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
        this.SelectAllAction1 = new System.Windows.Forms.ToolStripMenuItem();
        this.UnSelectAllAction1 = new System.Windows.Forms.ToolStripMenuItem();
        this.ReverseAllAction1 = new System.Windows.Forms.ToolStripMenuItem();
        this.VPageControl1 = new VarCom10.TVPageControl();
        this.TntTabSheet1 = new System.Windows.Forms.TabPage();
        this.VLabel1 = new VarCom10.TVLabel();
        this.VLabel2 = new VarCom10.TVLabel();
        this.VLabel3 = new VarCom10.TVLabel();
        this.VLabel4 = new VarCom10.TVLabel();
        this.VLabel5 = new VarCom10.TVLabel();
        this.VLabel7 = new VarCom10.TVLabel();
        this.VLabel8 = new VarCom10.TVLabel();
        this.VLabel9 = new VarCom10.TVLabel();
        this.VLabel10 = new VarCom10.TVLabel();
        this.VLabel11 = new VarCom10.TVLabel();
        this.UserComboBox = new VarCom10.TVComboBox();
        this.StateComboBox = new VarCom10.TVComboBox();
        this.BatchStateComboBox = new VarCom10.TVComboBox();
        this.BatchFromDateField = new VarCom10.TVDateField();
        this.BatchToDateField = new VarCom10.TVDateField();
        this.ReferenceNumberEdit = new VarCom10.TVEdit();
        this.SequenceNumberEdit = new VarCom10.TVEdit();
        this.BatchIndexEdit = new VarCom10.TVEdit();
        this.FromInputComboBox = new VarCom10.TVComboBox();
        this.TntTabSheet2 = new System.Windows.Forms.TabPage();
        this.VLabel6 = new VarCom10.TVLabel();
        this.DescriptionEdit = new VarCom10.TVEdit();
        this.ActionList1 = new VarCom10.TTntActionList(this.components);
        this.NewAction = new Burkovsky.Controls.TTntAction();
        this.DetailAction = new Burkovsky.Controls.TTntAction();
        this.DeleteAction = new Burkovsky.Controls.TTntAction();
        this.LoadAction = new Burkovsky.Controls.TTntAction();
        this.OpenAction = new Burkovsky.Controls.TTntAction();
        this.CloseAction = new Burkovsky.Controls.TTntAction();
        this.SelectAllAction = new Burkovsky.Controls.TTntAction();
        this.UnSelectAllAction = new Burkovsky.Controls.TTntAction();
        this.ReverseAllAction = new Burkovsky.Controls.TTntAction();
        this.ListTranslator = new VarCom10.TVTranslator();
        this.sharedImageList11 = new VarCom10.SharedImageList1(this.components);
        this.BaseImageListSmall = this.sharedImageList11.NewImageList(this.components, this.sharedImageList11.GetSharedImageLists().BaseImageListSmall);
        this.Panel_Aligner.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
        this.TablePopupMenu.SuspendLayout();
        this.VPageControl1.SuspendLayout();
        this.TntTabSheet1.SuspendLayout();
        this.TntTabSheet2.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.ActionList1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ListTranslator)).BeginInit();
        this.SuspendLayout();
        // 
        // Panel_Aligner
        // 
        this.ActionList1.SetAction(this.Panel_Aligner, null);
        this.Panel_Aligner.Caption = null;
        this.Panel_Aligner.Controls.Add(this.Grid);
        this.Panel_Aligner.Controls.Add(this.VPageControl1);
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
        dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Info;
        dataGridViewCellStyle4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.Grid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
        this.Grid.BackgroundColor = System.Drawing.SystemColors.Control;
        this.Grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.Grid.ColumnHidden = ((System.Collections.Specialized.StringCollection)(resources.GetObject("Grid.ColumnHidden")));
        this.Grid.ColumnHide = ((System.Collections.Specialized.StringCollection)(resources.GetObject("Grid.ColumnHide")));
        this.Grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Grid_COL_SELECT,
            this.Grid_COL_BATCH_NO,
            this.Grid_COL_USER,
            this.Grid_COL_BATCH_DATE,
            this.Grid_COL_UNFINISHED,
            this.Grid_COL_CLOSED,
            this.Grid_COL_FROM_INPUT,
            this.Grid_COL_DESCRIPTION});
        this.Grid.ContextMenuStrip = this.TablePopupMenu;
        this.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
        this.Grid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
        this.Grid.EditorMode = false;
        this.Grid.FixedCols = 0;
        this.Grid.GridImages = null;
        this.Grid.Location = new System.Drawing.Point(0, 169);
        this.Grid.Name = "Grid";
        this.Grid.RowsCount = 1;
        this.Grid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.Grid.RowTemplate.Height = 21;
        this.Grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
        this.Grid.ShowMaxMinDate = false;
        this.Grid.ShowZero = false;
        this.Grid.Size = new System.Drawing.Size(820, 292);
        this.Grid.TabIndex = 0;
        this.Grid.VFixedColumns = 0;
        this.Grid.VRowSelection = false;
        // 
        // Grid_COL_SELECT
        // 
        this.Grid_COL_SELECT.HeaderText = "SELECT";
        this.Grid_COL_SELECT.Name = "Grid_COL_SELECT";
        this.Grid_COL_SELECT.Width = 64;
        // 
        // Grid_COL_BATCH_NO
        // 
        this.Grid_COL_BATCH_NO.HeaderText = "BATCH_NO";
        this.Grid_COL_BATCH_NO.Name = "Grid_COL_BATCH_NO";
        this.Grid_COL_BATCH_NO.Width = 114;
        // 
        // Grid_COL_USER
        // 
        this.Grid_COL_USER.HeaderText = "USER";
        this.Grid_COL_USER.Name = "Grid_COL_USER";
        this.Grid_COL_USER.Width = 79;
        // 
        // Grid_COL_BATCH_DATE
        // 
        this.Grid_COL_BATCH_DATE.HeaderText = "BATCH_DATE";
        this.Grid_COL_BATCH_DATE.Name = "Grid_COL_BATCH_DATE";
        this.Grid_COL_BATCH_DATE.Width = 112;
        // 
        // Grid_COL_UNFINISHED
        // 
        this.Grid_COL_UNFINISHED.HeaderText = "UNFINISHED_ACCOUNTINGS";
        this.Grid_COL_UNFINISHED.Name = "Grid_COL_UNFINISHED";
        this.Grid_COL_UNFINISHED.Width = 114;
        // 
        // Grid_COL_CLOSED
        // 
        this.Grid_COL_CLOSED.HeaderText = "CLOSED";
        this.Grid_COL_CLOSED.Name = "Grid_COL_CLOSED";
        this.Grid_COL_CLOSED.Width = 68;
        // 
        // Grid_COL_FROM_INPUT
        // 
        this.Grid_COL_FROM_INPUT.HeaderText = "FROM_INPUT";
        this.Grid_COL_FROM_INPUT.Name = "Grid_COL_FROM_INPUT";
        this.Grid_COL_FROM_INPUT.Width = 76;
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
            this.N1,
            this.LoadAction1,
            this.OpenAction1,
            this.CloseAction1,
            this.toolStripSeparator1,
            this.SelectAllAction1,
            this.UnSelectAllAction1,
            this.ReverseAllAction1});
        this.TablePopupMenu.Name = "TablePopupMenu";
        this.TablePopupMenu.ShowImageMargin = false;
        this.TablePopupMenu.Size = new System.Drawing.Size(145, 214);
        this.TablePopupMenu.Opening += new System.ComponentModel.CancelEventHandler(this.TablePopupMenu_Opening);
        // 
        // New1
        // 
        this.ActionList1.SetAction(this.New1, this.NewAction);
        this.New1.ImageTransparentColor = System.Drawing.Color.White;
        this.New1.Name = "New1";
        this.New1.Size = new System.Drawing.Size(144, 22);
        this.New1.Text = "New";
        this.New1.ToolTipText = "New";
        // 
        // Detail1
        // 
        this.ActionList1.SetAction(this.Detail1, this.DetailAction);
        this.Detail1.ImageTransparentColor = System.Drawing.Color.White;
        this.Detail1.Name = "Detail1";
        this.Detail1.Size = new System.Drawing.Size(144, 22);
        this.Detail1.Text = "Detail";
        this.Detail1.ToolTipText = "Detail";
        // 
        // Delete1
        // 
        this.ActionList1.SetAction(this.Delete1, this.DeleteAction);
        this.Delete1.ImageTransparentColor = System.Drawing.Color.White;
        this.Delete1.Name = "Delete1";
        this.Delete1.Size = new System.Drawing.Size(144, 22);
        this.Delete1.Text = "Delete";
        this.Delete1.ToolTipText = "Delete";
        // 
        // N1
        // 
        this.ActionList1.SetAction(this.N1, null);
        this.N1.Name = "N1";
        this.N1.Size = new System.Drawing.Size(141, 6);
        // 
        // LoadAction1
        // 
        this.ActionList1.SetAction(this.LoadAction1, this.LoadAction);
        this.LoadAction1.ImageTransparentColor = System.Drawing.Color.White;
        this.LoadAction1.Name = "LoadAction1";
        this.LoadAction1.Size = new System.Drawing.Size(144, 22);
        this.LoadAction1.Text = "LoadAction";
        this.LoadAction1.ToolTipText = "Load";
        // 
        // OpenAction1
        // 
        this.ActionList1.SetAction(this.OpenAction1, this.OpenAction);
        this.OpenAction1.ImageTransparentColor = System.Drawing.Color.White;
        this.OpenAction1.Name = "OpenAction1";
        this.OpenAction1.Size = new System.Drawing.Size(144, 22);
        this.OpenAction1.Text = "OpenAction";
        this.OpenAction1.ToolTipText = "Open";
        // 
        // CloseAction1
        // 
        this.ActionList1.SetAction(this.CloseAction1, this.CloseAction);
        this.CloseAction1.ImageTransparentColor = System.Drawing.Color.White;
        this.CloseAction1.Name = "CloseAction1";
        this.CloseAction1.Size = new System.Drawing.Size(144, 22);
        this.CloseAction1.Text = "CloseAction";
        this.CloseAction1.ToolTipText = "Close";
        // 
        // toolStripSeparator1
        // 
        this.ActionList1.SetAction(this.toolStripSeparator1, null);
        this.toolStripSeparator1.Name = "toolStripSeparator1";
        this.toolStripSeparator1.Size = new System.Drawing.Size(141, 6);
        // 
        // SelectAllAction1
        // 
        this.ActionList1.SetAction(this.SelectAllAction1, this.SelectAllAction);
        this.SelectAllAction1.ImageTransparentColor = System.Drawing.Color.White;
        this.SelectAllAction1.Name = "SelectAllAction1";
        this.SelectAllAction1.Size = new System.Drawing.Size(144, 22);
        this.SelectAllAction1.Text = "SelectAllAction";
        this.SelectAllAction1.ToolTipText = "SelectAll";
        // 
        // UnSelectAllAction1
        // 
        this.ActionList1.SetAction(this.UnSelectAllAction1, this.UnSelectAllAction);
        this.UnSelectAllAction1.ImageTransparentColor = System.Drawing.Color.White;
        this.UnSelectAllAction1.Name = "UnSelectAllAction1";
        this.UnSelectAllAction1.Size = new System.Drawing.Size(144, 22);
        this.UnSelectAllAction1.Text = "UnSelectAllAction";
        this.UnSelectAllAction1.ToolTipText = "UnSelectAll";
        // 
        // ReverseAllAction1
        // 
        this.ActionList1.SetAction(this.ReverseAllAction1, this.ReverseAllAction);
        this.ReverseAllAction1.ImageTransparentColor = System.Drawing.Color.White;
        this.ReverseAllAction1.Name = "ReverseAllAction1";
        this.ReverseAllAction1.Size = new System.Drawing.Size(144, 22);
        this.ReverseAllAction1.Text = "ReverseAllAction";
        this.ReverseAllAction1.ToolTipText = "ReverseAll";
        // 
        // VPageControl1
        // 
        this.VPageControl1.ActivePage = this.TntTabSheet1;
        this.VPageControl1.ActivePageIndex = 0;
        this.VPageControl1.Controls.Add(this.TntTabSheet1);
        this.VPageControl1.Controls.Add(this.TntTabSheet2);
        this.VPageControl1.Dock = System.Windows.Forms.DockStyle.Top;
        this.VPageControl1.ImageList = this.BaseImageListSmall;
        this.VPageControl1.Location = new System.Drawing.Point(0, 0);
        this.VPageControl1.Name = "VPageControl1";
        this.VPageControl1.SelectedIndex = 0;
        this.VPageControl1.Size = new System.Drawing.Size(820, 169);
        this.VPageControl1.TabIndex = 1;
        // 
        // TntTabSheet1
        // 
        this.ActionList1.SetAction(this.TntTabSheet1, null);
        this.TntTabSheet1.Controls.Add(this.VLabel1);
        this.TntTabSheet1.Controls.Add(this.VLabel2);
        this.TntTabSheet1.Controls.Add(this.VLabel3);
        this.TntTabSheet1.Controls.Add(this.VLabel4);
        this.TntTabSheet1.Controls.Add(this.VLabel5);
        this.TntTabSheet1.Controls.Add(this.VLabel7);
        this.TntTabSheet1.Controls.Add(this.VLabel8);
        this.TntTabSheet1.Controls.Add(this.VLabel9);
        this.TntTabSheet1.Controls.Add(this.VLabel10);
        this.TntTabSheet1.Controls.Add(this.VLabel11);
        this.TntTabSheet1.Controls.Add(this.UserComboBox);
        this.TntTabSheet1.Controls.Add(this.StateComboBox);
        this.TntTabSheet1.Controls.Add(this.BatchStateComboBox);
        this.TntTabSheet1.Controls.Add(this.BatchFromDateField);
        this.TntTabSheet1.Controls.Add(this.BatchToDateField);
        this.TntTabSheet1.Controls.Add(this.ReferenceNumberEdit);
        this.TntTabSheet1.Controls.Add(this.SequenceNumberEdit);
        this.TntTabSheet1.Controls.Add(this.BatchIndexEdit);
        this.TntTabSheet1.Controls.Add(this.FromInputComboBox);
        this.TntTabSheet1.ImageIndex = 13;
        this.TntTabSheet1.Location = new System.Drawing.Point(4, 22);
        this.TntTabSheet1.Name = "TntTabSheet1";
        this.TntTabSheet1.Size = new System.Drawing.Size(812, 143);
        this.TntTabSheet1.TabIndex = 0;
        this.TntTabSheet1.Text = "Allgemein";
        // 
        // VLabel1
        // 
        this.VLabel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.VLabel1.AutoTruncate = false;
        this.VLabel1.BackColor = System.Drawing.Color.Transparent;
        this.VLabel1.CheckBox = null;
        this.VLabel1.FocusControl = null;
        this.VLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.VLabel1.Location = new System.Drawing.Point(77, 28);
        this.VLabel1.Margin = new System.Windows.Forms.Padding(0);
        this.VLabel1.Name = "VLabel1";
        this.VLabel1.Size = new System.Drawing.Size(29, 13);
        this.VLabel1.TabIndex = 0;
        this.VLabel1.Text = "User";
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
        this.VLabel2.Location = new System.Drawing.Point(549, 58);
        this.VLabel2.Margin = new System.Windows.Forms.Padding(0);
        this.VLabel2.Name = "VLabel2";
        this.VLabel2.Size = new System.Drawing.Size(33, 13);
        this.VLabel2.TabIndex = 1;
        this.VLabel2.Text = "State";
        this.VLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.VLabel2.Visible = false;
        // 
        // VLabel3
        // 
        this.VLabel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.VLabel3.AutoTruncate = false;
        this.VLabel3.BackColor = System.Drawing.Color.Transparent;
        this.VLabel3.CheckBox = null;
        this.VLabel3.FocusControl = null;
        this.VLabel3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.VLabel3.Location = new System.Drawing.Point(298, 27);
        this.VLabel3.Margin = new System.Windows.Forms.Padding(0);
        this.VLabel3.Name = "VLabel3";
        this.VLabel3.Size = new System.Drawing.Size(60, 13);
        this.VLabel3.TabIndex = 2;
        this.VLabel3.Text = "BatchState";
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
        this.VLabel4.Location = new System.Drawing.Point(22, 58);
        this.VLabel4.Margin = new System.Windows.Forms.Padding(0);
        this.VLabel4.Name = "VLabel4";
        this.VLabel4.Size = new System.Drawing.Size(84, 13);
        this.VLabel4.TabIndex = 3;
        this.VLabel4.Text = "batch date from";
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
        this.VLabel5.Location = new System.Drawing.Point(286, 58);
        this.VLabel5.Margin = new System.Windows.Forms.Padding(0);
        this.VLabel5.Name = "VLabel5";
        this.VLabel5.Size = new System.Drawing.Size(72, 13);
        this.VLabel5.TabIndex = 4;
        this.VLabel5.Text = "batch date to";
        this.VLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // VLabel7
        // 
        this.VLabel7.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.VLabel7.AutoTruncate = false;
        this.VLabel7.BackColor = System.Drawing.Color.Transparent;
        this.VLabel7.CheckBox = null;
        this.VLabel7.FocusControl = null;
        this.VLabel7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.VLabel7.Location = new System.Drawing.Point(12, 86);
        this.VLabel7.Margin = new System.Windows.Forms.Padding(0);
        this.VLabel7.Name = "VLabel7";
        this.VLabel7.Size = new System.Drawing.Size(94, 13);
        this.VLabel7.TabIndex = 5;
        this.VLabel7.Text = "ReferenceNumber";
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
        this.VLabel8.Location = new System.Drawing.Point(267, 84);
        this.VLabel8.Margin = new System.Windows.Forms.Padding(0);
        this.VLabel8.Name = "VLabel8";
        this.VLabel8.Size = new System.Drawing.Size(91, 13);
        this.VLabel8.TabIndex = 6;
        this.VLabel8.Text = "SequenceNumber";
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
        this.VLabel9.Location = new System.Drawing.Point(44, 112);
        this.VLabel9.Margin = new System.Windows.Forms.Padding(0);
        this.VLabel9.Name = "VLabel9";
        this.VLabel9.Size = new System.Drawing.Size(62, 13);
        this.VLabel9.TabIndex = 7;
        this.VLabel9.Text = "BatchIndex";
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
        this.VLabel10.Location = new System.Drawing.Point(523, 28);
        this.VLabel10.Margin = new System.Windows.Forms.Padding(0);
        this.VLabel10.Name = "VLabel10";
        this.VLabel10.Size = new System.Drawing.Size(59, 13);
        this.VLabel10.TabIndex = 8;
        this.VLabel10.Text = "ImputFrom";
        this.VLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
        this.VLabel11.Location = new System.Drawing.Point(4, 2);
        this.VLabel11.Margin = new System.Windows.Forms.Padding(0);
        this.VLabel11.Name = "VLabel11";
        this.VLabel11.Size = new System.Drawing.Size(45, 13);
        this.VLabel11.TabIndex = 9;
        this.VLabel11.Text = "Batches";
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
        this.UserComboBox.Location = new System.Drawing.Point(114, 24);
        this.UserComboBox.Name = "UserComboBox";
        this.UserComboBox.Required = false;
        this.UserComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
        this.UserComboBox.Size = new System.Drawing.Size(120, 21);
        this.UserComboBox.TabIndex = 0;
        this.UserComboBox.VItems = null;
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
        this.StateComboBox.Location = new System.Drawing.Point(590, 55);
        this.StateComboBox.Name = "StateComboBox";
        this.StateComboBox.Required = false;
        this.StateComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
        this.StateComboBox.Size = new System.Drawing.Size(120, 21);
        this.StateComboBox.TabIndex = 1;
        this.StateComboBox.Visible = false;
        this.StateComboBox.VItems = null;
        // 
        // BatchStateComboBox
        // 
        this.BatchStateComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
        this.BatchStateComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
        this.BatchStateComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
        this.BatchStateComboBox.Delimiter = '|';
        this.BatchStateComboBox.DropDownColumns = 1;
        this.BatchStateComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.BatchStateComboBox.ItemHeight = 13;
        this.BatchStateComboBox.ItemIndex = -1;
        this.BatchStateComboBox.LicenseCode = null;
        this.BatchStateComboBox.Location = new System.Drawing.Point(366, 24);
        this.BatchStateComboBox.Name = "BatchStateComboBox";
        this.BatchStateComboBox.Required = false;
        this.BatchStateComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
        this.BatchStateComboBox.Size = new System.Drawing.Size(120, 21);
        this.BatchStateComboBox.TabIndex = 2;
        this.BatchStateComboBox.VItems = null;
        // 
        // BatchFromDateField
        // 
        this.BatchFromDateField.Location = new System.Drawing.Point(114, 55);
        this.BatchFromDateField.Name = "BatchFromDateField";
        this.BatchFromDateField.Required = false;
        this.BatchFromDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
        this.BatchFromDateField.Size = new System.Drawing.Size(120, 21);
        this.BatchFromDateField.TabIndex = 3;
        // 
        // BatchToDateField
        // 
        this.BatchToDateField.Location = new System.Drawing.Point(366, 55);
        this.BatchToDateField.Name = "BatchToDateField";
        this.BatchToDateField.Required = false;
        this.BatchToDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
        this.BatchToDateField.Size = new System.Drawing.Size(120, 21);
        this.BatchToDateField.TabIndex = 4;
        // 
        // ReferenceNumberEdit
        // 
        this.ReferenceNumberEdit.Location = new System.Drawing.Point(114, 82);
        this.ReferenceNumberEdit.Name = "ReferenceNumberEdit";
        this.ReferenceNumberEdit.Required = false;
        this.ReferenceNumberEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
        this.ReferenceNumberEdit.Size = new System.Drawing.Size(120, 21);
        this.ReferenceNumberEdit.TabIndex = 5;
        // 
        // SequenceNumberEdit
        // 
        this.SequenceNumberEdit.Location = new System.Drawing.Point(367, 82);
        this.SequenceNumberEdit.Name = "SequenceNumberEdit";
        this.SequenceNumberEdit.Required = false;
        this.SequenceNumberEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
        this.SequenceNumberEdit.Size = new System.Drawing.Size(120, 21);
        this.SequenceNumberEdit.TabIndex = 6;
        // 
        // BatchIndexEdit
        // 
        this.BatchIndexEdit.Location = new System.Drawing.Point(114, 108);
        this.BatchIndexEdit.Name = "BatchIndexEdit";
        this.BatchIndexEdit.Required = false;
        this.BatchIndexEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
        this.BatchIndexEdit.Size = new System.Drawing.Size(120, 21);
        this.BatchIndexEdit.TabIndex = 7;
        // 
        // FromInputComboBox
        // 
        this.FromInputComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
        this.FromInputComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
        this.FromInputComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
        this.FromInputComboBox.Delimiter = '|';
        this.FromInputComboBox.DropDownColumns = 1;
        this.FromInputComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.FromInputComboBox.ItemHeight = 13;
        this.FromInputComboBox.ItemIndex = -1;
        this.FromInputComboBox.LicenseCode = null;
        this.FromInputComboBox.Location = new System.Drawing.Point(589, 24);
        this.FromInputComboBox.Name = "FromInputComboBox";
        this.FromInputComboBox.Required = false;
        this.FromInputComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
        this.FromInputComboBox.Size = new System.Drawing.Size(120, 21);
        this.FromInputComboBox.TabIndex = 8;
        this.FromInputComboBox.VItems = null;
        // 
        // TntTabSheet2
        // 
        this.ActionList1.SetAction(this.TntTabSheet2, null);
        this.TntTabSheet2.Controls.Add(this.VLabel6);
        this.TntTabSheet2.Controls.Add(this.DescriptionEdit);
        this.TntTabSheet2.ImageIndex = 13;
        this.TntTabSheet2.Location = new System.Drawing.Point(4, 22);
        this.TntTabSheet2.Name = "TntTabSheet2";
        this.TntTabSheet2.Size = new System.Drawing.Size(812, 143);
        this.TntTabSheet2.TabIndex = 1;
        this.TntTabSheet2.Text = "Detail";
        // 
        // VLabel6
        // 
        this.VLabel6.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.VLabel6.AutoTruncate = false;
        this.VLabel6.BackColor = System.Drawing.Color.Transparent;
        this.VLabel6.CheckBox = null;
        this.VLabel6.FocusControl = null;
        this.VLabel6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.VLabel6.Location = new System.Drawing.Point(12, 18);
        this.VLabel6.Margin = new System.Windows.Forms.Padding(0);
        this.VLabel6.Name = "VLabel6";
        this.VLabel6.Size = new System.Drawing.Size(60, 13);
        this.VLabel6.TabIndex = 0;
        this.VLabel6.Text = "Description";
        this.VLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // DescriptionEdit
        // 
        this.DescriptionEdit.Location = new System.Drawing.Point(80, 14);
        this.DescriptionEdit.Name = "DescriptionEdit";
        this.DescriptionEdit.Required = false;
        this.DescriptionEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
        this.DescriptionEdit.Size = new System.Drawing.Size(383, 21);
        this.DescriptionEdit.TabIndex = 0;
        // 
        // ActionList1
        // 
        this.ActionList1.ActionImages = null;
        this.ActionList1.Actions.Add(this.ReverseAllAction);
        this.ActionList1.Actions.Add(this.UnSelectAllAction);
        this.ActionList1.Actions.Add(this.SelectAllAction);
        this.ActionList1.Actions.Add(this.CloseAction);
        this.ActionList1.Actions.Add(this.OpenAction);
        this.ActionList1.Actions.Add(this.LoadAction);
        this.ActionList1.Actions.Add(this.DeleteAction);
        this.ActionList1.Actions.Add(this.DetailAction);
        this.ActionList1.Actions.Add(this.NewAction);
        this.ActionList1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ActionList1.BackgroundImage")));
        this.ActionList1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
        this.ActionList1.Location = new System.Drawing.Point(462, 4);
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
        this.LoadAction.ImageIndex = 8;
        this.LoadAction.ShortcutKeys = System.Windows.Forms.Keys.None;
        this.LoadAction.Text = "LoadAction";
        this.LoadAction.ToolTipText = "Load";
        this.LoadAction.Execute += new System.EventHandler(this.LoadActionExecute);
        // 
        // OpenAction
        // 
        this.OpenAction.Category = "";
        this.OpenAction.Checked = false;
        this.OpenAction.ID = "OpenAction";
        this.OpenAction.ImageIndex = 25;
        this.OpenAction.ShortcutKeys = System.Windows.Forms.Keys.None;
        this.OpenAction.Text = "OpenAction";
        this.OpenAction.ToolTipText = "Open";
        this.OpenAction.Execute += new System.EventHandler(this.OpenActionExecute);
        // 
        // CloseAction
        // 
        this.CloseAction.Category = "";
        this.CloseAction.Checked = false;
        this.CloseAction.ID = "CloseAction";
        this.CloseAction.ImageIndex = 75;
        this.CloseAction.ShortcutKeys = System.Windows.Forms.Keys.None;
        this.CloseAction.Text = "CloseAction";
        this.CloseAction.ToolTipText = "Close";
        this.CloseAction.Execute += new System.EventHandler(this.CloseActionExecute);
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
        // UnSelectAllAction
        // 
        this.UnSelectAllAction.Category = "";
        this.UnSelectAllAction.Checked = false;
        this.UnSelectAllAction.ID = "UnSelectAllAction";
        this.UnSelectAllAction.ImageIndex = 34;
        this.UnSelectAllAction.ShortcutKeys = System.Windows.Forms.Keys.None;
        this.UnSelectAllAction.Text = "UnSelectAllAction";
        this.UnSelectAllAction.ToolTipText = "UnSelectAll";
        this.UnSelectAllAction.Execute += new System.EventHandler(this.UnSelectAllActionExecute);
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
        this.ListTranslator.BorderStyle    = System.Windows.Forms.BorderStyle.FixedSingle;
        this.ListTranslator.DifferentParent = null;
        this.ListTranslator.Location = new System.Drawing.Point(378, 4);
        this.ListTranslator.MaximumSize = new System.Drawing.Size(26, 26);
        this.ListTranslator.MinimumSize = new System.Drawing.Size(26, 26);
        this.ListTranslator.Module = "ManualPostSequenceListFrame";
        this.ListTranslator.Name = "ListTranslator";
        this.ListTranslator.ParentControl = this;
        this.ListTranslator.Size = new System.Drawing.Size(26, 26);
        this.ListTranslator.TabIndex = 2;
        // 
        // TVManualPostSequenceListFrame
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.Panel_Aligner);
        this.Controls.Add(this.ActionList1);
        this.Controls.Add(this.ListTranslator);
        this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.Name = "TVManualPostSequenceListFrame";
        this.Size = new System.Drawing.Size(820, 461);
        this.Enter += new System.EventHandler(this.TVManualPostSequenceListFrame_Enter);
        this.Leave += new System.EventHandler(this.FrameExit);
        this.Panel_Aligner.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
        this.TablePopupMenu.ResumeLayout(false);
        this.VPageControl1.ResumeLayout(false);
        this.TntTabSheet1.ResumeLayout(false);
        this.TntTabSheet1.PerformLayout();
        this.TntTabSheet2.ResumeLayout(false);
        this.TntTabSheet2.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.ActionList1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ListTranslator)).EndInit();
        this.ResumeLayout(false);
      }

#endregion

#region actions
  
  /// <summary>
  /// execution when grid popup-menu is shown
  /// </summary>
  private void TablePopupMenu_Opening(
          Object sender, 
          System.ComponentModel.CancelEventArgs e
      ) {
  }

  /// <summary>
  /// execution of comand "reverse all"
  /// </summary>
  private void ReverseAllActionExecute(System.Object Sender, System.EventArgs e)
  {
    // mState is checked, but mGridHelper is dereferenced directly.
    if (mState != null)
      mState.mGridHelper.ReverseAll();
  }
  /// <summary>
  ///  execution of command "unselect all"
  /// </summary>
  private void UnSelectAllActionExecute(System.Object Sender, System.EventArgs e)
  {
    if (mState != null)
      mState.mGridHelper.UnselectAll();
  }
  /// <summary>
  ///  execution of command "select all"
  /// </summary>
  private void SelectAllActionExecute(System.Object Sender, System.EventArgs e)
  {
    if (mState != null)
      mState.mGridHelper.SelectAll();
  }
  /// <summary>
  /// execution of command "open batch"
  /// </summary>
  private void OpenActionExecute(System.Object Sender, System.EventArgs e)
  {
    if (mState != null)
      mState.OpenAction();
  }
  /// <summary>
  /// execution of command "close batch"
  /// </summary>
  private void CloseActionExecute(System.Object Sender, System.EventArgs e)
  {
    if (mState != null)
      mState.CloseAction();
  }
  
  /// <summary>
  /// execution of command "reload data"
  /// </summary>
  private void LoadActionExecute(System.Object Sender, System.EventArgs e)
  {
    if (mState != null)
      mState.LoadData();
  }
  /// <summary>
  /// execution of command "show detail data"
  /// </summary>
  private void DetailActionExecute(System.Object Sender, System.EventArgs e)
  {
    // Detail does not open a dialog; it asks the controller to move to its next page.
    if (mState != null)
      mState.GetController().NextPage();
  }
  /// <summary>
  /// execution of command "delete batch"
  /// </summary>
  private void DeleteActionExecute(System.Object Sender, System.EventArgs e)
  {
    if (mState != null)
      mState.GetController().Delete();

  }
  /// <summary>
  /// execution of command "create new batch"
  /// </summary>
  private void NewActionExecute(System.Object Sender, System.EventArgs e)
  {
    if (mState != null)
      mState.GetController().Create();
  }
  
  private void TVManualPostSequenceListFrame_Enter(object sender, EventArgs e)
  {
    // The flag is cleared only after Reload returns. If Reload throws, the flag stays set and the
    // next Enter tries again.
    if (mState != null && mState.mMustReload)
    {
      mState.Reload();
      mState.mMustReload = false;
    }
  }
  
  private void FrameExit(System.Object Sender, System.EventArgs e)
  {
    // Enter does not restart the callback here, so any restart is left to the state.
    if (mState != null)
      mState.StopCallback();
  }

#endregion

}
}
