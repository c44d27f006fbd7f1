using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using VarCom10;
using BaseWrapper;
using BasicCostingWrapper;


namespace VManualPost
{
    public class TSelectYearAndAreaDlg : TVForm
    {
        public TVPanel Panel1;

        public TVLabel VLabel2;

        public TVLabel PlanVariantsVLabel;

        public TVLabel VLabel3;

        public TVLabel VLabel4;

        public TVLabel DateLabel;

        public TVLabel VLabel5;

        public TVLabel VLabel6;

        public TVLabel VLabel7;

        public TVLabel VLabel8;

        public TVLabel VLabel9;

        public TVComboBox VComboBoxAreas;

        public TVComboBox VComboBoxYears;

        public TVComboBox PlanVariantsVComboBox;

        public TVComboBox PeriodComboBox;

        public TVDateField TransactionDateField;

        public TVDateField ReferenceDateField;

        public TVEdit RefNoEdit;

        public TVEdit SeqNoEdit;

        public TVEdit NoteEdit;

        public TVPanel Panel2;

        public TVLabel VLabel1;

        public System.Windows.Forms.Button Cancel_Button;

        public System.Windows.Forms.Button OkButton;

        public TVTranslator VTranslator1;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components;
        private CostingStringLists.AreaTypeStringList mAreas;
        private CostingStringLists.CostingYearStringList mYears;
        private CostingStringLists.PlanVariantStringList mPlanVariants;
        private CompanyShort mCompany;
        private CostingStringLists.CostingYearPeriodStringList mFromPeriodStringList;
        private TTntStringList mMessageList;

        /// <summary>
        /// Default constructor
        /// </summary>
        public TSelectYearAndAreaDlg()
        {
            //
            // Required for Win Form Designer support
            //
            this.mAreas = null;
            this.mYears = null;
            this.mPlanVariants = null;
            this.mFromPeriodStringList = null;
            this.mMessageList = null;
            bool constructed = false;
            try
            {
                this.InitializeComponent();

                if (this.DesignMode)
                {
                    constructed = true;
                    return;
                }
                if (NetHelpers.Designing())
                {
                    constructed = true;
                    return;
                }

                this.mAreas = new CostingStringLists.AreaTypeStringList();
                this.VTranslator1.Register(this.mAreas, "AreasSelectAreaAndYearDlg");
                this.VComboBoxAreas.Items.AddRange(this.mAreas.Strings.ToArray());
                this.VComboBoxAreas.SelectedIndex = 0;

                this.mMessageList = new TTntStringList();
                this.VTranslator1.Register(this.mMessageList, "dlgMessageList");
                this.mMessageList.Add("Date not in validity period (Costing Years)!");
                VarCom10.GuiHelper.TranslateComponent(this);

                constructed = true;
            }
            finally
            {
                if (!constructed) base.Dispose(true);
            }
        }

        public void SetCompany(CompanyShort company)
        {
            if (this.mYears != null)
            {
                this.mYears.Dispose();
            }

            this.mCompany = new CompanyShort(company);
            this.mYears = new CostingStringLists.CostingYearStringList(company);
            CostingYear currentYear = CostingYear.GetCurrentCostingYear(company.ObjectID);
            this.VComboBoxYears.VItems = this.mYears;
            this.VComboBoxYears.SelectedIndex = this.mYears.GetIndex(currentYear);
            
            this.VComboBoxYearsChange(null, new EventArgs());
            this.VComboBoxAreasChange(null, new EventArgs());
            this.DisplayPeriodDate();
            this.TransactionDateField.SetDate(new VDate());
            this.ReferenceDateField.SetDate(new VDate());
        }

        public string GetOidSelectedYear()
        {
            int index = this.VComboBoxYears.SelectedIndex;
            CostingYear year = this.mYears.GetObject(ref index);
            return year.ObjectID;
        }

        public string GetOidSelectedPeriod()
        {
            int index = this.PeriodComboBox.SelectedIndex;
            CostingPeriod period = this.mFromPeriodStringList.GetObject(ref index);
            return period.ObjectID;
        }

        public string GetOidSelectedPlanVariant()
        {
            string Result;
            if (this.mPlanVariants.Count == 0)
                Result = "";
            else
            {
                int index = this.PlanVariantsVComboBox.SelectedIndex;
                PlanVariant variant = this.mPlanVariants.GetObject(ref index);
                Result = variant.ObjectID;
            } 
            return Result;
        }

