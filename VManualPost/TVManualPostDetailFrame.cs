/*
 * Lays out the input fields for a manual posting and a costing split panel, then hands every user
 * edit to a ManualPostDetailState. InitializeComponent builds and wires the controls once, inside
 * the constructor. SetState must run before any edit has an effect: each handler that talks to the
 * state first checks mState and does nothing while it is null. GetState hands the same object back
 * to the caller and throws if no state has been set. Text fields report through TextChanged, combo
 * boxes through SelectionChangeCommitted, and the percent box through Click. The transaction date
 * and rate fields also report once when focus leaves them.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Nomledger;
using VarCom10;
using IGF.Framework;
using IGF.Framework.Classes;

namespace VManualPost
{
    /// <summary>
    /// Detail panel for one manual cost posting. Each edit is passed on to the
    /// ManualPostDetailState given to SetState.
    /// </summary>
    public class TVManualPostDetailFrame : VarCom10.ImageListUserControl
    {
        public TVPageControl VPageControl1;
        public TabPage TntTabSheet1;
        public DBCostingSplitPanel CostingSplitPanel1;
        public TVPanel VPanel2;
        public TVLabel VLabelInfo;
        public TVPageControl PostPageControl;
        public TabPage PostTntTabSheet;
        public TVLabel VLabel1;
        public TVLabel VLabel2;
        public TVLabel VLabel3;
        public TVLabel VLabel6;
        public TVLabel VLabel4;
        public TVLabel PercentVLabel;
        public TVLabel VLabel8;
        public TVLabel VLabel5;
        public TVLabel PlanVariantLabel;
        /// <summary>
        /// ImgRed and ImgGreen both start hidden and sit almost on top of each other near the tab's
        /// top-left corner.
        /// </summary>
        public PictureBox ImgRed;
        public PictureBox ImgGreen;
        public TVDateField VDateFieldTransaction;
        public TVDateField VDateFieldDoc;
        public TVEdit VEditRefNo;
        public TVEdit VEditSeqNo;
        /// <summary>
        /// The amount field allows two decimal places, does not allow an empty value and is marked
        /// required.
        /// </summary>
        public TVNumberField VNumberFieldAmount;
        public TVComboBox VComboBoxCurrencies;
        public TVCheckBox PercentCheckBox;
        public TVComboBox YearComboBox;
        public TVComboBox AreaTypeComboBox;
        /// <summary>
        /// The rate field allows nine decimal places and positive values only, and is not required.
        /// Its TextChanged event shares the amount handler.
        /// </summary>
        public TVNumberField RateNumberField;
        public TabPage NoteTntTabSheet;
        public TVEdit DescriptionVEdit;
        public TVComboBox PlanVariantComboBox;
        public TVTranslator DetailTranslator;
        public VarCom10.TTntActionList ActionList1;
        public Burkovsky.Controls.TTntAction SaveUnfinishedAction;
        public ImageList VImageList1;
        /// <summary>
        /// Stays null until SetState is called. Every handler checks it, so edits made before then
        /// are ignored.
        /// </summary>
        protected ManualPostDetailState mState;

        /// <summary>
        /// If InitializeComponent throws, the partly built control is disposed here and the
        /// exception still reaches the caller, so no half-initialized frame is returned.
        /// </summary>
        public TVManualPostDetailFrame()
            : base()
        {
            // This flag is set only after InitializeComponent returns, so the finally block can
            // tell success from an exception without catching it.
            bool bInitialized = false;

            try {
                InitializeComponent();
                bInitialized = true;
            }
            finally {
                if (!bInitialized)
                    base.Dispose(true);
            }
        }

        #region Designer generated code
        /// <summary>
        /// Stays null until the first statement of InitializeComponent creates the container, which
        /// is why Dispose checks it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion
        #region Public Methods
        /// <summary>Returns object of type ManualPostDetailState</summary>
        public VarCom10.VState GetState()
        {
            IGF.Framework.Classes.IGFTrace.Instance.TraceDebug("VManualPost::TVManualPostDetailFrame::GetState");

            // A null mState means SetState was never called or was called with null; both cases
            // end in InternalException instead of returning null.
            if (mState != null)
            {
                return mState;
            }
            else
            {
                throw new BaseWrapper.InternalException("ManualPostDetailFrame::GetState(void)");
            }
        }

        /// <summary>Initiates the state for the TVManualPostDetailFrame</summary>
        public void SetState(ManualPostDetailState state)
        {
            IGF.Framework.Classes.IGFTrace.Instance.TraceDebug("VManualPost::TVManualPostDetailFrame::SetState");
            // No null check is made, so passing null puts the frame back into ignoring edits, and
            // GetState then throws.
            mState = state;
        }
        #endregion
        /// <summary>
        /// components owns ActionList1 and VImageList1. The child controls are disposed by the base
        /// class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                {
                    // The container is created only in InitializeComponent, so it can still be
                    // null here.
                    if (components != null)
                        components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the control tree with layout suspended and resumes it at the end. VPageControl1
        /// is added before PostPageControl, so WinForms docks PostPageControl to the top first, 137
        /// pixels high. The fill page then takes the rest: 388 − 137 = 251, which matches its
        /// designed height. Inside its tab, VPanel2 is docked to the bottom at 25 pixels, which
        /// leaves 225 − 25 = 200 for the split panel.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TVManualPostDetailFrame));
            this.VPageControl1 = new VarCom10.TVPageControl();
            this.TntTabSheet1 = new System.Windows.Forms.TabPage();
            this.CostingSplitPanel1 = new Nomledger.DBCostingSplitPanel();
            this.VPanel2 = new VarCom10.TVPanel();
            this.VLabelInfo = new VarCom10.TVLabel();
            this.PostPageControl = new VarCom10.TVPageControl();
            this.PostTntTabSheet = new System.Windows.Forms.TabPage();
            this.PlanVariantComboBox = new VarCom10.TVComboBox();
            this.VLabel1 = new VarCom10.TVLabel();
            this.VLabel2 = new VarCom10.TVLabel();
            this.VLabel3 = new VarCom10.TVLabel();
            this.VLabel6 = new VarCom10.TVLabel();
            this.VLabel4 = new VarCom10.TVLabel();
            this.PercentVLabel = new VarCom10.TVLabel();
            this.PercentCheckBox = new VarCom10.TVCheckBox();
            this.VLabel8 = new VarCom10.TVLabel();
            this.VLabel5 = new VarCom10.TVLabel();
            this.PlanVariantLabel = new VarCom10.TVLabel();
            this.ImgRed = new System.Windows.Forms.PictureBox();
            this.ImgGreen = new System.Windows.Forms.PictureBox();
            this.VDateFieldTransaction = new VarCom10.TVDateField();
            this.VDateFieldDoc = new VarCom10.TVDateField();
            this.VEditRefNo = new VarCom10.TVEdit();
            this.VEditSeqNo = new VarCom10.TVEdit();
            this.VNumberFieldAmount = new VarCom10.TVNumberField();
            this.VComboBoxCurrencies = new VarCom10.TVComboBox();
            this.YearComboBox = new VarCom10.TVComboBox();
            this.AreaTypeComboBox = new VarCom10.TVComboBox();
            this.RateNumberField = new VarCom10.TVNumberField();
            this.NoteTntTabSheet = new System.Windows.Forms.TabPage();
            this.DescriptionVEdit = new VarCom10.TVEdit();
            this.DetailTranslator = new VarCom10.TVTranslator();
            this.ActionList1 = new VarCom10.TTntActionList(this.components);
            this.VImageList1 = new System.Windows.Forms.ImageList(this.components);
            this.SaveUnfinishedAction = new Burkovsky.Controls.TTntAction();
            this.VPageControl1.SuspendLayout();
            this.TntTabSheet1.SuspendLayout();
            this.VPanel2.SuspendLayout();
            this.PostPageControl.SuspendLayout();
            this.PostTntTabSheet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImgRed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgGreen)).BeginInit();
            this.NoteTntTabSheet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DetailTranslator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ActionList1)).BeginInit();
            this.SuspendLayout();
            // 
            // VPageControl1
            // 
            this.VPageControl1.ActivePage = this.TntTabSheet1;
            this.VPageControl1.ActivePageIndex = 0;
            this.VPageControl1.Controls.Add(this.TntTabSheet1);
            this.VPageControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VPageControl1.Location = new System.Drawing.Point(0, 137);
            this.VPageControl1.Name = "VPageControl1";
            this.VPageControl1.SelectedIndex = 0;
            this.VPageControl1.Size = new System.Drawing.Size(812, 251);
            this.VPageControl1.TabIndex = 0;
            this.VPageControl1.TabStop = false;
            // 
            // TntTabSheet1
            // 
            this.ActionList1.SetAction(this.TntTabSheet1, null);
            this.TntTabSheet1.Controls.Add(this.CostingSplitPanel1);
            this.TntTabSheet1.Controls.Add(this.VPanel2);
            this.TntTabSheet1.Location = new System.Drawing.Point(4, 22);
            this.TntTabSheet1.Name = "TntTabSheet1";
            this.TntTabSheet1.Size = new System.Drawing.Size(804, 225);
            this.TntTabSheet1.TabIndex = 0;
            this.TntTabSheet1.Text = "KORE";
            // 
            // CostingSplitPanel1
            // 
            this.CostingSplitPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CostingSplitPanel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CostingSplitPanel1.Location = new System.Drawing.Point(0, 0);
            this.CostingSplitPanel1.Name = "CostingSplitPanel1";
            this.CostingSplitPanel1.Size = new System.Drawing.Size(804, 200);
            this.CostingSplitPanel1.TabIndex = 8;
            this.CostingSplitPanel1.Tag = "6100";
            // 
            // VPanel2
            // 
            this.ActionList1.SetAction(this.VPanel2, null);
            this.VPanel2.Caption = null;
            this.VPanel2.Controls.Add(this.VLabelInfo);
            this.VPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.VPanel2.Location = new System.Drawing.Point(0, 200);
            this.VPanel2.Name = "VPanel2";
            this.VPanel2.ShouldTranslate = true;
            this.VPanel2.Size = new System.Drawing.Size(804, 25);
            this.VPanel2.TabIndex = 1;
            this.VPanel2.Text = null;
            // 
            // VLabelInfo
            // 
            this.VLabelInfo.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.VLabelInfo.AutoTruncate = false;
            this.VLabelInfo.BackColor = System.Drawing.Color.Transparent;
            this.VLabelInfo.CheckBox = null;
            this.VLabelInfo.Dock = System.Windows.Forms.DockStyle.Left;
            this.VLabelInfo.FocusControl = null;
            this.VLabelInfo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VLabelInfo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.VLabelInfo.Location = new System.Drawing.Point(0, 0);
            this.VLabelInfo.Margin = new System.Windows.Forms.Padding(0);
            this.VLabelInfo.Name = "VLabelInfo";
            this.VLabelInfo.Size = new System.Drawing.Size(0, 13);
            this.VLabelInfo.TabIndex = 1;
            // 
            // PostPageControl
            // 
            this.PostPageControl.ActivePage = this.PostTntTabSheet;
            this.PostPageControl.ActivePageIndex = 0;
            this.PostPageControl.Controls.Add(this.PostTntTabSheet);
            this.PostPageControl.Controls.Add(this.NoteTntTabSheet);
            this.PostPageControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.PostPageControl.Location = new System.Drawing.Point(0, 0);
            this.PostPageControl.Name = "PostPageControl";
            this.PostPageControl.SelectedIndex = 0;
            this.PostPageControl.Size = new System.Drawing.Size(812, 137);
            this.PostPageControl.TabIndex = 1;
            // 
            // PostTntTabSheet
            // 
            this.ActionList1.SetAction(this.PostTntTabSheet, null);
            this.PostTntTabSheet.Controls.Add(this.PlanVariantComboBox);
            this.PostTntTabSheet.Controls.Add(this.VLabel1);
            this.PostTntTabSheet.Controls.Add(this.VLabel2);
            this.PostTntTabSheet.Controls.Add(this.VLabel3);
            this.PostTntTabSheet.Controls.Add(this.VLabel6);
            this.PostTntTabSheet.Controls.Add(this.VLabel4);
            this.PostTntTabSheet.Controls.Add(this.PercentVLabel);
            this.PostTntTabSheet.Controls.Add(this.VLabel8);
            this.PostTntTabSheet.Controls.Add(this.VLabel5);
            this.PostTntTabSheet.Controls.Add(this.PlanVariantLabel);
            this.PostTntTabSheet.Controls.Add(this.ImgRed);
            this.PostTntTabSheet.Controls.Add(this.ImgGreen);
            this.PostTntTabSheet.Controls.Add(this.VDateFieldTransaction);
            this.PostTntTabSheet.Controls.Add(this.VDateFieldDoc);
            this.PostTntTabSheet.Controls.Add(this.VEditRefNo);
            this.PostTntTabSheet.Controls.Add(this.VEditSeqNo);
            this.PostTntTabSheet.Controls.Add(this.VNumberFieldAmount);
            this.PostTntTabSheet.Controls.Add(this.VComboBoxCurrencies);
            this.PostTntTabSheet.Controls.Add(this.PercentCheckBox);
            this.PostTntTabSheet.Controls.Add(this.YearComboBox);
            this.PostTntTabSheet.Controls.Add(this.AreaTypeComboBox);
            this.PostTntTabSheet.Controls.Add(this.RateNumberField);
            this.PostTntTabSheet.Location = new System.Drawing.Point(4, 22);
            this.PostTntTabSheet.Name = "PostTntTabSheet";
            this.PostTntTabSheet.Size = new System.Drawing.Size(804, 111);
            this.PostTntTabSheet.TabIndex = 0;
            this.PostTntTabSheet.Text = "Default";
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
            this.PlanVariantComboBox.Location = new System.Drawing.Point(660, 38);
            this.PlanVariantComboBox.Name = "PlanVariantComboBox";
            this.PlanVariantComboBox.Required = false;
            this.PlanVariantComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.PlanVariantComboBox.Size = new System.Drawing.Size(120, 21);
            this.PlanVariantComboBox.TabIndex = 11;
            this.PlanVariantComboBox.VItems = null;
            this.PlanVariantComboBox.SelectionChangeCommitted += new System.EventHandler(this.PlanVariantComboBoxChange);
            // 
            // VLabel1
            // 
            this.VLabel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.VLabel1.AutoTruncate = false;
            this.VLabel1.BackColor = System.Drawing.Color.Transparent;
            this.VLabel1.CheckBox = null;
            this.VLabel1.FocusControl = null;
            this.VLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VLabel1.Location = new System.Drawing.Point(51, 15);
            this.VLabel1.Margin = new System.Windows.Forms.Padding(0);
            this.VLabel1.Name = "VLabel1";
            this.VLabel1.Size = new System.Drawing.Size(69, 13);
            this.VLabel1.TabIndex = 0;
            this.VLabel1.Text = "AccountDate";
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
            this.VLabel2.Location = new System.Drawing.Point(72, 37);
            this.VLabel2.Margin = new System.Windows.Forms.Padding(0);
            this.VLabel2.Name = "VLabel2";
            this.VLabel2.Size = new System.Drawing.Size(48, 13);
            this.VLabel2.TabIndex = 1;
            this.VLabel2.Text = "DocDate";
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
            this.VLabel3.Location = new System.Drawing.Point(27, 59);
            this.VLabel3.Margin = new System.Windows.Forms.Padding(0);
            this.VLabel3.Name = "VLabel3";
            this.VLabel3.Size = new System.Drawing.Size(93, 13);
            this.VLabel3.TabIndex = 2;
            this.VLabel3.Text = "Referencenumber";
            this.VLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // VLabel6
            // 
            this.VLabel6.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.VLabel6.AutoTruncate = false;
            this.VLabel6.BackColor = System.Drawing.Color.Transparent;
            this.VLabel6.CheckBox = null;
            this.VLabel6.FocusControl = null;
            this.VLabel6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VLabel6.Location = new System.Drawing.Point(262, 58);
            this.VLabel6.Margin = new System.Windows.Forms.Padding(0);
            this.VLabel6.Name = "VLabel6";
            this.VLabel6.Size = new System.Drawing.Size(90, 13);
            this.VLabel6.TabIndex = 3;
            this.VLabel6.Text = "Sequencenumber";
            this.VLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // VLabel4
            // 
            this.VLabel4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.VLabel4.AutoTruncate = false;
            this.VLabel4.BackColor = System.Drawing.Color.Transparent;
            this.VLabel4.CheckBox = null;
            this.VLabel4.FocusControl = null;
            this.VLabel4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VLabel4.Location = new System.Drawing.Point(308, 87);
            this.VLabel4.Margin = new System.Windows.Forms.Padding(0);
            this.VLabel4.Name = "VLabel4";
            this.VLabel4.Size = new System.Drawing.Size(44, 13);
            this.VLabel4.TabIndex = 4;
            this.VLabel4.Text = "Amount";
            this.VLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // PercentVLabel
            // 
            this.PercentVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.PercentVLabel.AutoTruncate = false;
            this.PercentVLabel.BackColor = System.Drawing.Color.Transparent;
            this.PercentVLabel.CheckBox = this.PercentCheckBox;
            this.PercentVLabel.FocusControl = this.PercentCheckBox;
            this.PercentVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PercentVLabel.Location = new System.Drawing.Point(76, 86);
            this.PercentVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.PercentVLabel.Name = "PercentVLabel";
            this.PercentVLabel.Size = new System.Drawing.Size(44, 13);
            this.PercentVLabel.TabIndex = 5;
            this.PercentVLabel.Text = "percent";
            this.PercentVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // PercentCheckBox
            // 
            this.ActionList1.SetAction(this.PercentCheckBox, null);
            this.PercentCheckBox.Location = new System.Drawing.Point(128, 84);
            this.PercentCheckBox.Name = "PercentCheckBox";
            this.PercentCheckBox.Size = new System.Drawing.Size(23, 17);
            this.PercentCheckBox.TabIndex = 4;
            this.PercentCheckBox.VLabel = this.PercentVLabel;
            this.PercentCheckBox.Click += new System.EventHandler(this.PercentCheckBoxClick);
            // 
            // VLabel8
            // 
            this.VLabel8.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.VLabel8.AutoTruncate = false;
            this.VLabel8.BackColor = System.Drawing.Color.Transparent;
            this.VLabel8.CheckBox = null;
            this.VLabel8.FocusControl = this.PercentCheckBox;
            this.VLabel8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VLabel8.Location = new System.Drawing.Point(323, 14);
            this.VLabel8.Margin = new System.Windows.Forms.Padding(0);
            this.VLabel8.Name = "VLabel8";
            this.VLabel8.Size = new System.Drawing.Size(29, 13);
            this.VLabel8.TabIndex = 6;
            this.VLabel8.Text = "year";
            this.VLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // VLabel5
            // 
            this.VLabel5.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.VLabel5.AutoTruncate = false;
            this.VLabel5.BackColor = System.Drawing.Color.Transparent;
            this.VLabel5.CheckBox = null;
            this.VLabel5.FocusControl = null;
            this.VLabel5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VLabel5.Location = new System.Drawing.Point(583, 16);
            this.VLabel5.Margin = new System.Windows.Forms.Padding(0);
            this.VLabel5.Name = "VLabel5";
            this.VLabel5.Size = new System.Drawing.Size(69, 13);
            this.VLabel5.TabIndex = 7;
            this.VLabel5.Text = "Costing Area";
            this.VLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // PlanVariantLabel
            // 
            this.PlanVariantLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.PlanVariantLabel.AutoTruncate = false;
            this.PlanVariantLabel.BackColor = System.Drawing.Color.Transparent;
            this.PlanVariantLabel.CheckBox = null;
            this.PlanVariantLabel.FocusControl = null;
            this.PlanVariantLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PlanVariantLabel.Location = new System.Drawing.Point(591, 44);
            this.PlanVariantLabel.Margin = new System.Windows.Forms.Padding(0);
            this.PlanVariantLabel.Name = "PlanVariantLabel";
            this.PlanVariantLabel.Size = new System.Drawing.Size(61, 13);
            this.PlanVariantLabel.TabIndex = 8;
            this.PlanVariantLabel.Text = "PlanVariant";
            this.PlanVariantLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ImgRed
            // 
            this.ImgRed.Image = ((System.Drawing.Image)(resources.GetObject("ImgRed.Image")));
            this.ImgRed.Location = new System.Drawing.Point(3, 2);
            this.ImgRed.Name = "ImgRed";
            this.ImgRed.Size = new System.Drawing.Size(24, 24);
            this.ImgRed.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ImgRed.TabIndex = 9;
            this.ImgRed.TabStop = false;
            this.ImgRed.Visible = false;
            // 
            // ImgGreen
            // 
            this.ImgGreen.Image = ((System.Drawing.Image)(resources.GetObject("ImgGreen.Image")));
            this.ImgGreen.Location = new System.Drawing.Point(1, 2);
            this.ImgGreen.Name = "ImgGreen";
            this.ImgGreen.Size = new System.Drawing.Size(24, 24);
            this.ImgGreen.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ImgGreen.TabIndex = 10;
            this.ImgGreen.TabStop = false;
            this.ImgGreen.Visible = false;
            // 
            // VDateFieldTransaction
            // 
            this.VDateFieldTransaction.Location = new System.Drawing.Point(128, 10);
            this.VDateFieldTransaction.Name = "VDateFieldTransaction";
            this.VDateFieldTransaction.Required = true;
            this.VDateFieldTransaction.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.VDateFieldTransaction.Size = new System.Drawing.Size(121, 21);
            this.VDateFieldTransaction.TabIndex = 0;
            this.VDateFieldTransaction.TextChanged += new System.EventHandler(this.VDateFieldTransactionChange);
            this.VDateFieldTransaction.Leave += new System.EventHandler(this.VDateFieldTransactionVOnExit);
            // 
            // VDateFieldDoc
            // 
            this.VDateFieldDoc.Location = new System.Drawing.Point(128, 33);
            this.VDateFieldDoc.Name = "VDateFieldDoc";
            this.VDateFieldDoc.Required = true;
            this.VDateFieldDoc.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.VDateFieldDoc.Size = new System.Drawing.Size(121, 21);
            this.VDateFieldDoc.TabIndex = 1;
            this.VDateFieldDoc.TextChanged += new System.EventHandler(this.VDateFieldDocChange);
            // 
            // VEditRefNo
            // 
            this.VEditRefNo.Location = new System.Drawing.Point(128, 56);
            this.VEditRefNo.Name = "VEditRefNo";
            this.VEditRefNo.Required = true;
            this.VEditRefNo.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.VEditRefNo.Size = new System.Drawing.Size(121, 21);
            this.VEditRefNo.TabIndex = 2;
            this.VEditRefNo.TextChanged += new System.EventHandler(this.VEditRefNoChange);
            // 
            // VEditSeqNo
            // 
            this.VEditSeqNo.Location = new System.Drawing.Point(360, 55);
            this.VEditSeqNo.Name = "VEditSeqNo";
            this.VEditSeqNo.Required = true;
            this.VEditSeqNo.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.VEditSeqNo.Size = new System.Drawing.Size(121, 21);
            this.VEditSeqNo.TabIndex = 3;
            this.VEditSeqNo.TextChanged += new System.EventHandler(this.VEditSeqNoChange);
            // 
            // VNumberFieldAmount
            // 
            this.VNumberFieldAmount.DecimalPlaces = 2;
            this.VNumberFieldAmount.EmptyValueAllowed = false;
            this.VNumberFieldAmount.IntegerOnly = false;
            this.VNumberFieldAmount.Location = new System.Drawing.Point(360, 83);
            this.VNumberFieldAmount.MinDigits = ((byte)(0));
            this.VNumberFieldAmount.Name = "VNumberFieldAmount";
            this.VNumberFieldAmount.Required = true;
            this.VNumberFieldAmount.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.VNumberFieldAmount.ShowThousandSeparator = true;
            this.VNumberFieldAmount.ShowZero = true;
            this.VNumberFieldAmount.Size = new System.Drawing.Size(121, 21);
            this.VNumberFieldAmount.TabIndex = 5;
            this.VNumberFieldAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.VNumberFieldAmount.TextChanged += new System.EventHandler(this.VNumberFieldAmountChange);
            // 
            // VComboBoxCurrencies
            // 
            this.VComboBoxCurrencies.AdditionalColor = System.Drawing.SystemColors.Info;
            this.VComboBoxCurrencies.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.VComboBoxCurrencies.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.VComboBoxCurrencies.Delimiter = '|';
            this.VComboBoxCurrencies.DropDownColumns = 1;
            this.VComboBoxCurrencies.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.VComboBoxCurrencies.ItemHeight = 13;
            this.VComboBoxCurrencies.ItemIndex = -1;
            this.VComboBoxCurrencies.LicenseCode = null;
            this.VComboBoxCurrencies.Location = new System.Drawing.Point(482, 83);
            this.VComboBoxCurrencies.Name = "VComboBoxCurrencies";
            this.VComboBoxCurrencies.Required = false;
            this.VComboBoxCurrencies.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.VComboBoxCurrencies.Size = new System.Drawing.Size(54, 21);
            this.VComboBoxCurrencies.TabIndex = 6;
            this.VComboBoxCurrencies.VItems = null;
            this.VComboBoxCurrencies.SelectionChangeCommitted += new System.EventHandler(this.VComboBoxCurrenciesChange);
            // 
            // YearComboBox
            // 
            this.YearComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
            this.YearComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.YearComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.YearComboBox.Delimiter = '|';
            this.YearComboBox.DropDownColumns = 1;
            this.YearComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.YearComboBox.ItemHeight = 13;
            this.YearComboBox.ItemIndex = -1;
            this.YearComboBox.LicenseCode = null;
            this.YearComboBox.Location = new System.Drawing.Point(360, 9);
            this.YearComboBox.Name = "YearComboBox";
            this.YearComboBox.Required = true;
            this.YearComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.YearComboBox.Size = new System.Drawing.Size(123, 21);
            this.YearComboBox.TabIndex = 2;
            this.YearComboBox.VItems = null;
            this.YearComboBox.SelectionChangeCommitted += new System.EventHandler(this.YearComboBoxChange);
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
            this.AreaTypeComboBox.Location = new System.Drawing.Point(660, 11);
            this.AreaTypeComboBox.Name = "AreaTypeComboBox";
            this.AreaTypeComboBox.Required = false;
            this.AreaTypeComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.AreaTypeComboBox.Size = new System.Drawing.Size(120, 21);
            this.AreaTypeComboBox.TabIndex = 0;
            this.AreaTypeComboBox.VItems = null;
            this.AreaTypeComboBox.SelectionChangeCommitted += new System.EventHandler(this.AreaTypeComboBoxChange);
            // 
            // RateNumberField
            // 
            this.RateNumberField.DecimalPlaces = 9;
            this.RateNumberField.EmptyValueAllowed = false;
            this.RateNumberField.IntegerOnly = false;
            this.RateNumberField.Location = new System.Drawing.Point(536, 83);
            this.RateNumberField.MinDigits = ((byte)(0));
            this.RateNumberField.Name = "RateNumberField";
            this.RateNumberField.PositiveValuesOnly = true;
            this.RateNumberField.Required = false;
            this.RateNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.RateNumberField.ShowThousandSeparator = true;
            this.RateNumberField.ShowZero = true;
            this.RateNumberField.Size = new System.Drawing.Size(121, 21);
            this.RateNumberField.TabIndex = 7;
            this.RateNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.RateNumberField.TextChanged += new System.EventHandler(this.VNumberFieldAmountChange);
            this.RateNumberField.Leave += new System.EventHandler(this.RateNumberField_Leave);
            // 
            // NoteTntTabSheet
            // 
            this.ActionList1.SetAction(this.NoteTntTabSheet, null);
            this.NoteTntTabSheet.Controls.Add(this.DescriptionVEdit);
            this.NoteTntTabSheet.Location = new System.Drawing.Point(4, 22);
            this.NoteTntTabSheet.Name = "NoteTntTabSheet";
            this.NoteTntTabSheet.Size = new System.Drawing.Size(804, 111);
            this.NoteTntTabSheet.TabIndex = 1;
            this.NoteTntTabSheet.Text = "Note";
            // 
            // DescriptionVEdit
            // 
            this.DescriptionVEdit.Location = new System.Drawing.Point(2, 8);
            this.DescriptionVEdit.Name = "DescriptionVEdit";
            this.DescriptionVEdit.Required = false;
            this.DescriptionVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.DescriptionVEdit.Size = new System.Drawing.Size(627, 21);
            this.DescriptionVEdit.TabIndex = 0;
            this.DescriptionVEdit.TextChanged += new System.EventHandler(this.VEditRefNoChange);
            // 
            // DetailTranslator
            // 
            this.DetailTranslator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("DetailTranslator.BackgroundImage")));
            this.DetailTranslator.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.DetailTranslator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DetailTranslator.DifferentParent = null;
            this.DetailTranslator.Location = new System.Drawing.Point(60, 4);
            this.DetailTranslator.MaximumSize = new System.Drawing.Size(26, 26);
            this.DetailTranslator.MinimumSize = new System.Drawing.Size(26, 26);
            this.DetailTranslator.Module = "ManualPostDetailFrame";
            this.DetailTranslator.Name = "DetailTranslator";
            this.DetailTranslator.ParentControl = this;
            this.DetailTranslator.Size = new System.Drawing.Size(26, 26);
            this.DetailTranslator.TabIndex = 2;
            // 
            // ActionList1
            // 
            this.ActionList1.ActionImages = this.VImageList1;
            this.ActionList1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ActionList1.BackgroundImage")));
            this.ActionList1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ActionList1.Location = new System.Drawing.Point(740, 150);
            this.ActionList1.MaximumSize = new System.Drawing.Size(26, 26);
            this.ActionList1.MinimumSize = new System.Drawing.Size(26, 26);
            this.ActionList1.Name = "ActionList1";
            this.ActionList1.Size = new System.Drawing.Size(26, 26);
            this.ActionList1.TabIndex = 3;
            this.ActionList1.Visible = false;
            // 
            // VImageList1
            // 
            this.VImageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("VImageList1.ImageStream")));
            this.VImageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.VImageList1.Images.SetKeyName(0, "0.bmp");
            this.VImageList1.Images.SetKeyName(1, "1.bmp");
            this.VImageList1.Images.SetKeyName(2, "2.bmp");
            this.VImageList1.Images.SetKeyName(3, "3.bmp");
            this.VImageList1.Images.SetKeyName(4, "4.bmp");
            this.VImageList1.Images.SetKeyName(5, "5.bmp");
            this.VImageList1.Images.SetKeyName(6, "6.bmp");
            this.VImageList1.Images.SetKeyName(7, "7.bmp");
            this.VImageList1.Images.SetKeyName(8, "8.bmp");
            this.VImageList1.Images.SetKeyName(9, "9.bmp");
            this.VImageList1.Images.SetKeyName(10, "10.bmp");
            this.VImageList1.Images.SetKeyName(11, "11.bmp");
            this.VImageList1.Images.SetKeyName(12, "12.bmp");
            this.VImageList1.Images.SetKeyName(13, "13.bmp");
            this.VImageList1.Images.SetKeyName(14, "14.bmp");
            this.VImageList1.Images.SetKeyName(15, "15.bmp");
            this.VImageList1.Images.SetKeyName(16, "16.bmp");
            this.VImageList1.Images.SetKeyName(17, "17.bmp");
            this.VImageList1.Images.SetKeyName(18, "18.bmp");
            this.VImageList1.Images.SetKeyName(19, "19.bmp");
            this.VImageList1.Images.SetKeyName(20, "20.bmp");
            this.VImageList1.Images.SetKeyName(21, "21.bmp");
            this.VImageList1.Images.SetKeyName(22, "22.bmp");
            this.VImageList1.Images.SetKeyName(23, "23.bmp");
            this.VImageList1.Images.SetKeyName(24, "24.bmp");
            this.VImageList1.Images.SetKeyName(25, "25.bmp");
            this.VImageList1.Images.SetKeyName(26, "26.bmp");
            this.VImageList1.Images.SetKeyName(27, "27.bmp");
            this.VImageList1.Images.SetKeyName(28, "28.bmp");
            this.VImageList1.Images.SetKeyName(29, "29.bmp");
            this.VImageList1.Images.SetKeyName(30, "30.bmp");
            this.VImageList1.Images.SetKeyName(31, "31.bmp");
            this.VImageList1.Images.SetKeyName(32, "32.bmp");
            this.VImageList1.Images.SetKeyName(33, "33.bmp");
            this.VImageList1.Images.SetKeyName(34, "34.bmp");
            this.VImageList1.Images.SetKeyName(35, "35.bmp");
            this.VImageList1.Images.SetKeyName(36, "36.bmp");
            this.VImageList1.Images.SetKeyName(37, "37.bmp");
            this.VImageList1.Images.SetKeyName(38, "38.bmp");
            this.VImageList1.Images.SetKeyName(39, "39.bmp");
            this.VImageList1.Images.SetKeyName(40, "40.bmp");
            this.VImageList1.Images.SetKeyName(41, "41.bmp");
            this.VImageList1.Images.SetKeyName(42, "42.bmp");
            this.VImageList1.Images.SetKeyName(43, "43.bmp");
            this.VImageList1.Images.SetKeyName(44, "44.bmp");
            this.VImageList1.Images.SetKeyName(45, "45.bmp");
            this.VImageList1.Images.SetKeyName(46, "46.bmp");
            this.VImageList1.Images.SetKeyName(47, "47.bmp");
            this.VImageList1.Images.SetKeyName(48, "48.bmp");
            this.VImageList1.Images.SetKeyName(49, "49.bmp");
            this.VImageList1.Images.SetKeyName(50, "50.bmp");
            this.VImageList1.Images.SetKeyName(51, "51.bmp");
            this.VImageList1.Images.SetKeyName(52, "52.bmp");
            this.VImageList1.Images.SetKeyName(53, "53.bmp");
            this.VImageList1.Images.SetKeyName(54, "54.bmp");
            this.VImageList1.Images.SetKeyName(55, "55.bmp");
            this.VImageList1.Images.SetKeyName(56, "56.bmp");
            this.VImageList1.Images.SetKeyName(57, "57.bmp");
            this.VImageList1.Images.SetKeyName(58, "58.bmp");
            this.VImageList1.Images.SetKeyName(59, "59.bmp");
            this.VImageList1.Images.SetKeyName(60, "60.bmp");
            this.VImageList1.Images.SetKeyName(61, "61.bmp");
            this.VImageList1.Images.SetKeyName(62, "62.bmp");
            this.VImageList1.Images.SetKeyName(63, "63.bmp");
            this.VImageList1.Images.SetKeyName(64, "64.bmp");
            this.VImageList1.Images.SetKeyName(65, "65.bmp");
            this.VImageList1.Images.SetKeyName(66, "66.bmp");
            this.VImageList1.Images.SetKeyName(67, "67.bmp");
            this.VImageList1.Images.SetKeyName(68, "68.bmp");
            this.VImageList1.Images.SetKeyName(69, "69.bmp");
            this.VImageList1.Images.SetKeyName(70, "70.bmp");
            this.VImageList1.Images.SetKeyName(71, "71.bmp");
            this.VImageList1.Images.SetKeyName(72, "72.bmp");
            this.VImageList1.Images.SetKeyName(73, "73.bmp");
            this.VImageList1.Images.SetKeyName(74, "74.bmp");
            this.VImageList1.Images.SetKeyName(75, "75.bmp");
            this.VImageList1.Images.SetKeyName(76, "76.bmp");
            this.VImageList1.Images.SetKeyName(77, "77.bmp");
            this.VImageList1.Images.SetKeyName(78, "78.bmp");
            this.VImageList1.Images.SetKeyName(79, "79.bmp");
            this.VImageList1.Images.SetKeyName(80, "80.bmp");
            this.VImageList1.Images.SetKeyName(81, "81.bmp");
            this.VImageList1.Images.SetKeyName(82, "82.bmp");
            this.VImageList1.Images.SetKeyName(83, "83.bmp");
            this.VImageList1.Images.SetKeyName(84, "84.bmp");
            this.VImageList1.Images.SetKeyName(85, "85.bmp");
            this.VImageList1.Images.SetKeyName(86, "86.bmp");
            this.VImageList1.Images.SetKeyName(87, "87.bmp");
            this.VImageList1.Images.SetKeyName(88, "88.bmp");
            this.VImageList1.Images.SetKeyName(89, "89.bmp");
            this.VImageList1.Images.SetKeyName(90, "90.bmp");
            this.VImageList1.Images.SetKeyName(91, "91.bmp");
            this.VImageList1.Images.SetKeyName(92, "92.bmp");
            this.VImageList1.Images.SetKeyName(93, "93.bmp");
            this.VImageList1.Images.SetKeyName(94, "94.bmp");
            this.VImageList1.Images.SetKeyName(95, "95.bmp");
            this.VImageList1.Images.SetKeyName(96, "96.bmp");
            this.VImageList1.Images.SetKeyName(97, "97.bmp");
            this.VImageList1.Images.SetKeyName(98, "98.bmp");
            this.VImageList1.Images.SetKeyName(99, "99.bmp");
            this.VImageList1.Images.SetKeyName(100, "100.bmp");
            this.VImageList1.Images.SetKeyName(101, "101.bmp");
            this.VImageList1.Images.SetKeyName(102, "102.bmp");
            this.VImageList1.Images.SetKeyName(103, "103.bmp");
            this.VImageList1.Images.SetKeyName(104, "104.bmp");
            this.VImageList1.Images.SetKeyName(105, "105.bmp");
            this.VImageList1.Images.SetKeyName(106, "106.bmp");
            this.VImageList1.Images.SetKeyName(107, "107.bmp");
            this.VImageList1.Images.SetKeyName(108, "108.bmp");
            this.VImageList1.Images.SetKeyName(109, "109.bmp");
            this.VImageList1.Images.SetKeyName(110, "110.bmp");
            this.VImageList1.Images.SetKeyName(111, "111.bmp");
            this.VImageList1.Images.SetKeyName(112, "112.bmp");
            this.VImageList1.Images.SetKeyName(113, "113.bmp");
            this.VImageList1.Images.SetKeyName(114, "114.bmp");
            this.VImageList1.Images.SetKeyName(115, "115.bmp");
            this.VImageList1.Images.SetKeyName(116, "116.bmp");
            this.VImageList1.Images.SetKeyName(117, "117.bmp");
            this.VImageList1.Images.SetKeyName(118, "118.bmp");
            this.VImageList1.Images.SetKeyName(119, "119.bmp");
            this.VImageList1.Images.SetKeyName(120, "120.bmp");
            this.VImageList1.Images.SetKeyName(121, "121.bmp");
            this.VImageList1.Images.SetKeyName(122, "122.bmp");
            this.VImageList1.Images.SetKeyName(123, "123.bmp");
            this.VImageList1.Images.SetKeyName(124, "124.bmp");
            this.VImageList1.Images.SetKeyName(125, "125.bmp");
            this.VImageList1.Images.SetKeyName(126, "126.bmp");
            this.VImageList1.Images.SetKeyName(127, "127.bmp");
            this.VImageList1.Images.SetKeyName(128, "128.bmp");
            this.VImageList1.Images.SetKeyName(129, "129.bmp");
            this.VImageList1.Images.SetKeyName(130, "130.bmp");
            this.VImageList1.Images.SetKeyName(131, "131.bmp");
            this.VImageList1.Images.SetKeyName(132, "132.bmp");
            this.VImageList1.Images.SetKeyName(133, "133.bmp");
            this.VImageList1.Images.SetKeyName(134, "134.bmp");
            this.VImageList1.Images.SetKeyName(135, "135.bmp");
            this.VImageList1.Images.SetKeyName(136, "136.bmp");
            this.VImageList1.Images.SetKeyName(137, "137.bmp");
            this.VImageList1.Images.SetKeyName(138, "138.bmp");
            this.VImageList1.Images.SetKeyName(139, "139.bmp");
            this.VImageList1.Images.SetKeyName(140, "140.bmp");
            this.VImageList1.Images.SetKeyName(141, "141.bmp");
            this.VImageList1.Images.SetKeyName(142, "142.bmp");
            this.VImageList1.Images.SetKeyName(143, "143.bmp");
            this.VImageList1.Images.SetKeyName(144, "144.bmp");
            this.VImageList1.Images.SetKeyName(145, "145.bmp");
            this.VImageList1.Images.SetKeyName(146, "146.bmp");
            this.VImageList1.Images.SetKeyName(147, "147.bmp");
            this.VImageList1.Images.SetKeyName(148, "148.bmp");
            this.VImageList1.Images.SetKeyName(149, "149.bmp");
            this.VImageList1.Images.SetKeyName(150, "150.bmp");
            this.VImageList1.Images.SetKeyName(151, "151.bmp");
            this.VImageList1.Images.SetKeyName(152, "152.bmp");
            this.VImageList1.Images.SetKeyName(153, "153.bmp");
            this.VImageList1.Images.SetKeyName(154, "154.bmp");
            this.VImageList1.Images.SetKeyName(155, "155.bmp");
            this.VImageList1.Images.SetKeyName(156, "156.bmp");
            this.VImageList1.Images.SetKeyName(157, "157.bmp");
            this.VImageList1.Images.SetKeyName(158, "158.bmp");
            this.VImageList1.Images.SetKeyName(159, "159.bmp");
            this.VImageList1.Images.SetKeyName(160, "160.bmp");
            this.VImageList1.Images.SetKeyName(161, "161.bmp");
            // 
            // SaveUnfinishedAction
            // 
            this.SaveUnfinishedAction.Category = "";
            this.SaveUnfinishedAction.Checked = false;
            this.SaveUnfinishedAction.ID = "";
            this.SaveUnfinishedAction.ImageIndex = 54;
            this.SaveUnfinishedAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.SaveUnfinishedAction.Text = "SaveUnfinishedAction";
            this.SaveUnfinishedAction.ToolTipText = "";
            this.SaveUnfinishedAction.Execute += new System.EventHandler(this.SaveUnfinishedActionExecute);
            // 
            // TVManualPostDetailFrame
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.VPageControl1);
            this.Controls.Add(this.PostPageControl);
            this.Controls.Add(this.DetailTranslator);
            this.Controls.Add(this.ActionList1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "TVManualPostDetailFrame";
            this.Size = new System.Drawing.Size(812, 388);
            this.VPageControl1.ResumeLayout(false);
            this.TntTabSheet1.ResumeLayout(false);
            this.VPanel2.ResumeLayout(false);
            this.VPanel2.PerformLayout();
            this.PostPageControl.ResumeLayout(false);
            this.PostTntTabSheet.ResumeLayout(false);
            this.PostTntTabSheet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImgRed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgGreen)).EndInit();
            this.NoteTntTabSheet.ResumeLayout(false);
            this.NoteTntTabSheet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DetailTranslator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ActionList1)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Runs when SaveUnfinishedAction executes and hands the work to the state's
        /// SaveUnfinished.
        /// </summary>
        private void SaveUnfinishedActionExecute(Object Sender, EventArgs e)
        {
            IGF.Framework.Classes.IGFTrace.Instance.TraceDebug("VManualPost::TVManualPostDetailFrame::SaveUnfinishedActionExecute");

            if (mState != null) mState.SaveUnfinished();
        }

        /// <summary>
        /// Only marks the frame as changed; the state gets no specific call for the plan variant.
        /// </summary>
        private void PlanVariantComboBoxChange(System.Object Sender, EventArgs e)
        {
            IGF.Framework.Classes.IGFTrace.Instance.TraceDebug("VManualPost::TVManualPostDetailFrame::PlanVariantComboBoxChange");

            if (mState != null) mState.EnableSave();
        }
        /// <summary>
        /// Save is enabled before AreaComboBoxChange runs, so the area change logic sees the frame
        /// already marked as changed.
        /// </summary>
        private void AreaTypeComboBoxChange(System.Object Sender, EventArgs e)
        {
            IGF.Framework.Classes.IGFTrace.Instance.TraceDebug("VManualPost::TVManualPostDetailFrame::AreaTypeComboBoxChange");

            if (mState != null)
            {
                mState.EnableSave();
                mState.AreaComboBoxChange();
            }
        }
        /// <summary>
        /// Only marks the frame as changed; the state gets no specific call for the year.
        /// </summary>
        private void YearComboBoxChange(System.Object Sender, EventArgs e)
        {
            IGF.Framework.Classes.IGFTrace.Instance.TraceDebug("VManualPost::TVManualPostDetailFrame::YearComboBoxChange");

            if (mState != null) mState.EnableSave();
        }
        /// <summary>
        /// Click fires both when the box is checked and when it is unchecked. Unlike most edits,
        /// this handler calls PercentCheckBoxChanged alone and does not call EnableSave.
        /// </summary>
        private void PercentCheckBoxClick(System.Object Sender, EventArgs e)
        {
            IGF.Framework.Classes.IGFTrace.Instance.TraceDebug("VManualPost::TVManualPostDetailFrame::PercentCheckBoxClick");

            if (mState != null) mState.PercentCheckBoxChanged();
        }
        /// <summary>
        /// Wired to SelectionChangeCommitted, so only a selection made by the user reaches the
        /// state, not one set from code.
        /// </summary>
        private void VComboBoxCurrenciesChange(System.Object Sender, EventArgs e)
        {
            IGF.Framework.Classes.IGFTrace.Instance.TraceDebug("VManualPost::TVManualPostDetailFrame::VComboBoxCurrenciesChange");

            if (mState != null) mState.CurrChanged();
        }
        /// <summary>
        /// RateNumberField.TextChanged is also wired here, so rate edits report to the state as
        /// AmountFieldChanged too.
        /// </summary>
        private void VNumberFieldAmountChange(System.Object Sender, EventArgs e)
        {
            IGF.Framework.Classes.IGFTrace.Instance.TraceDebug("VManualPost::TVManualPostDetailFrame::VNumberFieldAmountChange");

            if (mState != null) mState.AmountFieldChanged();
        }
        /// <summary>
        /// The state hears about the new sequence number before save is enabled.
        /// </summary>
        private void VEditSeqNoChange(System.Object Sender, EventArgs e)
        {
            IGF.Framework.Classes.IGFTrace.Instance.TraceDebug("VManualPost::TVManualPostDetailFrame::VEditSeqNoChange");

            if (mState != null)
            {
                mState.SeqNoChanged();
                mState.EnableSave();
            }
        }
        /// <summary>
        /// DescriptionVEdit.TextChanged is also wired here, so note edits call RefNoChanged as well
        /// as enabling save.
        /// </summary>
        private void VEditRefNoChange(System.Object Sender, EventArgs e)
        {
            IGF.Framework.Classes.IGFTrace.Instance.TraceDebug("VManualPost::TVManualPostDetailFrame::VEditRefNoChange");

            if (mState != null)
            {
                mState.RefNoChanged();
                mState.EnableSave();
            }
        }
        /// <summary>
        /// TextChanged fires for text set from code as well as for typed text, so filling this
        /// field from code also reaches EnableSave once a state is set.
        /// </summary>
        private void VDateFieldDocChange(System.Object Sender, EventArgs e)
        {
            IGF.Framework.Classes.IGFTrace.Instance.TraceDebug("VManualPost::TVManualPostDetailFrame::VDateFieldDocChange");

            if (mState != null) mState.EnableSave();
        }
        /// <summary>
        /// The transaction date has a separate Leave handler, so work in TransactionDateFieldExit
        /// runs once when focus leaves, not on every keystroke.
        /// </summary>
        private void VDateFieldTransactionVOnExit(object sender, System.EventArgs e)
        {
            IGF.Framework.Classes.IGFTrace.Instance.TraceDebug("VManualPost::TVManualPostDetailFrame::VDateFieldTransactionVOnExit");

            if (mState != null) mState.TransactionDateFieldExit();
        }
        /// <summary>
        /// On each text change this only enables save; the date's own handling runs in the Leave
        /// handler.
        /// </summary>
        private void VDateFieldTransactionChange(System.Object Sender, EventArgs e)
        {
            IGF.Framework.Classes.IGFTrace.Instance.TraceDebug("VManualPost::TVManualPostDetailFrame::VDateFieldTransactionChange");

            if (mState != null) mState.EnableSave();
        }

        private void CostingSplitPanel1_Enter(object sender, EventArgs e)
        {
            IGF.Framework.Classes.IGFTrace.Instance.TraceDebug("VManualPost::TVManualPostDetailFrame::CostingSplitPanel1_Enter");
        }

        /// <summary>
        /// The rate is passed to the state again on Leave, after the per-keystroke amount
        /// notifications.
        /// </summary>
        private void RateNumberField_Leave(object sender, EventArgs e)
        {
            IGF.Framework.Classes.IGFTrace.Instance.TraceDebug("VManualPost::TVManualPostDetailFrame::RateNumberField_Leave");

            if (mState != null) mState.RateNumberField_Leave();
        }
    }
}
