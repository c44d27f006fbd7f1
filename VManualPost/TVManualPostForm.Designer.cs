using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Burkovsky.Controls;
using VarCom10;

namespace VManualPost
{
    public partial class TVManualPostForm : TVDocument, IRemotableControl
    {
        public ToolStripSplitButton KOREInputLoopToolButton;
        public TTntAction KOREInvoiceLoopTransactionDateAction;
        public TTntAction KOREInvoiceLoopDocumentDateAction;
        public TTntAction KOREInvoiceLoopReferenceNumberAction;
        private ToolStripMenuItem LoopMenu;
        private ToolStripMenuItem KORETransactionDate;
        private ToolStripMenuItem KOREDocumentDate;
        private ToolStripMenuItem KOREReferenz;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ImageList imageList2;
        private System.Windows.Forms.ImageList imageList3;

        public TVManualPostForm()
            : base()
        {
            //
            // Required for Windows Forms Designer support
            //
            this.InitializeComponent();

            if (this.DesignMode || NetHelpers.Designing())
            {
                return;
            }

            mText = new TTntStringList();
            mText.Add("Close every open batch ?");
            FormTranslator.Register(mText, "Messages");
        }

        #region Windows Forms Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private TTntAction CursorAction;
        public VarCom10.TVToolBar ClientToolBar;
        public ToolStripButton BackToolButton;
        public ToolStripButton DetailToolButton;        
        public ToolStripSplitButton NewButton;
        public ToolStripButton SaveButton;
        public ToolStripButton PrintButton;
        public ToolStripButton DeleteButton;
        public ToolStripSeparator ToolButton7;
        public ToolStripButton FirstToolButton;
        public ToolStripButton UpToolButton;
        public ToolStripButton DownToolButton;
        public ToolStripButton LastToolButton;
        public ToolStripSeparator ToolButton2;
        public TVCompanyComboBox FirmaComboBox;
        public ToolStripSeparator ToolButton4;
        public ToolStripButton ProtokollButton;
        public ToolStripSeparator ToolButton3;
        public ToolStripButton ReloadToolButton;
        public ToolStripButton TntToolButton1;
        public ToolStripButton ToolButton6;
        public ToolStripButton TntToolButton2;
        public ToolStripButton TntToolButton5;
        public ToolStripSeparator TntToolButton3;
        public ToolStripButton SaveUnfinishedButton;
        public TVPageControlWithoutTabs VPageControlWithoutTabs1;
        public TabPage ListTabSheet;
        public TVManualPostListFrame VManualPostListFrame1;
        public TabPage DetailTabSheet;
        public TVManualPostDetailFrame VManualPostDetailFrame1;
        public TabPage SequenceListTabSheet;
        public TVManualPostSequenceListFrame VManualPostSequenceListFrame1;
        public StatusStrip BoStatusBar;
        public TTntActionList ActionList1;
        public TTntAction MASaveActionUnfinished;
        public TVTranslator FormTranslator;
        public TVTranslator ToolbarTranslator;
        public TVHelpInfo VHelpInfo1;
        public TTntAction StopAction;
        public TTntAction SearchAction;
        public TTntAction BatchAction;
        public TTntAction ClearFilterAction;
        public ToolStripStatusLabel toolStripStatusLabel3;
        public ToolStripStatusLabel toolStripStatusLabel2;
        public ToolStripStatusLabel toolStripStatusLabel1;
        private SharedImageList1 sharedImageList11;
        protected internal System.Windows.Forms.ImageList BaseImageListSmall;
        private IContainer components;
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(TVManualPostForm));
            this.ClientToolBar = new VarCom10.TVToolBar();
            this.BackToolButton = new ToolStripButton();
            this.DetailToolButton = new ToolStripButton();
            this.NewButton = new ToolStripSplitButton();
            this.SaveButton = new ToolStripButton();
            this.PrintButton = new ToolStripButton();
            this.DeleteButton = new ToolStripButton();
            this.ToolButton7 = new ToolStripSeparator();
            this.FirstToolButton = new ToolStripButton();
            this.UpToolButton = new ToolStripButton();
            this.DownToolButton = new ToolStripButton();
            this.LastToolButton = new ToolStripButton();
            this.ToolButton2 = new ToolStripSeparator();
            this.FirmaComboBox = new VarCom10.TVCompanyComboBox();
            this.ToolButton4 = new ToolStripSeparator();
            this.ProtokollButton = new ToolStripButton();
            this.ToolButton3 = new ToolStripSeparator();
            this.ReloadToolButton = new ToolStripButton();
            this.ToolButton6 = new ToolStripButton();
            this.TntToolButton1 = new ToolStripButton();
            this.TntToolButton2 = new ToolStripButton();
            this.TntToolButton5 = new ToolStripButton();
            this.TntToolButton3 = new ToolStripSeparator();
            this.SaveUnfinishedButton = new ToolStripButton();
            this.KOREInputLoopToolButton = new ToolStripSplitButton();
            this.LoopMenu = new ToolStripMenuItem();
            this.KORETransactionDate = new ToolStripMenuItem();
            this.KOREDocumentDate = new ToolStripMenuItem();
            this.KOREReferenz = new ToolStripMenuItem();
            this.VPageControlWithoutTabs1 = new VarCom10.TVPageControlWithoutTabs();
            this.DetailTabSheet = new System.Windows.Forms.TabPage();
            this.VManualPostDetailFrame1 = new TVManualPostDetailFrame();
            this.ListTabSheet = new System.Windows.Forms.TabPage();
            this.VManualPostListFrame1 = new TVManualPostListFrame();
            this.SequenceListTabSheet = new System.Windows.Forms.TabPage();
            this.VManualPostSequenceListFrame1 = new TVManualPostSequenceListFrame();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.BoStatusBar = new System.Windows.Forms.StatusStrip();
            this.ActionList1 = new VarCom10.TTntActionList(this.components);
            this.StopAction = new Burkovsky.Controls.TTntAction();
            this.BatchAction = new Burkovsky.Controls.TTntAction();
            this.SearchAction = new Burkovsky.Controls.TTntAction();
            this.ClearFilterAction = new Burkovsky.Controls.TTntAction();
            this.MASaveActionUnfinished = new Burkovsky.Controls.TTntAction();
            this.CursorAction = new Burkovsky.Controls.TTntAction();
            this.KOREInvoiceLoopTransactionDateAction = new Burkovsky.Controls.TTntAction();
            this.KOREInvoiceLoopDocumentDateAction = new Burkovsky.Controls.TTntAction();
            this.KOREInvoiceLoopReferenceNumberAction = new Burkovsky.Controls.TTntAction();
            this.sharedImageList11 = new VarCom10.SharedImageList1(this.components);
            this.BaseImageListSmall = this.sharedImageList11.NewImageList(this.components, this.sharedImageList11.GetSharedImageLists().BaseImageListSmall);
            this.FormTranslator = new VarCom10.TVTranslator();
            this.ToolbarTranslator = new VarCom10.TVTranslator();
            this.VHelpInfo1 = new VarCom10.TVHelpInfo(this.components);
            this.ClientToolBar.SuspendLayout();
            this.VPageControlWithoutTabs1.SuspendLayout();
            this.DetailTabSheet.SuspendLayout();
            this.ListTabSheet.SuspendLayout();
            this.SequenceListTabSheet.SuspendLayout();
            this.BoStatusBar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ActionList1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FormTranslator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToolbarTranslator)).BeginInit();
            this.SuspendLayout();
            // 
            // ClientToolBar
            // 
            this.ClientToolBar.Items.AddRange(new ToolStripItem[] {
            this.BackToolButton,
            this.DetailToolButton,
            this.NewButton,
            this.SaveButton,
            this.PrintButton,
            this.DeleteButton,
            this.ToolButton7,
            this.FirstToolButton,
            this.UpToolButton,
            this.DownToolButton,
            this.LastToolButton,
            this.ToolButton2,
            this.FirmaComboBox,
            this.ToolButton4,
            this.ProtokollButton,
            this.ToolButton3,
            this.ReloadToolButton,
            this.ToolButton6,
            this.TntToolButton1,
            this.TntToolButton2,
            this.TntToolButton5,
            this.TntToolButton3,
            this.SaveUnfinishedButton,
            this.KOREInputLoopToolButton});
            this.ClientToolBar.Location = new System.Drawing.Point(0, 0);
            this.ClientToolBar.Name = "ClientToolBar";
            this.ClientToolBar.RenderMode = ToolStripRenderMode.System;
            this.ClientToolBar.Size = new System.Drawing.Size(675, 26);
            this.ClientToolBar.TabIndex = 0;
            this.ClientToolBar.Text = "ClientToolBar";
            this.ClientToolBar.LicensedButtons = ((System.Collections.Generic.List<string>)(resources.GetObject("ClientToolBar.LicensedButtons")));
            // 
            // BackToolButton
            // 
            ((Burkovsky.Controls.ActionListProvider)(this.ActionList1)).SetAction(this.BackToolButton, null);
            this.BackToolButton.Name = "BackToolButton";
            this.BackToolButton.Size = new System.Drawing.Size(36, 23);
            this.BackToolButton.Text = "Back";
            this.BackToolButton.ToolTipText = "Back";
            // 
            // DetailToolButton
            // 
            ((Burkovsky.Controls.ActionListProvider)(this.ActionList1)).SetAction(this.DetailToolButton, null);
            this.DetailToolButton.Name = "DetailToolButton";
            this.DetailToolButton.Size = new System.Drawing.Size(41, 23);
            this.DetailToolButton.Text = "Detail";
            // 
            // NewButton
            // 
            ((Burkovsky.Controls.ActionListProvider)(this.ActionList1)).SetAction(this.NewButton, null);
            this.NewButton.Name = "NewButton";
            this.NewButton.Size = new System.Drawing.Size(83, 23);
            this.NewButton.Text = "NewButton";
            // 
            // SaveButton
            // 
            ((Burkovsky.Controls.ActionListProvider)(this.ActionList1)).SetAction(this.SaveButton, null);
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Size = new System.Drawing.Size(71, 23);
            this.SaveButton.Text = "SaveButton";
            // 
            // PrintButton
            // 
            ((Burkovsky.Controls.ActionListProvider)(this.ActionList1)).SetAction(this.PrintButton, null);
            this.PrintButton.Name = "PrintButton";
            this.PrintButton.Size = new System.Drawing.Size(36, 23);
            this.PrintButton.Text = "Print";
            this.PrintButton.ToolTipText = "Print cheques";
            this.PrintButton.Visible = false; 
            // 
            // DeleteButton
            // 
            ((Burkovsky.Controls.ActionListProvider)(this.ActionList1)).SetAction(this.DeleteButton, null);
            this.DeleteButton.Name = "DeleteButton";
            this.DeleteButton.Size = new System.Drawing.Size(80, 23);
            this.DeleteButton.Text = "DeleteButton";

            // 
            // ToolButton7
            // 
            ((Burkovsky.Controls.ActionListProvider)(this.ActionList1)).SetAction(this.ToolButton7, null);
            this.ToolButton7.Name = "ToolButton7";
            this.ToolButton7.Size = new System.Drawing.Size(6, 26);
            // 
            // FirstToolButton
            // 
            ((Burkovsky.Controls.ActionListProvider)(this.ActionList1)).SetAction(this.FirstToolButton, null);
            this.FirstToolButton.Name = "FirstToolButton";
            this.FirstToolButton.Size = new System.Drawing.Size(33, 23);
            this.FirstToolButton.Text = "First";
            this.FirstToolButton.ToolTipText = "First";
            // 
            // UpToolButton
            // 
            ((Burkovsky.Controls.ActionListProvider)(this.ActionList1)).SetAction(this.UpToolButton, null);
            this.UpToolButton.Name = "UpToolButton";
            this.UpToolButton.Size = new System.Drawing.Size(26, 23);
            this.UpToolButton.Text = "Up";
            this.UpToolButton.ToolTipText = "Previous";
            // 
            // DownToolButton
            // 
            ((Burkovsky.Controls.ActionListProvider)(this.ActionList1)).SetAction(this.DownToolButton, null);
            this.DownToolButton.Name = "DownToolButton";
            this.DownToolButton.Size = new System.Drawing.Size(42, 23);
            this.DownToolButton.Text = "Down";
            this.DownToolButton.ToolTipText = "Next";
            // 
            // LastToolButton
            // 
            ((Burkovsky.Controls.ActionListProvider)(this.ActionList1)).SetAction(this.LastToolButton, null);
            this.LastToolButton.Name = "LastToolButton";
            this.LastToolButton.Size = new System.Drawing.Size(67, 23);
            this.LastToolButton.Text = "LastAction";
            this.LastToolButton.ToolTipText = "Last";
            // 
            // ToolButton2
            // 
            ((Burkovsky.Controls.ActionListProvider)(this.ActionList1)).SetAction(this.ToolButton2, null);
            this.ToolButton2.Name = "ToolButton2";
            this.ToolButton2.Size = new System.Drawing.Size(6, 26);
            // 
            // FirmaComboBox
            // 
            ((Burkovsky.Controls.ActionListProvider)(this.ActionList1)).SetAction(this.FirmaComboBox, null);
            this.FirmaComboBox.Name = "FirmaComboBox";
            this.FirmaComboBox.Size = new System.Drawing.Size(121, 23);
            // 
            // ToolButton4
            // 
            ((Burkovsky.Controls.ActionListProvider)(this.ActionList1)).SetAction(this.ToolButton4, null);
            this.ToolButton4.Name = "ToolButton4";
            this.ToolButton4.Size = new System.Drawing.Size(6, 26);
            // 
            // ProtokollButton
            // 
            ((Burkovsky.Controls.ActionListProvider)(this.ActionList1)).SetAction(this.ProtokollButton, null);
            this.ProtokollButton.Name = "ProtokollButton";
            this.ProtokollButton.Size = new System.Drawing.Size(59, 19);
            this.ProtokollButton.Text = "Protokoll";
            this.ProtokollButton.Visible = false;
            // 
            // ToolButton3
            // 
            ((Burkovsky.Controls.ActionListProvider)(this.ActionList1)).SetAction(this.ToolButton3, null);
            this.ToolButton3.Name = "ToolButton3";
            this.ToolButton3.Size = new System.Drawing.Size(6, 26);
            this.ToolButton3.Visible = false;
            // 
            // ReloadToolButton
            // 
            ((Burkovsky.Controls.ActionListProvider)(this.ActionList1)).SetAction(this.ReloadToolButton, null);
            this.ReloadToolButton.Name = "ReloadToolButton";
            this.ReloadToolButton.Size = new System.Drawing.Size(47, 19);
            this.ReloadToolButton.Text = "Reload";
            // 
            // ToolButton6
            // 
            ((Burkovsky.Controls.ActionListProvider)(this.ActionList1)).SetAction(this.ToolButton6, this.StopAction);
            this.ToolButton6.Image = ((System.Drawing.Image)(resources.GetObject("ToolButton6.Image")));
            this.ToolButton6.ImageTransparentColor = System.Drawing.Color.White;
            this.ToolButton6.Name = "ToolButton6";
            this.ToolButton6.Size = new System.Drawing.Size(86, 20);
            this.ToolButton6.Text = "StopAction";
            this.ToolButton6.ToolTipText = "Stop Callback";
            // 
            // TntToolButton1
            // 
            ((Burkovsky.Controls.ActionListProvider)(this.ActionList1)).SetAction(this.TntToolButton1, this.BatchAction);
            this.TntToolButton1.Image = ((System.Drawing.Image)(resources.GetObject("TntToolButton1.Image")));
            this.TntToolButton1.ImageTransparentColor = System.Drawing.Color.White;
            this.TntToolButton1.Name = "TntToolButton1";
            this.TntToolButton1.Size = new System.Drawing.Size(92, 20);
            this.TntToolButton1.Text = "BatchAction";
            this.TntToolButton1.ToolTipText = "Batch";
            // 
            // TntToolButton2
            // 
            ((Burkovsky.Controls.ActionListProvider)(this.ActionList1)).SetAction(this.TntToolButton2, this.SearchAction);
            this.TntToolButton2.Image = ((System.Drawing.Image)(resources.GetObject("TntToolButton2.Image")));
            this.TntToolButton2.ImageTransparentColor = System.Drawing.Color.White;
            this.TntToolButton2.Name = "TntToolButton2";
            this.TntToolButton2.Size = new System.Drawing.Size(97, 20);
            this.TntToolButton2.Text = "SearchAction";
            this.TntToolButton2.ToolTipText = "Search";
            // 
            // TntToolButton5
            // 
            ((Burkovsky.Controls.ActionListProvider)(this.ActionList1)).SetAction(this.TntToolButton5, this.ClearFilterAction);
            this.TntToolButton5.Image = ((System.Drawing.Image)(resources.GetObject("TntToolButton5.Image")));
            this.TntToolButton5.ImageTransparentColor = System.Drawing.Color.White;
            this.TntToolButton5.Name = "TntToolButton5";
            this.TntToolButton5.Size = new System.Drawing.Size(115, 20);
            this.TntToolButton5.Text = "ClearFilterAction";
            this.TntToolButton5.ToolTipText = "Clear Filter";
            // 
            // TntToolButton3
            // 
            ((Burkovsky.Controls.ActionListProvider)(this.ActionList1)).SetAction(this.TntToolButton3, this.BatchAction);
            this.TntToolButton3.Name = "TntToolButton3";
            this.TntToolButton3.Size = new System.Drawing.Size(6, 26);
            // 
            // SaveUnfinishedButton
            // 
            ((Burkovsky.Controls.ActionListProvider)(this.ActionList1)).SetAction(this.SaveUnfinishedButton, this.MASaveActionUnfinished);
            this.SaveUnfinishedButton.Image = ((System.Drawing.Image)(resources.GetObject("SaveUnfinishedButton.Image")));
            this.SaveUnfinishedButton.ImageTransparentColor = System.Drawing.Color.White;
            this.SaveUnfinishedButton.Name = "SaveUnfinishedButton";
            this.SaveUnfinishedButton.Size = new System.Drawing.Size(86, 20);
            this.SaveUnfinishedButton.Text = "SaveAction";
            this.SaveUnfinishedButton.ToolTipText = "Save/Post";
            // 
            // KOREInputLoopToolButton
            // 
            ((Burkovsky.Controls.ActionListProvider)(this.ActionList1)).SetAction(this.KOREInputLoopToolButton, this.CursorAction);
            this.KOREInputLoopToolButton.DropDownItems.AddRange(new ToolStripItem[] { this.LoopMenu });
            this.KOREInputLoopToolButton.Image = ((System.Drawing.Image)(resources.GetObject("KOREInputLoopToolButton.Image")));
            this.KOREInputLoopToolButton.ImageTransparentColor = System.Drawing.Color.White;
            this.KOREInputLoopToolButton.Name = "KOREInputLoopToolButton";
            this.KOREInputLoopToolButton.Size = new System.Drawing.Size(109, 20);
            this.KOREInputLoopToolButton.Text = "CursorAction";
            this.KOREInputLoopToolButton.ToolTipText = "CursorAction";
            // 
            // LoopMenu
            // 
            ((Burkovsky.Controls.ActionListProvider)(this.ActionList1)).SetAction(this.LoopMenu, null);
            this.LoopMenu.DropDownItems.AddRange(new ToolStripItem[] { this.KORETransactionDate, this.KOREDocumentDate, this.KOREReferenz });
            this.LoopMenu.ImageTransparentColor = System.Drawing.Color.White;
            this.LoopMenu.Name = "LoopMenu";
            this.LoopMenu.Size = new System.Drawing.Size(144, 22);
            this.LoopMenu.Text = "CursorAction";
            this.LoopMenu.ToolTipText = "CursorAction";
            // 
            // KORETransactionDate
            // 
            ((Burkovsky.Controls.ActionListProvider)(this.ActionList1)).SetAction(this.KORETransactionDate, this.KOREInvoiceLoopTransactionDateAction);
            this.KORETransactionDate.ImageTransparentColor = System.Drawing.Color.White;
            this.KORETransactionDate.Name = "KORETransactionDate";
            this.KORETransactionDate.Size = new System.Drawing.Size(173, 22);
            this.KORETransactionDate.Text = "Transaction Date";
            this.KORETransactionDate.ToolTipText = "Transaction Date";
            // 
            // KOREDocumentDate
            // 
            ((Burkovsky.Controls.ActionListProvider)(this.ActionList1)).SetAction(this.KOREDocumentDate, this.KOREInvoiceLoopDocumentDateAction);
            this.KOREDocumentDate.ImageTransparentColor = System.Drawing.Color.White;
            this.KOREDocumentDate.Name = "KOREDocumentDate";
            this.KOREDocumentDate.Size = new System.Drawing.Size(173, 22);
            this.KOREDocumentDate.Text = "Document Date";
            this.KOREDocumentDate.ToolTipText = "Document Date";
            // 
            // KOREReferenz
            // 
            ((Burkovsky.Controls.ActionListProvider)(this.ActionList1)).SetAction(this.KOREReferenz, this.KOREInvoiceLoopReferenceNumberAction);
            this.KOREReferenz.ImageTransparentColor = System.Drawing.Color.White;
            this.KOREReferenz.Name = "KOREReferenz";
            this.KOREReferenz.Size = new System.Drawing.Size(173, 22);
            this.KOREReferenz.Text = "Reference Number";
            this.KOREReferenz.ToolTipText = "Reference Number";
            // 
            // VPageControlWithoutTabs1
            // 

            this.VPageControlWithoutTabs1.ActivePage = this.DetailTabSheet;
            this.VPageControlWithoutTabs1.ActivePageIndex = 1;
            this.VPageControlWithoutTabs1.Controls.Add(this.ListTabSheet);
            this.VPageControlWithoutTabs1.Controls.Add(this.DetailTabSheet);
            this.VPageControlWithoutTabs1.Controls.Add(this.SequenceListTabSheet);
            this.VPageControlWithoutTabs1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VPageControlWithoutTabs1.Location = new System.Drawing.Point(0, 26);
            this.VPageControlWithoutTabs1.Multiline = true;
            this.VPageControlWithoutTabs1.Name = "VPageControlWithoutTabs1";
            this.VPageControlWithoutTabs1.SelectedIndex = 0;
            this.VPageControlWithoutTabs1.Size = new System.Drawing.Size(675, 425);
            this.VPageControlWithoutTabs1.TabIndex = 1;
            this.VPageControlWithoutTabs1.TabStop = false;
            // 
            // DetailTabSheet
            // 
            ((Burkovsky.Controls.ActionListProvider)(this.ActionList1)).SetAction(this.DetailTabSheet, null);
            this.DetailTabSheet.Controls.Add(this.VManualPostDetailFrame1);
            this.DetailTabSheet.ImageIndex = 1;
            this.DetailTabSheet.Location = new System.Drawing.Point(4, 22);
            this.DetailTabSheet.Name = "DetailTabSheet";
            this.DetailTabSheet.Size = new System.Drawing.Size(667, 399);
            this.DetailTabSheet.TabIndex = 1;
            // 
            // VManualPostDetailFrame1
            // 
            this.VManualPostDetailFrame1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VManualPostDetailFrame1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.VManualPostDetailFrame1.Location = new System.Drawing.Point(0, 0);
            this.VManualPostDetailFrame1.Name = "VManualPostDetailFrame1";
            this.VManualPostDetailFrame1.Size = new System.Drawing.Size(667, 399);
            this.VManualPostDetailFrame1.TabIndex = 0;
            this.VManualPostDetailFrame1.Load += new System.EventHandler(this.VManualPostDetailFrame1_Load);
            // 
            // ListTabSheet
            // 
            ((Burkovsky.Controls.ActionListProvider)(this.ActionList1)).SetAction(this.ListTabSheet, null);
            this.ListTabSheet.Controls.Add(this.VManualPostListFrame1);
            this.ListTabSheet.ImageIndex = 1;
            this.ListTabSheet.Location = new System.Drawing.Point(4, 22);
            this.ListTabSheet.Name = "ListTabSheet";
            this.ListTabSheet.Size = new System.Drawing.Size(667, 399);
            this.ListTabSheet.TabIndex = 0;
            // 
            // VManualPostListFrame1
            // 
            this.VManualPostListFrame1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VManualPostListFrame1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.VManualPostListFrame1.Location = new System.Drawing.Point(0, 0);
            this.VManualPostListFrame1.Name = "VManualPostListFrame1";
            this.VManualPostListFrame1.Size = new System.Drawing.Size(667, 399);
            this.VManualPostListFrame1.TabIndex = 0;
            // 
            // SequenceListTabSheet
            // 
            ((Burkovsky.Controls.ActionListProvider)(this.ActionList1)).SetAction(this.SequenceListTabSheet, null);
            this.SequenceListTabSheet.Controls.Add(this.VManualPostSequenceListFrame1);
            this.SequenceListTabSheet.Location = new System.Drawing.Point(4, 22);
            this.SequenceListTabSheet.Name = "SequenceListTabSheet";
            this.SequenceListTabSheet.Size = new System.Drawing.Size(667, 399);
            this.SequenceListTabSheet.TabIndex = 2;
            this.SequenceListTabSheet.Text = "TntTabSheet1";
            // 
            // VManualPostSequenceListFrame1
            // 
            this.VManualPostSequenceListFrame1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VManualPostSequenceListFrame1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.VManualPostSequenceListFrame1.Location = new System.Drawing.Point(0, 0);
            this.VManualPostSequenceListFrame1.Name = "VManualPostSequenceListFrame1";
            this.VManualPostSequenceListFrame1.Size = new System.Drawing.Size(667, 399);
            this.VManualPostSequenceListFrame1.TabIndex = 0;
            // 
            // toolStripStatusLabel1
            // 
            ((Burkovsky.Controls.ActionListProvider)(this.ActionList1)).SetAction(this.toolStripStatusLabel1, null);
            this.toolStripStatusLabel1.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.toolStripStatusLabel1.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(87, 19);
            this.toolStripStatusLabel1.Text = "\'Last changed\'";
            // 
            // toolStripStatusLabel2
            // 
            ((Burkovsky.Controls.ActionListProvider)(this.ActionList1)).SetAction(this.toolStripStatusLabel2, null);
            this.toolStripStatusLabel2.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.toolStripStatusLabel2.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(286, 19);
            this.toolStripStatusLabel2.Spring = true;
            // 
            // toolStripStatusLabel3
            // 
            ((Burkovsky.Controls.ActionListProvider)(this.ActionList1)).SetAction(this.toolStripStatusLabel3, null);
            this.toolStripStatusLabel3.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.toolStripStatusLabel3.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Size = new System.Drawing.Size(286, 19);
            this.toolStripStatusLabel3.Spring = true;
            // 
            // BoStatusBar
            // 

            this.BoStatusBar.Items.AddRange(new ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel2,
            this.toolStripStatusLabel3});
            this.BoStatusBar.Location = new System.Drawing.Point(0, 451);
            this.BoStatusBar.Name = "BoStatusBar";
            this.BoStatusBar.Size = new System.Drawing.Size(675, 24);
            this.BoStatusBar.TabIndex = 2;
            this.BoStatusBar.Tag = "950";
            // 
            // ActionList1
            // 

            this.ActionList1.ActionImages = this.BaseImageListSmall;
            this.ActionList1.Actions.Add(this.StopAction);
            this.ActionList1.Actions.Add(this.SearchAction);
            this.ActionList1.Actions.Add(this.ClearFilterAction);
            this.ActionList1.Actions.Add(this.BatchAction);
            this.ActionList1.Actions.Add(this.MASaveActionUnfinished);
            this.ActionList1.Actions.Add(this.KOREInvoiceLoopTransactionDateAction);
            this.ActionList1.Actions.Add(this.KOREInvoiceLoopDocumentDateAction);
            this.ActionList1.Actions.Add(this.KOREInvoiceLoopReferenceNumberAction);
            this.ActionList1.Actions.Add(this.CursorAction);
            this.ActionList1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ActionList1.BackgroundImage")));
            this.ActionList1.BackgroundImageLayout = ImageLayout.Center;
            this.ActionList1.Location = new System.Drawing.Point(398, 66);
            this.ActionList1.MaximumSize = new System.Drawing.Size(26, 26);
            this.ActionList1.MinimumSize = new System.Drawing.Size(26, 26);
            this.ActionList1.Name = "ActionList1";
            this.ActionList1.Size = new System.Drawing.Size(26, 26);
            this.ActionList1.TabIndex = 3;
            this.ActionList1.Visible = false;
            // 
            // StopAction
            // 

            this.StopAction.Category = "";
            this.StopAction.Checked = false;
            this.StopAction.ID = "StopAction";
            this.StopAction.ImageIndex = 42;
            this.StopAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.StopAction.Text = "StopAction";
            this.StopAction.ToolTipText = "Stop Callback";
            this.StopAction.Execute += new System.EventHandler(this.StopActionExecute);
            // 
            // BatchAction
            // 

            this.BatchAction.Category = "";
            this.BatchAction.Checked = false;
            this.BatchAction.ID = "BatchAction";
            this.BatchAction.ImageIndex = 76;
            this.BatchAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.BatchAction.Text = "BatchAction";
            this.BatchAction.ToolTipText = "Batch";
            this.BatchAction.Execute += new System.EventHandler(this.BatchActionExecute);
            // 
            // SearchAction
            // 

            this.SearchAction.Category = "";
            this.SearchAction.Checked = false;
            this.SearchAction.ID = "SearchAction";
            this.SearchAction.ImageIndex = 13;
            this.SearchAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.SearchAction.Text = "SearchAction";
            this.SearchAction.ToolTipText = "Search";
            this.SearchAction.Execute += new System.EventHandler(this.SearchActionExecute);
            // 
            // ClearFilterAction
            // 

            this.ClearFilterAction.Category = "";
            this.ClearFilterAction.Checked = false;
            this.ClearFilterAction.ID = "ClearFilterAction";
            this.ClearFilterAction.ImageIndex = 14;
            this.ClearFilterAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.ClearFilterAction.Text = "ClearFilterAction";
            this.ClearFilterAction.ToolTipText = "Clear Filter";
            this.ClearFilterAction.Execute += new System.EventHandler(this.ClearFilterActionExecute);
            // 
            // MASaveActionUnfinished
            // 

            this.MASaveActionUnfinished.Category = "";
            this.MASaveActionUnfinished.Checked = false;
            this.MASaveActionUnfinished.ID = "MASaveActionUnfinished";
            this.MASaveActionUnfinished.ImageIndex = 54;
            this.MASaveActionUnfinished.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.MASaveActionUnfinished.Text = "SaveAction";
            this.MASaveActionUnfinished.ToolTipText = "Save/Post";
            this.MASaveActionUnfinished.Execute += new System.EventHandler(this.MASaveActionUnfinishedExecute);
            // 
            // CursorAction
            // 
            this.CursorAction.Category = "";
            this.CursorAction.Checked = false;
            this.CursorAction.ID = "CursorAction";
            this.CursorAction.ImageIndex = 96;
            this.CursorAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.CursorAction.Text = "CursorAction";
            this.CursorAction.ToolTipText = "CursorAction";
            // 
            // KOREInvoiceLoopTransactionDateAction
            // 
            this.KOREInvoiceLoopTransactionDateAction.Category = "";
            this.KOREInvoiceLoopTransactionDateAction.Checked = false;
            this.KOREInvoiceLoopTransactionDateAction.ID = "KOREInvoiceLoopTransactionDateAction";
            this.KOREInvoiceLoopTransactionDateAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.KOREInvoiceLoopTransactionDateAction.Text = "Transaction Date";
            this.KOREInvoiceLoopTransactionDateAction.ToolTipText = "Transaction Date";
            this.KOREInvoiceLoopTransactionDateAction.Execute += new System.EventHandler(this.InvoiceLoopTransactionDateAction_Execute);
            // 
            // KOREInvoiceLoopDocumentDateAction
            // 
            this.KOREInvoiceLoopDocumentDateAction.Category = "";
            this.KOREInvoiceLoopDocumentDateAction.Checked = false;
            this.KOREInvoiceLoopDocumentDateAction.ID = "KOREInvoiceLoopDocumentDateAction";
            this.KOREInvoiceLoopDocumentDateAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.KOREInvoiceLoopDocumentDateAction.Text = "Document Date";
            this.KOREInvoiceLoopDocumentDateAction.ToolTipText = "Document Date";
            this.KOREInvoiceLoopDocumentDateAction.Execute += new System.EventHandler(this.InvoiceLoopDocumentDateAction_Execute);
            // 
            // KOREInvoiceLoopReferenceNumberAction
            // 
            this.KOREInvoiceLoopReferenceNumberAction.Category = "";
            this.KOREInvoiceLoopReferenceNumberAction.Checked = false;
            this.KOREInvoiceLoopReferenceNumberAction.ID = "KOREInvoiceLoopReferenceNumberAction";
            this.KOREInvoiceLoopReferenceNumberAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.KOREInvoiceLoopReferenceNumberAction.Text = "Reference Number";
            this.KOREInvoiceLoopReferenceNumberAction.ToolTipText = "Reference Number";
            this.KOREInvoiceLoopReferenceNumberAction.Execute += new System.EventHandler(this.InvoiceLoopReferenceNumberAction_Execute);
            // 
            // FormTranslator
            // 
            this.FormTranslator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("FormTranslator.BackgroundImage")));
            this.FormTranslator.BackgroundImageLayout = ImageLayout.Center;
            this.FormTranslator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FormTranslator.DifferentParent = null;
            this.FormTranslator.Location = new System.Drawing.Point(10, 10);
            this.FormTranslator.MaximumSize = new System.Drawing.Size(26, 26);
            this.FormTranslator.MinimumSize = new System.Drawing.Size(26, 26);
            this.FormTranslator.Module = "ManualPostForm";
            this.FormTranslator.Name = "FormTranslator";
            this.FormTranslator.ParentControl = this;
            this.FormTranslator.Size = new System.Drawing.Size(26, 26);
            this.FormTranslator.TabIndex = 4;
            this.FormTranslator.OnStartTranslate += new VarCom10.TVStartTranslateEvent(this.FormTranslator_OnStartTranslate);
            // 
            // ToolbarTranslator
            // 
            this.ToolbarTranslator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ToolbarTranslator.BackgroundImage")));
            this.ToolbarTranslator.BackgroundImageLayout = ImageLayout.Center;
            this.ToolbarTranslator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ToolbarTranslator.DifferentParent = "toolbar";
            this.ToolbarTranslator.Location = new System.Drawing.Point(40, 10);
            this.ToolbarTranslator.MaximumSize = new System.Drawing.Size(26, 26);
            this.ToolbarTranslator.MinimumSize = new System.Drawing.Size(26, 26);
            this.ToolbarTranslator.Module = "base";
            this.ToolbarTranslator.Name = "ToolbarTranslator";
            this.ToolbarTranslator.ParentControl = this.ClientToolBar;
            this.ToolbarTranslator.Size = new System.Drawing.Size(26, 26);
            this.ToolbarTranslator.TabIndex = 5;
            // 
            // VHelpInfo1
            // 
            this.VHelpInfo1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("VHelpInfo1.BackgroundImage")));
            this.VHelpInfo1.BackgroundImageLayout = ImageLayout.Center;
            this.VHelpInfo1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.VHelpInfo1.HelpFile = "Costing";
            this.VHelpInfo1.HelpPage = "ManualPosting";
            this.VHelpInfo1.Location = new System.Drawing.Point(488, 64);
            this.VHelpInfo1.MaximumSize = new System.Drawing.Size(26, 26);
            this.VHelpInfo1.MinimumSize = new System.Drawing.Size(26, 26);
            this.VHelpInfo1.Name = "VHelpInfo1";
            this.VHelpInfo1.Size = new System.Drawing.Size(26, 26);
            this.VHelpInfo1.TabIndex = 6;
            // 
            // TVManualPostForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.VPageControlWithoutTabs1);
            this.Controls.Add(this.BoStatusBar);
            this.Controls.Add(this.ActionList1);
            this.Controls.Add(this.FormTranslator);
            this.Controls.Add(this.ToolbarTranslator);
            this.Controls.Add(this.VHelpInfo1);
            this.Controls.Add(this.ClientToolBar);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ID = "VManualPostForm";
            this.Location = new System.Drawing.Point(269, 377);
            this.MinimumSize = new System.Drawing.Size(675, 475);
            this.Name = "TVManualPostForm";
            this.Size = new System.Drawing.Size(675, 475);
            this.Tag = "1000";
            this.Text = "Manuelles Buchen";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(FormDestroy);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(FormCloseQuery);
            this.Load += new System.EventHandler(this.TVManualPostForm_Load);
            this.ClientToolBar.ResumeLayout(false);
            this.ClientToolBar.PerformLayout();
            this.VPageControlWithoutTabs1.ResumeLayout(false);
            this.DetailTabSheet.ResumeLayout(false);
            this.ListTabSheet.ResumeLayout(false);
            this.SequenceListTabSheet.ResumeLayout(false);
            this.BoStatusBar.ResumeLayout(false);
            this.BoStatusBar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ActionList1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FormTranslator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToolbarTranslator)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private void FormDestroy(System.Object Sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            if (mManualPostListState != null && mManualPostListState.NoData () && !mManualPostSequenceListState.IsCurrentState())
            {
                try
                {
                    mManualPostSequenceListState.GetSelected().DeleteBatch();
                }
                catch (BaseWrapper.VException vException)
                {
                    GetDocumentController().ShowException(vException);
                }
            }

            if (mManualPostDetailState != null)
            { 
                mManualPostDetailState.Dispose();
            }

            if (mManualPostListState != null)
            {
                mManualPostListState.Dispose();
            }

            if (mManualPostSequenceListState != null)
            {
                mManualPostSequenceListState.Dispose();
            }

            mManualPostController = null;

            if (mText != null)
            {
                mText.Dispose();
            }
        }

        private void FormCloseQuery(System.Object Sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            if (!mFirstTime)
            {
                e.Cancel = false;
            }
            else
            {
                mFirstTime = false;
                BasicCostingWrapper.ActCostingTypeEnum vTransactionType = BasicCostingWrapper.ActCostingTypeEnum.CoordinatedActProduction;

                if (!BasicCostingWrapper.ActCostingBatch.ExistOpenCostingBatches(mManualPostController.GetCurrentCompany().ObjectID, vTransactionType, BaseWrapper.Priravio.Instance().GetUser().Code))
                {
                    bool RetVal = mManualPostController.OnClose();

                    this.VManualPostDetailFrame1.Enabled = !RetVal;

                    e.Cancel = !RetVal;
                }
                else
                {
                    DialogResult vResult = VarCom10.TVMessageDialog.MessageDlg(mText.Strings[0], 
                        MessageBoxIcon.Question, MessageBoxButtons.YesNoCancel, 0);

                    if (vResult == DialogResult.Cancel)
                    {
                        e.Cancel = true;
                    }
                    else
                    {
                        if (vResult == DialogResult.Yes)
                        {
                            mManualPostSequenceListState.ClearFilterControls();
                         
                            try
                            {
                                BasicCostingWrapper.ActCostingBatch.CloseBatches(mManualPostController.GetCurrentCompany().ObjectID,
                                    mManualPostSequenceListState.GetFilter());
                            }
                            catch (BaseWrapper.VException vException)
                            {
                                GetDocumentController().ShowException(vException);
                            }

                        }
                        bool RetVal = mManualPostController.OnClose();

                        this.VManualPostDetailFrame1.Enabled = !RetVal;

                        e.Cancel = !RetVal;
                    }
                }
                // A refused close asks again at the next one.
                mFirstTime = e.Cancel;
            }
        }

        private void ClearFilterActionExecute(System.Object Sender, System.EventArgs e)
        {
            if (mManualPostSequenceListState != null && mManualPostSequenceListState.IsCurrentState())
            {
                mManualPostSequenceListState.ClearFilterControls();
            }

            if (mManualPostListState != null && mManualPostListState.IsCurrentState())
            {
                mManualPostListState.ClearFilterControls();
            }
        }

        private void BatchActionExecute(System.Object Sender, System.EventArgs e)
        {
            if (mManualPostListState != null && mManualPostListState.IsCurrentState())
            {
                mManualPostListState.SetSearchMode(false, false);
            }
        }

        private void SearchActionExecute(System.Object Sender, System.EventArgs e)
        {
            if (mManualPostListState != null && mManualPostListState.IsCurrentState())
            {
                mManualPostListState.SetSearchMode(true, false);
            }

            if (mManualPostSequenceListState != null && mManualPostSequenceListState.IsCurrentState())
            {
                mManualPostController.mSearchMode = true;
                mManualPostController.SetState(mManualPostListState);
                mManualPostListState.SetSearchMode(true, false);
            }
        }


        private void StopActionExecute(System.Object Sender, System.EventArgs e)
        {
            if (mManualPostSequenceListState != null && mManualPostSequenceListState.IsCurrentState())
            {
                mManualPostSequenceListState.StopCallback();
            }

            if (mManualPostListState != null && mManualPostListState.IsCurrentState())
            {
                mManualPostListState.StopCallback();
            }
        }

        private void MASaveActionUnfinishedExecute(System.Object Sender, System.EventArgs e)
        {
            if (mManualPostDetailState != null && mManualPostDetailState.IsCurrentState())
            {
                mManualPostDetailState.SaveUnfinished();
            }
        }

        private void TVManualPostForm_Load(object sender, System.EventArgs e)
        {
            this.MdiParent = System.Windows.Forms.Application.OpenForms[0];
            this.Icon = System.Windows.Forms.Application.OpenForms[0].Icon;

            ActionListProvider actionList = null;
            TTntAction action = NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0], "SaveAction");

            if (action != null)
                actionList = (ActionListProvider)action.ActionList;
            actionList.SetAction(this.SaveButton, NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0], "SaveAction"));
            actionList.SetAction(this.BackToolButton, NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0], "BackAction"));
            actionList.SetAction(this.DetailToolButton, NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0], "DetailAction"));
            actionList.SetAction(this.NewButton, NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0], "NewAction"));
            actionList.SetAction(this.DeleteButton, NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0], "DeleteAction"));
            actionList.SetAction(this.PrintButton, NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0], "PrintAction"));
            actionList.SetAction(this.FirstToolButton, NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0], "FirstAction"));
            actionList.SetAction(this.UpToolButton, NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0], "PreviousAction"));
            actionList.SetAction(this.DownToolButton, NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0], "NextAction"));
            actionList.SetAction(this.LastToolButton, NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0], "LastAction"));
            actionList.SetAction(this.ReloadToolButton, NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0], "ReloadAction"));
        }

        private void VManualPostDetailFrame1_Load(object sender, System.EventArgs e)
        {
        }

        private void cursorFocusToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
        }

        private void InvoiceLoopTransactionDateAction_Execute(object sender, EventArgs e)
        {
            if (mManualPostController != null)
            {
                mManualPostController.LoopTransactionDate();
            }

            KOREInvoiceLoopTransactionDateAction.Checked = true;
            KOREInvoiceLoopDocumentDateAction.Checked = false;
            KOREInvoiceLoopReferenceNumberAction.Checked = false;
        }

        private void InvoiceLoopDocumentDateAction_Execute(object sender, EventArgs e)
        {
            if (mManualPostController != null)
            {
                mManualPostController.LoopDocumentDate();
            }

            KOREInvoiceLoopDocumentDateAction.Checked = true;
            KOREInvoiceLoopTransactionDateAction.Checked = false;
            KOREInvoiceLoopReferenceNumberAction.Checked = false;
        }

        private void InvoiceLoopReferenceNumberAction_Execute(object sender, EventArgs e)
        {
            if (mManualPostController != null)
            {
                mManualPostController.LoopReferenceNumber();
            }

            KOREInvoiceLoopReferenceNumberAction.Checked = true;
            KOREInvoiceLoopDocumentDateAction.Checked = false;
            KOREInvoiceLoopTransactionDateAction.Checked = false;
        }

        private void FormTranslator_OnStartTranslate(object sender, string Module)
        {
            this.LoopMenu.Text = this.KOREInputLoopToolButton.ToolTipText;
            this.LoopMenu.ToolTipText = this.KOREInputLoopToolButton.ToolTipText;
            this.KOREInputLoopToolButton.Text = this.KOREInputLoopToolButton.ToolTipText;
        }
    }
}