        public void GetSeqDate(ref VDate date)
        {
            date = new VDate(this.TransactionDateField.GetVDate());
        }

        public void GetRefDate(ref VDate date)
        {
            date = new VDate(this.ReferenceDateField.GetVDate());
        }

        public string GetNote()
        {
            return this.NoteEdit.Text;
        }

        public string GetSequenceNum()
        {
            return this.SeqNoEdit.Text;
        }

        public string GetReferenceNum()
        {
            return this.RefNoEdit.Text;
        }

        public bool AreaIsNoPlan()
        {
            bool Result;
            if (this.mAreas.GetEnum(this.VComboBoxAreas.SelectedIndex) != CostingAreaTypeEnum.PLAN)
                Result = true;
            else
                Result = false;
            return Result;
        }

        /// <summary>The costing area chosen for the copies.</summary>
        public CostingAreaTypeEnum GetSelectedArea()
        {
            return this.mAreas.GetEnum(this.VComboBoxAreas.SelectedIndex);
        }

        private void DisposeMembers()
        {
            if (this.components != null)
            {
                this.components.Dispose();
                this.components = null;
            }
            if (!this.DesignMode && !NetHelpers.Designing())
            {
                if (this.mYears != null) this.mYears.Dispose();

                if (this.mAreas != null) this.mAreas.Dispose();

                if (this.mPlanVariants != null) this.mPlanVariants.Dispose();

                if (this.mFromPeriodStringList != null) this.mFromPeriodStringList.Dispose();
            }
        }

        private void FillFromPeriodsComboBox()
        {
            if (this.mFromPeriodStringList != null)
            {
                this.mFromPeriodStringList.Dispose();
            }
            int index = this.VComboBoxYears.SelectedIndex;
            CostingYear year = this.mYears.GetObject(ref index);
            try
            {
                this.mFromPeriodStringList = new CostingStringLists.CostingYearPeriodStringList(year, false, true);
            }
            catch (VException )
            {
                return;
            }
            this.PeriodComboBox.Items.Clear();
            this.PeriodComboBox.Items.AddRange(this.mFromPeriodStringList.Strings.ToArray());
            this.PeriodComboBox.SelectedIndex = 0;
        }

        private bool PlausiPeriod()
        {
            bool Result;
            using (VDate startDate = new VDate())
            {
                using (VDate endDate = new VDate())
                {
                    using (VDate transactionDate = new VDate())
                    {
                        int index = this.PeriodComboBox.SelectedIndex;
                        using (VDate periodStart = new VDate(this.mFromPeriodStringList.GetObject(ref index).StartDate))
                        {
                            startDate.op_Assign(periodStart);
                        }
                        index = this.PeriodComboBox.SelectedIndex;
                        using (VDate periodEnd = new VDate(this.mFromPeriodStringList.GetObject(ref index).EndDate))
                        {
                            endDate.op_Assign(periodEnd);
                        }
                        VDate enteredDate = null;
                        this.GetSeqDate(ref enteredDate);
                        using (enteredDate)
                        {
                            transactionDate.op_Assign(enteredDate);
                        }
                        if (transactionDate >= startDate && transactionDate <= endDate)
                            Result = true;
                        else
                            Result = false;
                    }
                }
            }

            return Result;
        }

        private void DisplayPeriodDate()
        {
            using (VDate startDate = new VDate())
            {
                using (VDate endDate = new VDate())
                {
                    int index = this.PeriodComboBox.SelectedIndex;
                    using (VDate periodStart = new VDate(this.mFromPeriodStringList.GetObject(ref index).StartDate))
                    {
                        startDate.op_Assign(periodStart);
                    }
                    index = this.PeriodComboBox.SelectedIndex;
                    using (VDate periodEnd = new VDate(this.mFromPeriodStringList.GetObject(ref index).EndDate))
                    {
                        endDate.op_Assign(periodEnd);
                    }
                    this.TransactionDateField.SetDate(new VDate(startDate));
                    this.ReferenceDateField.SetDate(new VDate(startDate));
                    VString displayDate;
                    using (VString separator = new VString(" - "))
                    {
                        displayDate = new VString(startDate.ToString() + separator + endDate.ToString());
                    }
                    using (displayDate)
                    {
                        this.DateLabel.Text = displayDate.ToString();
                    }
                }
            }

        }

        #region Windows Coding
        /// <summary> 
        /// Required method for Windows Design support - 
        /// do not edit the contents of this method with the code editor
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TSelectYearAndAreaDlg));
            this.Panel1 = new VarCom10.TVPanel();
            this.VLabel2 = new VarCom10.TVLabel();
            this.PlanVariantsVLabel = new VarCom10.TVLabel();
            this.VLabel3 = new VarCom10.TVLabel();
            this.VLabel4 = new VarCom10.TVLabel();
            this.DateLabel = new VarCom10.TVLabel();
            this.VLabel5 = new VarCom10.TVLabel();
            this.VLabel6 = new VarCom10.TVLabel();
            this.VLabel7 = new VarCom10.TVLabel();
            this.VLabel8 = new VarCom10.TVLabel();
            this.VLabel9 = new VarCom10.TVLabel();
            this.VComboBoxAreas = new VarCom10.TVComboBox();
            this.VComboBoxYears = new VarCom10.TVComboBox();
            this.PlanVariantsVComboBox = new VarCom10.TVComboBox();
            this.PeriodComboBox = new VarCom10.TVComboBox();
            this.TransactionDateField = new VarCom10.TVDateField();
            this.ReferenceDateField = new VarCom10.TVDateField();
            this.RefNoEdit = new VarCom10.TVEdit();
            this.SeqNoEdit = new VarCom10.TVEdit();
            this.NoteEdit = new VarCom10.TVEdit();
            this.Panel2 = new VarCom10.TVPanel();
            this.VLabel1 = new VarCom10.TVLabel();
            this.Cancel_Button = new System.Windows.Forms.Button();
            this.OkButton = new System.Windows.Forms.Button();
            this.VTranslator1 = new VarCom10.TVTranslator();
            this.Panel1.SuspendLayout();
            this.Panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // Panel1
            // 
            this.Panel1.Controls.Add(this.VLabel2);
            this.Panel1.Controls.Add(this.PlanVariantsVLabel);
            this.Panel1.Controls.Add(this.VLabel3);
            this.Panel1.Controls.Add(this.VLabel4);
            this.Panel1.Controls.Add(this.DateLabel);
            this.Panel1.Controls.Add(this.VLabel5);
            this.Panel1.Controls.Add(this.VLabel6);
            this.Panel1.Controls.Add(this.VLabel7);
            this.Panel1.Controls.Add(this.VLabel8);
            this.Panel1.Controls.Add(this.VLabel9);
            this.Panel1.Controls.Add(this.VComboBoxAreas);
            this.Panel1.Controls.Add(this.VComboBoxYears);
            this.Panel1.Controls.Add(this.PlanVariantsVComboBox);
            this.Panel1.Controls.Add(this.PeriodComboBox);
            this.Panel1.Controls.Add(this.TransactionDateField);
            this.Panel1.Controls.Add(this.ReferenceDateField);
            this.Panel1.Controls.Add(this.RefNoEdit);
            this.Panel1.Controls.Add(this.SeqNoEdit);
            this.Panel1.Controls.Add(this.NoteEdit);
            this.Panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel1.Location = new System.Drawing.Point(0, 0);
            this.Panel1.Name = "Panel1";
            this.Panel1.ShouldTranslate = true;
            this.Panel1.Size = new System.Drawing.Size(534, 165);
            this.Panel1.TabIndex = 0;
            // 
            // VLabel2
            // 
            this.VLabel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.VLabel2.AutoTruncate = false;
            this.VLabel2.CheckBox = null;
            this.VLabel2.FocusControl = null;
            this.VLabel2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VLabel2.Location = new System.Drawing.Point(286, 96);
            this.VLabel2.Margin = new System.Windows.Forms.Padding(0);
            this.VLabel2.Name = "VLabel2";
            this.VLabel2.Size = new System.Drawing.Size(72, 13);
            this.VLabel2.TabIndex = 1;
            this.VLabel2.Text = "Costing Area";
            this.VLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // PlanVariantsVLabel
            // 
            this.PlanVariantsVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.PlanVariantsVLabel.AutoTruncate = false;
            this.PlanVariantsVLabel.CheckBox = null;
            this.PlanVariantsVLabel.FocusControl = null;
            this.PlanVariantsVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PlanVariantsVLabel.Location = new System.Drawing.Point(286, 119);
            this.PlanVariantsVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.PlanVariantsVLabel.Name = "PlanVariantsVLabel";
            this.PlanVariantsVLabel.Size = new System.Drawing.Size(72, 13);
            this.PlanVariantsVLabel.TabIndex = 2;
            this.PlanVariantsVLabel.Text = "Plan Variants";
            this.PlanVariantsVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // VLabel3
            // 
            this.VLabel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.VLabel3.AutoTruncate = false;
            this.VLabel3.CheckBox = null;
            this.VLabel3.FocusControl = null;
            this.VLabel3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VLabel3.Location = new System.Drawing.Point(287, 20);
            this.VLabel3.Margin = new System.Windows.Forms.Padding(0);
            this.VLabel3.Name = "VLabel3";
            this.VLabel3.Size = new System.Drawing.Size(71, 13);
            this.VLabel3.TabIndex = 3;
            this.VLabel3.Text = "Costing Year";
            this.VLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // VLabel4
            // 
            this.VLabel4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.VLabel4.AutoTruncate = false;
            this.VLabel4.CheckBox = null;
            this.VLabel4.FocusControl = null;
            this.VLabel4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VLabel4.Location = new System.Drawing.Point(318, 43);
            this.VLabel4.Margin = new System.Windows.Forms.Padding(0);
            this.VLabel4.Name = "VLabel4";
            this.VLabel4.Size = new System.Drawing.Size(40, 13);
            this.VLabel4.TabIndex = 4;
            this.VLabel4.Text = "Period";
            this.VLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.VLabel4.Visible = false;
            // 
            // DateLabel
            // 
            this.DateLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.DateLabel.AutoTruncate = false;
            this.DateLabel.CheckBox = null;
            this.DateLabel.FocusControl = null;
            this.DateLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DateLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.DateLabel.Location = new System.Drawing.Point(426, 64);
            this.DateLabel.Margin = new System.Windows.Forms.Padding(0);
            this.DateLabel.Name = "DateLabel";
            this.DateLabel.Size = new System.Drawing.Size(79, 13);
            this.DateLabel.TabIndex = 5;
            this.DateLabel.Text = "Date of Period";
            this.DateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.DateLabel.Visible = false;
            // 
            // VLabel5
            // 
            this.VLabel5.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.VLabel5.AutoTruncate = false;
            this.VLabel5.CheckBox = null;
            this.VLabel5.FocusControl = null;
            this.VLabel5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VLabel5.Location = new System.Drawing.Point(21, 21);
            this.VLabel5.Margin = new System.Windows.Forms.Padding(0);
            this.VLabel5.Name = "VLabel5";
            this.VLabel5.Size = new System.Drawing.Size(89, 13);
            this.VLabel5.TabIndex = 6;
            this.VLabel5.Text = "TransactionDate";
            this.VLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // VLabel6
            // 
            this.VLabel6.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.VLabel6.AutoTruncate = false;
            this.VLabel6.CheckBox = null;
            this.VLabel6.FocusControl = null;
            this.VLabel6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VLabel6.Location = new System.Drawing.Point(27, 46);
            this.VLabel6.Margin = new System.Windows.Forms.Padding(0);
            this.VLabel6.Name = "VLabel6";
            this.VLabel6.Size = new System.Drawing.Size(83, 13);
            this.VLabel6.TabIndex = 7;
            this.VLabel6.Text = "ReferenceDate";
            this.VLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // VLabel7
            // 
            this.VLabel7.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.VLabel7.AutoTruncate = false;
            this.VLabel7.CheckBox = null;
            this.VLabel7.FocusControl = null;
            this.VLabel7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VLabel7.Location = new System.Drawing.Point(13, 70);
            this.VLabel7.Margin = new System.Windows.Forms.Padding(0);
            this.VLabel7.Name = "VLabel7";
            this.VLabel7.Size = new System.Drawing.Size(97, 13);
            this.VLabel7.TabIndex = 8;
            this.VLabel7.Text = "ReferenceNumber";
            this.VLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // VLabel8
            // 
            this.VLabel8.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.VLabel8.AutoTruncate = false;
            this.VLabel8.CheckBox = null;
            this.VLabel8.FocusControl = null;
            this.VLabel8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VLabel8.Location = new System.Drawing.Point(16, 94);
            this.VLabel8.Margin = new System.Windows.Forms.Padding(0);
            this.VLabel8.Name = "VLabel8";
            this.VLabel8.Size = new System.Drawing.Size(94, 13);
            this.VLabel8.TabIndex = 9;
            this.VLabel8.Text = "SequenceNumber";
            this.VLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // VLabel9
            // 
            this.VLabel9.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.VLabel9.AutoTruncate = false;
            this.VLabel9.CheckBox = null;
            this.VLabel9.FocusControl = null;
            this.VLabel9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VLabel9.Location = new System.Drawing.Point(77, 118);
            this.VLabel9.Margin = new System.Windows.Forms.Padding(0);
            this.VLabel9.Name = "VLabel9";
            this.VLabel9.Size = new System.Drawing.Size(33, 13);
            this.VLabel9.TabIndex = 10;
            this.VLabel9.Text = "Note";
            this.VLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // VComboBoxAreas
            // 
            this.VComboBoxAreas.AdditionalColor = System.Drawing.SystemColors.Info;
            this.VComboBoxAreas.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.VComboBoxAreas.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.VComboBoxAreas.Delimiter = '|';
            this.VComboBoxAreas.DropDownColumns = 1;
            this.VComboBoxAreas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.VComboBoxAreas.ItemHeight = 13;
            this.VComboBoxAreas.ItemIndex = -1;
            this.VComboBoxAreas.LicenseCode = null;
            this.VComboBoxAreas.Location = new System.Drawing.Point(363, 92);
            this.VComboBoxAreas.Name = "VComboBoxAreas";
            this.VComboBoxAreas.Required = false;
            this.VComboBoxAreas.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.VComboBoxAreas.Size = new System.Drawing.Size(145, 21);
            this.VComboBoxAreas.TabIndex = 0;
            this.VComboBoxAreas.VItems = null;
            this.VComboBoxAreas.SelectionChangeCommitted += new System.EventHandler(this.VComboBoxAreasChange);
            // 
            // VComboBoxYears
            // 
            this.VComboBoxYears.AdditionalColor = System.Drawing.SystemColors.Info;
            this.VComboBoxYears.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.VComboBoxYears.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.VComboBoxYears.Delimiter = '|';
            this.VComboBoxYears.DropDownColumns = 1;
            this.VComboBoxYears.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.VComboBoxYears.Enabled = false;
            this.VComboBoxYears.ItemHeight = 13;
            this.VComboBoxYears.ItemIndex = -1;
            this.VComboBoxYears.LicenseCode = null;
            this.VComboBoxYears.Location = new System.Drawing.Point(363, 17);
            this.VComboBoxYears.Name = "VComboBoxYears";
            this.VComboBoxYears.Required = false;
            this.VComboBoxYears.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.VComboBoxYears.Size = new System.Drawing.Size(145, 21);
            this.VComboBoxYears.TabIndex = 1;
            this.VComboBoxYears.VItems = null;
            this.VComboBoxYears.SelectionChangeCommitted += new System.EventHandler(this.VComboBoxYearsChange);
            // 
            // PlanVariantsVComboBox
            // 
            this.PlanVariantsVComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
            this.PlanVariantsVComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.PlanVariantsVComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.PlanVariantsVComboBox.Delimiter = '|';
            this.PlanVariantsVComboBox.DropDownColumns = 1;
            this.PlanVariantsVComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PlanVariantsVComboBox.ItemHeight = 13;
            this.PlanVariantsVComboBox.ItemIndex = -1;
            this.PlanVariantsVComboBox.LicenseCode = null;
            this.PlanVariantsVComboBox.Location = new System.Drawing.Point(363, 115);
            this.PlanVariantsVComboBox.Name = "PlanVariantsVComboBox";
            this.PlanVariantsVComboBox.Required = false;
            this.PlanVariantsVComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.PlanVariantsVComboBox.Size = new System.Drawing.Size(145, 21);
            this.PlanVariantsVComboBox.TabIndex = 2;
            this.PlanVariantsVComboBox.VItems = null;
            // 
            // PeriodComboBox
            // 
            this.PeriodComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
            this.PeriodComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.PeriodComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.PeriodComboBox.Delimiter = '|';
            this.PeriodComboBox.DropDownColumns = 1;
            this.PeriodComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PeriodComboBox.ItemHeight = 13;
            this.PeriodComboBox.ItemIndex = -1;
            this.PeriodComboBox.LicenseCode = null;
            this.PeriodComboBox.Location = new System.Drawing.Point(363, 40);
            this.PeriodComboBox.Name = "PeriodComboBox";
            this.PeriodComboBox.Required = false;
            this.PeriodComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.PeriodComboBox.Size = new System.Drawing.Size(145, 21);
            this.PeriodComboBox.TabIndex = 3;
            this.PeriodComboBox.Visible = false;
            this.PeriodComboBox.VItems = null;
            this.PeriodComboBox.SelectionChangeCommitted += new System.EventHandler(this.PeriodComboBoxChange);
            // 
            // TransactionDateField
            // 
            this.TransactionDateField.Location = new System.Drawing.Point(115, 17);
            this.TransactionDateField.Name = "TransactionDateField";
            this.TransactionDateField.Required = false;
            this.TransactionDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.TransactionDateField.Size = new System.Drawing.Size(143, 21);
            this.TransactionDateField.TabIndex = 4;
            this.TransactionDateField.Leave += new System.EventHandler(this.TransactionDateFieldExit);
            // 
            // ReferenceDateField
            // 
            this.ReferenceDateField.Location = new System.Drawing.Point(115, 42);
            this.ReferenceDateField.Name = "ReferenceDateField";
            this.ReferenceDateField.Required = false;
            this.ReferenceDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.ReferenceDateField.Size = new System.Drawing.Size(143, 21);
            this.ReferenceDateField.TabIndex = 5;
            this.ReferenceDateField.Leave += new System.EventHandler(this.TransactionDateFieldExit);
            // 
            // RefNoEdit
            // 
            this.RefNoEdit.Location = new System.Drawing.Point(115, 66);
            this.RefNoEdit.Name = "RefNoEdit";
            this.RefNoEdit.Required = false;
            this.RefNoEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.RefNoEdit.Size = new System.Drawing.Size(143, 21);
            this.RefNoEdit.TabIndex = 6;
            // 
            // SeqNoEdit
            // 
            this.SeqNoEdit.Location = new System.Drawing.Point(115, 90);
            this.SeqNoEdit.Name = "SeqNoEdit";
            this.SeqNoEdit.Required = false;
            this.SeqNoEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.SeqNoEdit.Size = new System.Drawing.Size(143, 21);
            this.SeqNoEdit.TabIndex = 7;
            // 
            // NoteEdit
            // 
            this.NoteEdit.Location = new System.Drawing.Point(115, 114);
            this.NoteEdit.Name = "NoteEdit";
            this.NoteEdit.Required = false;
            this.NoteEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.NoteEdit.Size = new System.Drawing.Size(143, 21);
            this.NoteEdit.TabIndex = 8;
            // 
            // Panel2
            // 
            this.Panel2.Controls.Add(this.VLabel1);
            this.Panel2.Controls.Add(this.Cancel_Button);
            this.Panel2.Controls.Add(this.OkButton);
            this.Panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Panel2.Location = new System.Drawing.Point(0, 165);
            this.Panel2.Name = "Panel2";
            this.Panel2.ShouldTranslate = true;
            this.Panel2.Size = new System.Drawing.Size(534, 66);
            this.Panel2.TabIndex = 1;
            // 
            // VLabel1
            // 
            this.VLabel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.VLabel1.AutoTruncate = false;
            this.VLabel1.CheckBox = null;
            this.VLabel1.FocusControl = null;
            this.VLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VLabel1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.VLabel1.Location = new System.Drawing.Point(26, 33);
            this.VLabel1.Margin = new System.Windows.Forms.Padding(0);
            this.VLabel1.Name = "VLabel1";
            this.VLabel1.Size = new System.Drawing.Size(117, 13);
            this.VLabel1.TabIndex = 1;
            this.VLabel1.Text = "Copy selected Datas ?";
            this.VLabel1.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // Cancel_Button
            // 
            this.Cancel_Button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Cancel_Button.Location = new System.Drawing.Point(448, 29);
            this.Cancel_Button.Name = "CancelButton";
            this.Cancel_Button.Size = new System.Drawing.Size(75, 25);
            this.Cancel_Button.TabIndex = 1;
            this.Cancel_Button.Text = "Cancel";
            // 
            // OkButton
            // 
            this.OkButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OkButton.Location = new System.Drawing.Point(363, 29);
            this.OkButton.Name = "OkButton";
            this.OkButton.Size = new System.Drawing.Size(75, 25);
            this.OkButton.TabIndex = 0;
            this.OkButton.Text = "OK";
            this.OkButton.Click += new System.EventHandler(this.OkButtonClick);
            // 
            // VTranslator1
            // 
            this.VTranslator1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("VTranslator1.BackgroundImage")));
            this.VTranslator1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.VTranslator1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.VTranslator1.DifferentParent = null;
            this.VTranslator1.Location = new System.Drawing.Point(268, 4);
            this.VTranslator1.MaximumSize = new System.Drawing.Size(26, 26);
            this.VTranslator1.MinimumSize = new System.Drawing.Size(26, 26);
            this.VTranslator1.Module = "SelectYearAndAreaDlg";
            this.VTranslator1.Name = "VTranslator1";
            this.VTranslator1.ParentControl = this;
            this.VTranslator1.Size = new System.Drawing.Size(26, 26);
            this.VTranslator1.TabIndex = 2;
            // 
            // TSelectYearAndAreaDlg
            // 
            this.AcceptButton = this.OkButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.CancelButton = this.Cancel_Button;
            this.ClientSize = new System.Drawing.Size(534, 231);
            this.Controls.Add(this.Panel1);
            this.Controls.Add(this.Panel2);
            this.Controls.Add(this.VTranslator1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.ID = "SelectYearAndAreaDlg";
            this.Location = new System.Drawing.Point(495, 263);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TSelectYearAndAreaDlg";
            this.ShowInTaskbar = false;
            this.Text = "Copy Transactions";
            this.Shown += new System.EventHandler(this.TntFormShow);
            this.Panel1.ResumeLayout(false);
            this.Panel1.PerformLayout();
            this.Panel2.ResumeLayout(false);
            this.Panel2.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        #region Event handling

        private void TntFormShow(object Sender, EventArgs e)
        {
            if (this.TransactionDateField.CanFocus)
                this.TransactionDateField.SetFocus();
        }

        private void OkButtonClick(object Sender, EventArgs e)
        {
            this.TransactionDateFieldExit(Sender, e);
        }

        private void TransactionDateFieldExit(object Sender, EventArgs e)
        {
            VDate transactionDate = this.TransactionDateField.GetVDate();
            CostingYear year = CostingYear.GetCostingYearForDate(this.mCompany, transactionDate.ToDateTime());
            this.VComboBoxYears.SelectedIndex = this.mYears.GetIndex(year);
            if (this.VComboBoxYears.SelectedIndex >= 0)
                this.VComboBoxYearsChange(Sender, e);
            if (!CostingYear.IsValidDate(this.mCompany, transactionDate.ToDateTime()))
            {
                TVMessageDialog.MessageDlg(this.mMessageList.Strings[0], System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxButtons.OK, 0);
                this.DialogResult = System.Windows.Forms.DialogResult.None;
                this.TransactionDateField.SetFocus();
            }
        }

        private void PeriodComboBoxChange(object Sender, EventArgs e)
        {
            this.DisplayPeriodDate();
        }

        private void VComboBoxYearsChange(object Sender, EventArgs e)
        {
            if (this.mPlanVariants != null)
            {
                this.mPlanVariants.Dispose();
            }
            int index = this.VComboBoxYears.SelectedIndex;
            this.mPlanVariants = new CostingStringLists.PlanVariantStringList(this.mCompany, this.mYears.GetObject(ref index));
            this.PlanVariantsVComboBox.VItems = this.mPlanVariants;
            this.PlanVariantsVComboBox.SelectedIndex = this.mPlanVariants.Count > 0 ? 0 : -1;
            this.FillFromPeriodsComboBox();
        }

        private void VComboBoxAreasChange(object Sender, EventArgs e)
        {
            if (this.mAreas.GetEnum(this.VComboBoxAreas.SelectedIndex) == CostingAreaTypeEnum.PLAN)
                this.PlanVariantsVComboBox.Visible = true;
            else
                this.PlanVariantsVComboBox.Visible = false;
            this.PlanVariantsVLabel.Visible = this.PlanVariantsVComboBox.Visible;
        }

        #endregion

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    this.DisposeMembers();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
                base.Dispose(false);

        }
    }
}
