/*
 * Loads report records for the current company into a grid, filtered by period, employee, advice
 * state and extra filter fields, and runs actions on the selected rows. Reload(bool) queries
 * PReportsWrapper.Eau into mBos. FillAndSelect then steps the shared cursor mPos over every
 * record, and FillData writes the row at mPos. Delete, succession, retry, cancel and reject each
 * send the company ID and the selected account to the service, then reload. While
 * AufbauEauTabSheet is active, initializing, reloading and printing go to the employments state,
 * which SetEmploymentCBListState must supply first.
 */
namespace VEau
{
    public class EauListState : VarCom10.VListState<PReportsWrapper.EauInformation, VarCom10.EmptyData>
    {
        /// <summary>
        /// Supplies the current company, the display string lists and UpdateActions.
        /// </summary>
        public EauController mController;
        
        private TVEauListFrame mFrame;
        
        private VarCom10.DataSource<PReportsWrapper.EauInformation, VarCom10.EmptyData> mDataSource;
        
        private VarCom10.TTntStringList mStringList;
        
        /// <summary>
        /// Null until SetEmploymentCBListState runs. Initialize, Reload, Print, IsPrintable and
        /// CompanySelectionChanged call it without a null check.
        /// </summary>
        private EauEmploymentCBListState mEauEmploymentCBListState;
        
        private PReportsWrapper.EauInformation mEauInformation;
        
        /// <summary>
        /// Null means no employee filter, and Reload then passes an empty object ID. It is set only
        /// by SearchEmployee and cleared by ClearEmployee.
        /// </summary>
        private PersonnelBosEEWrapper.EmployeeShort mEmployee;
        
        /// <summary>
        /// Overwritten by every FillData call, so after FillAndSelect it holds the account of the
        /// last filled row.
        /// </summary>
        private PReportsWrapper.EauAccount mEauAccount;
        
        private string mOidPlant;
        
        /// <summary>
        /// Returned by GetId to identify this state.
        /// </summary>
        public static string STATE_ID = "EauListState";
        
        /// <summary>
        /// The list of the frame's reports tab, over the frame's grid; it is its own data source (the
        /// detail shows its selected record). Its messages are registered with the frame's translator;
        /// the employments tab's state is handed over by SetEmploymentCBListState.
        /// </summary>
        public EauListState(TVEauListFrame frame, EauController controller) : base(controller, frame.Grid)
        {
            this.mFrame = frame;
            this.mController = controller;
            this.mDataSource = this;
            this.mEauInformation = null;
            this.mOidPlant = "";
            // The order of these Add calls fixes each message's index. GetNoDateMessage reads
            // index 2, so inserting a message earlier would change which text it shows.
            this.mStringList = new VarCom10.TTntStringList();
            this.mStringList.Add("Es ist keine Meldung ausgewählt.");
            this.mStringList.Add("Das Datum 'von' liegt nach dem Datum 'bis'.");
            this.mStringList.Add("Bitte geben Sie ein gültiges Datum ein.");
            this.GetTranslator().Register(this.mStringList, "EauListMessages");
        }
        
        /// <summary>
        /// Detaches this state from the frame and the grid before disposing the string list. Only
        /// the explicit Dispose path calls it.
        /// </summary>
        private void Clear()
        {
            this.mFrame.SetState(null);
            this.mGrid.SetState(null);
            if ((this.mStringList != null))
            {
                this.mStringList.Dispose();
            }
        }
        
        /// <summary>
        /// Attaches this state to the frame and grid first, so their events reach it. When the
        /// employments tab is active, all further work goes to that tab's state.
        /// </summary>
        public override void Initialize()
        {
            this.mFrame.SetState(this);
            this.mGrid.SetState(this);
            if ((this.mFrame.VPageControl1.ActivePage == this.mFrame.AufbauEauTabSheet))
            {
                this.mEauEmploymentCBListState.Initialize();
            }
            else
            {
                // A missing or empty list is loaded. Otherwise only the row at mPos is rewritten
                // by FillData.
                if (((this.mBos == null) 
                            || (this.mBos.Count == 0)))
                {
                    this.Load();
                }
                else
                {
                    this.FillData();
                }
                if (!IsValid())
                {
                    // -1 marks that no row is selected, and the detail gets an empty interface so
                    // it shows no record.
                    this.mPos = -1;
                    this.mDocumentController.SetBoInterface(new BaseWrapper.EmptyBoInterface());
                }
                else
                {
                    this.mDocumentController.SetBoInterface(this.GetSelected());
                }
                // The filter fields are reset after the data step, so they show the defaults
                // whatever filter produced the loaded rows.
                this.ClearFilterFields();
                // Limits the extended filter panel to the current company.
                this.mFrame.EmployeeExtendedFilterPanel.SetCompany(this.mController.GetCurrentCompany().ObjectID);
                this.mDocumentController.UpdateActions();
            }
        }
        
        /// <summary>
        /// Writes one grid row, the row at mPos, from the record GetSelected returns. The cell
        /// columns 0 to 21 used here must match the column numbers in GridGetCellFormatter.
        /// </summary>
        public override void FillData()
        {
            PReportsWrapper.EauInformation item = null;
            int auKzaktuelleau = 0;
            string auNachweisart = "";
            // Editing is switched off before cells are written; GridIsCellEditable also refuses
            // every cell.
            this.mGrid.EditorMode = false;
            if (!IsValid())
            {
                return;
            }
            // The guard wraps the document controller while the cells are written. The finally
            // block disposes it even if a getter throws.
            VarCom10.Guard guard = new VarCom10.Guard(this.mDocumentController);
            try
            {
                item = this.GetSelected();
                this.mEauAccount = item.GetEauAccount();
                this.mGrid.SetCellValue(0, this.mPos, this.mEauAccount.GetPersonnelNumber());
                this.mGrid.SetCellValue(1, this.mPos, (this.mEauAccount.GetSurName() + (", " + this.mEauAccount.GetFirstName())));
                this.mGrid.SetCellValue(2, this.mPos, PForms.PHelper.ConvertCreatedOnStringToVDate(this.mEauAccount.GetCreatedOn()));
                this.mGrid.SetCellValue(3, this.mPos, this.mEauAccount.GetInsuranceNo());
                this.mGrid.SetCellValue(4, this.mPos, item.GetDxagAuabag());
                this.mGrid.SetCellValue(5, this.mPos, item.GetAuabkk());
                this.mGrid.SetCellValue(6, this.mPos, item.GetAubisvoraussicht());
                this.mGrid.SetCellValue(7, this.mPos, item.GetAubistatsaechlich());
                this.mGrid.SetCellValue(8, this.mPos, item.GetStationab());
                this.mGrid.SetCellValue(9, this.mPos, item.GetStationbis());
                // An empty flag maps to index 0. A numeric flag is capped at 10, so "3" gives
                // index 3 and "12" gives index 10, keeping the lookup below within indices 0 to
                // 10. Non-numeric text makes Convert.ToInt32 throw a FormatException, which
                // nothing here catches.
                if (string.IsNullOrEmpty(item.GetKzaktuelleau()))
                {
                    auKzaktuelleau = 0;
                }
                else
                {
                    auKzaktuelleau = System.Convert.ToInt32(item.GetKzaktuelleau());
                    if ((auKzaktuelleau > 9))
                    {
                        auKzaktuelleau = 10;
                    }
                }
                this.mGrid.SetCellValue(10, this.mPos, this.mController.GetKzAktuelleAUStringList().Strings[auKzaktuelleau]);
                this.mGrid.SetCellValue(11, this.mPos, item.GetArbeitsunfall());
                this.mGrid.SetCellValue(12, this.mPos, item.GetDarztzugewiesen());
                this.mGrid.SetCellValue(13, this.mPos, item.GetSonstigerunfall());
                // Only the value 1 gets the first-proof label. Every other value, including 0,
                // gets the follow-up label.
                if ((item.GetNachweisart() == 1))
                {
                    auNachweisart = "1 - Erstnachweis";
                }
                else
                {
                    auNachweisart = "2 - Folgenachweis";
                }
                this.mGrid.SetCellValue(14, this.mPos, auNachweisart);
                // The account's integer advice state is cast to the enum and looked up in the
                // controller's string list.
                this.mGrid.SetCellValue(15, this.mPos, this.mController.GetAdviceStateEauEnumStringList().GetString((PReportsWrapper.AdviceStateEauEnum)this.mEauAccount.GetAdviceState()));
                this.mGrid.SetCellValue(16, this.mPos, this.mEauAccount.GetAbsentTimeChanged());
                this.mGrid.SetCellValue(17, this.mPos, this.mEauAccount.GetCurrentFileNumber());
                this.mGrid.SetCellValue(18, this.mPos, this.mEauAccount.GetCanceled());
                this.mGrid.SetCellValue(19, this.mPos, item.GetDxkkKennzstorno());
                this.mGrid.SetCellValue(20, this.mPos, this.mEauAccount.GetErrorMessage());
                this.mGrid.SetCellValue(21, this.mPos, item.GetUebernahmehinweis());
            }
            finally
            {
                guard.Dispose();
            }
        }
        
        /// <summary>
        /// Empty: no cell is editable, so the grid holds no edits to read back.
        /// </summary>
        public override void RetrieveData()
        {
        }
        
        /// <summary>
        /// Deletes the distinct accounts of all rows that have any selected cell, in one service
        /// call, after ShouldDelete confirms. The list is reloaded only after a successful delete;
        /// a refusal or an exception returns early.
        /// </summary>
        public override void Delete()
        {
            System.Collections.Generic.List<PReportsWrapper.EauAccount> accounts = null;
            if (!IsDeleteable())
            {
                return;
            }
            // The accounts are collected before the confirmation dialog opens, so the selection at
            // the time of the command is what gets deleted.
            accounts = this.GetMultiSelectedBos();
            try
            {
                this.SetAskDelete(true);
                if (!this.ShouldDelete())
                {
                    return;
                }
                PReportsWrapper.Eau.DeleteEauAccounts(this.mController.GetCurrentCompany().ObjectID, accounts);
            }
            catch (BaseWrapper.VException exception)
            {
                this.mDocumentController.ShowException(exception);
                return;
            }
            this.SetAskDelete(false);
            this.Reload();
        }
        
        public override bool GridIsCellEditable(int column, int row)
        {
            return false;
        }
        
        public override bool IsCompanySelectable()
        {
            return true;
        }
        
        public override VarCom10.TVTranslator GetTranslator()
        {
            return this.mFrame.VTranslator1;
        }
        
        public override string GetId()
        {
            return STATE_ID;
        }
        
        /// <summary>
        /// Rebuilds the grid from mBos. With no records it returns at once and leaves the grid as
        /// it is.
        /// </summary>
        public void FillAndSelect()
        {
            if ((this.mBos.Count == 0))
            {
                return;
            }
            this.mGrid.Empty();
            for (this.mPos = 0; (this.mPos < this.mBos.Count); this.mPos = (this.mPos + 1))
            {
                // Row 0 is written without AppendRow, and each later record appends a row first.
                // Three records therefore give two appends, and row i matches mBos[i].
                if ((this.mPos > 0))
                {
                    this.mGrid.AppendRow();
                }
                this.FillData();
            }
            // The loop leaves mPos equal to the record count, so it is reset here to select the
            // first row.
            if ((this.mBos.Count == 0))
            {
                this.mPos = -1;
            }
            else
            {
                this.mPos = 0;
            }
            this.mController.UpdateActions();
            // Focus moves to the grid only while this state is the current one. The row is
            // selected either way.
            if (this.IsCurrentState())
            {
                this.mGrid.Focus();
            }
            this.mGrid.SelectRow(this.mPos);
        }
        
        /// <summary>
        /// Picks a formatter by column: 0 gets the int-detail formatter, 2 and 4 to 9 get the date
        /// formatter, 16 gets the bool formatter, 17 gets the int formatter, and all other columns
        /// get null. New formatter instances are created on every call.
        /// </summary>
        public override VarCom10.VCellFormatter GridGetCellFormatter(int col, int row)
        {
            VarCom10.VDateCellFormatter dateFormatter = new VarCom10.VDateCellFormatter();
            VarCom10.VIntDetailCellFormatter intDetailFormatter = new VarCom10.VIntDetailCellFormatter();
            VarCom10.VBoolCellFormatter boolFormatter = new VarCom10.VBoolCellFormatter();
            VarCom10.VIntCellFormatter intFormatter = new VarCom10.VIntCellFormatter();
            switch (col)
            {
                case 0:
                    return intDetailFormatter;
                case 2:
                case 4:
                case 5:
                case 6:
                case 7:
                case 8:
                case 9:
                    return dateFormatter;
                case 16:
                    return boolFormatter;
                case 17:
                    return intFormatter;
            }
            return null;
        }
        
        public override bool IsCreateable()
        {
            return false;
        }
        
        /// <summary>
        /// Always false on the employments tab. On the reports tab it follows IsValid.
        /// </summary>
        public override bool IsDeleteable()
        {
            bool Result = false;
            if ((this.mFrame.VPageControl1.ActivePage == this.mFrame.AufbauEauTabSheet))
            {
                Result = false;
            }
            else
            {
                Result = this.IsValid();
            }
            return Result;
        }
        
        /// <summary>
        /// Clears the records before querying. If the query throws, the exception is shown and the
        /// method returns before FillAndSelect, leaving mBos cleared.
        /// </summary>
        public void Reload(bool refreshStatus)
        {
            string oidEmployee = "";
            this.ClearBos();
            try
            {
                if ((this.mEmployee == null))
                {
                    oidEmployee = "";
                }
                else
                {
                    oidEmployee = this.mEmployee.GetObjectID();
                }
                // The advice-state filter is the combo index minus one. The default index 0
                // therefore sends -1, and index 3 sends 2. refreshStatus is passed through
                // unchanged; Reload() always passes false.
                this.mBos = PReportsWrapper.Eau.GetEauInformations(this.mController.GetCurrentCompany().ObjectID, oidEmployee, this.mFrame.ValidFromVDateField.GetVDate(), this.mFrame.ValidUntilVDateField.GetVDate(), 0, (this.mFrame.AdviceStateEauVComboBox.SelectedIndex - 1), this.mFrame.EmployeeExtendedFilterPanel.GetFilter(), this.mFrame.OnlyWithPeriodVCheckBox.Checked, refreshStatus);
            }
            catch (BaseWrapper.VException exception)
            {
                this.mDocumentController.ShowException(exception);
                return;
            }
            this.FillAndSelect();
            this.UpdateActions();
        }
        
        /// <summary>
        /// Reloads whichever tab is active: the employments state there, or this list without a
        /// status refresh.
        /// </summary>
        public override void Reload()
        {
            if ((this.mFrame.VPageControl1.ActivePage == this.mFrame.AufbauEauTabSheet))
            {
                this.mEauEmploymentCBListState.Reload();
            }
            else
            {
                this.Reload(false);
            }
        }
        
        /// <summary>
        /// Always delegates to the employments state. IsPrintable reports true only while that tab
        /// is active and that state agrees.
        /// </summary>
        public override void Print()
        {
            this.mEauEmploymentCBListState.Print();
        }
        
        public override bool IsPrintable()
        {
            bool Result = false;
            if ((this.mFrame.VPageControl1.ActivePage == this.mFrame.AufbauEauTabSheet))
            {
                Result = this.mEauEmploymentCBListState.IsPrintable();
            }
            else
            {
                Result = false;
            }
            return Result;
        }
        
        /// <summary>
        /// Drops the loaded records, resets the filters and the employee, scopes the extended
        /// filter panel to the new company and passes the change on to the employments state. No
        /// reload happens here.
        /// </summary>
        public override void CompanySelectionChanged(int index)
        {
            this.ClearBos();
            this.ClearFilterFields();
            this.ClearEmployee();
            this.mFrame.EmployeeExtendedFilterPanel.SetCompany(this.mController.GetCurrentCompany().ObjectID);
            this.mEauEmploymentCBListState.CompanySelectionChanged(index);
            this.mDocumentController.UpdateActions();
        }
        
        /// <summary>
        /// Scans every data row and column, mapping data indices to cell indices, and takes a row's
        /// account when any of its cells is selected. Accounts are compared by ObjectID, so a row
        /// with three selected cells yields one account. Grid row i is read as mBos[i], which
        /// relies on the row order FillAndSelect builds.
        /// </summary>
        public System.Collections.Generic.List<PReportsWrapper.EauAccount> GetMultiSelectedBos()
        {
            System.Collections.Generic.List<PReportsWrapper.EauAccount> accounts = null;
            int gridRows = 0;
            int gridColumns = 0;
            bool found = false;
            accounts = new System.Collections.Generic.List<PReportsWrapper.EauAccount>();
            for (gridRows = 0; (gridRows < this.mGrid.GetRowCount()); gridRows = (gridRows + 1))
            {
                for (gridColumns = 0; (gridColumns < this.mGrid.GetColumnCount()); gridColumns = (gridColumns + 1))
                {
                    if (this.mGrid.SelectedCells.Contains(this.mGrid[this.mGrid.DataToCellColumnIndex(gridColumns), this.mGrid.DataToCellRowIndex(gridRows)]))
                    {
                        found = false;
                        foreach (PReportsWrapper.EauAccount account in accounts)
                        {
                            if ((account.GetObjectID()
                                        == this.mBos[gridRows].GetEauAccount().GetObjectID()))
                            {
                                found = true;
                                break;
                            }
                        }
                        if (!found)
                        {
                            accounts.Add(this.mBos[gridRows].GetEauAccount());
                        }
                    }
                }
            }
            return accounts;
        }
        
        /// <summary>
        /// Writes no grid data. It asks whether the selected report should be set to rejected.
        /// </summary>
        public override void Save()
        {
            this.SetAccountRejected();
        }
        
        /// <summary>
        /// True only on the reports tab, with at least one record whose selected account is in the
        /// ReplyReceived state. The null and empty checks come first, so GetSelected is never
        /// reached on an empty list.
        /// </summary>
        public override bool IsSaveable()
        {
            bool Result = false;
            if ((this.mFrame.VPageControl1.ActivePage == this.mFrame.MeldungenTabSheet))
            {
                if (((((this.mBos == null) 
                                || (this.mBos.Count == 0)) 
                            || (this.GetSelected().GetEauAccount().GetAdviceState() != (int)PReportsWrapper.AdviceStateEauEnum.ReplyReceived))))
                {
                    Result = false;
                }
                else
                {
                    Result = true;
                }
            }
            else
            {
                Result = false;
            }
            return Result;
        }
        
        /// <summary>
        /// Shows the message registered third in the constructor, at index 2.
        /// </summary>
        public void GetNoDateMessage()
        {
            VarCom10.TVMessageDialog.ShowMessage(this.mStringList.Strings[2]);
        }
        
        public void SetEmploymentCBListState(VEau.EauEmploymentCBListState state)
        {
            this.mEauEmploymentCBListState = state;
        }
        
        /// <summary>
        /// Clears both edit fields and the employee, so the next reload is not filtered by
        /// employee.
        /// </summary>
        public void ClearEmployee()
        {
            this.mFrame.PersNumberVEditPanel.Text = "";
            this.mFrame.SurnameVEdit.Text = "";
            this.mEmployee = null;
        }
        
        /// <summary>
        /// Opens the employee search for the current company. On OK the root of the chosen entry
        /// becomes the filter employee; any other result clears it. The form is disposed only after
        /// its selection has been read. The edit fields are then set from mEmployee.
        /// </summary>
        public void SearchEmployee(string pnr, string surname, bool mustShow)
        {
            PForms.TVEmployeeSearchForm searchEmployeeForm = new PForms.TVEmployeeSearchForm();
            searchEmployeeForm.ShowEmployees(mustShow, this.mController.GetCurrentCompany().ObjectID, pnr, surname);
            if ((searchEmployeeForm.DialogResult == System.Windows.Forms.DialogResult.OK))
            {
                this.mEmployee = searchEmployeeForm.GetSelected().GetRoot();
            }
            else
            {
                this.ClearEmployee();
            }
            searchEmployeeForm.Dispose();
            if ((this.mEmployee == null))
            {
                this.mFrame.PersNumberVEditPanel.Text = "";
                this.mFrame.SurnameVEdit.Text = "";
            }
            else
            {
                this.mFrame.PersNumberVEditPanel.Text = System.Convert.ToString(this.mEmployee.GetPersonnelNumber());
                this.mFrame.SurnameVEdit.Text = this.mEmployee.GetSurname();
            }
        }
        
        /// <summary>
        /// Refuses when more than one grid cell is selected. Because cells are counted, two cells
        /// in the same row also refuse. On success the list reloads; a service exception is shown
        /// instead.
        /// </summary>
        public void CreateSuccessionEauData()
        {
            if (this.AreMultiSelectedBos())
            {
                VarCom10.TVMessageDialog.MessageDlg("Es kann nur für einen Datensatz eine Folgeanforderung erzeugt werden. Ändern Sie bitte Ihre Auswahl!", System.Windows.Forms.MessageBoxIcon.Information, System.Windows.Forms.MessageBoxButtons.OK, 0);
                return;
            }
            try
            {
                PReportsWrapper.Eau.CreateSuccessionEauData(this.mController.GetCurrentCompany().ObjectID, this.GetSelected().GetEauAccount().GetObjectID());
                this.Reload();
            }
            catch (BaseWrapper.VException exception)
            {
                this.mDocumentController.ShowException(exception);
            }
        }
        
        /// <summary>
        /// Same single-selection check, service call and reload as CreateSuccessionEauData, for the
        /// selected account's retry request.
        /// </summary>
        public void RetryRequest()
        {
            if (this.AreMultiSelectedBos())
            {
                VarCom10.TVMessageDialog.MessageDlg("Es kann nur für einen Datensatz ein Erstabruf erneut ausgeführt werden. Ändern Sie bitte Ihre Auswahl!", System.Windows.Forms.MessageBoxIcon.Information, System.Windows.Forms.MessageBoxButtons.OK, 0);
                return;
            }
            try
            {
                PReportsWrapper.Eau.RetryRequest(this.mController.GetCurrentCompany().ObjectID, this.GetSelected().GetEauAccount().GetObjectID());
                this.Reload();
            }
            catch (BaseWrapper.VException exception)
            {
                this.mDocumentController.ShowException(exception);
            }
        }
        
        /// <summary>
        /// Stops on a multi-cell selection, then needs an explicit Yes. Any other answer returns
        /// without calling the service. The reload follows only a successful cancel.
        /// </summary>
        public void CancelEauAccount()
        {
            System.Windows.Forms.DialogResult answer;
            if (this.AreMultiSelectedBos())
            {
                VarCom10.TVMessageDialog.MessageDlg("Es kann nur ein Datensatz zur Stornierung ausgewählt werden. Ändern Sie bitte Ihre Auswahl!", System.Windows.Forms.MessageBoxIcon.Information, System.Windows.Forms.MessageBoxButtons.OK, 0);
                return;
            }
            answer = VarCom10.TVMessageDialog.MessageDlg("Eine Stornierung ist nur zulässig, sofern die Anfrage nicht abzugeben war oder unzutreffende Angaben enthielt. \n\nWollen Sie die Anfrage stornieren?", System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxButtons.YesNo, 0);
            if ((answer != System.Windows.Forms.DialogResult.Yes))
            {
                return;
            }
            try
            {
                PReportsWrapper.Eau.CancelEauAccount(this.mController.GetCurrentCompany().ObjectID, this.GetSelected().GetEauAccount().GetObjectID());
            }
            catch (BaseWrapper.VException exception)
            {
                this.mDocumentController.ShowException(exception);
                return;
            }
            this.Reload();
        }
        
        /// <summary>
        /// True on the reports tab whenever at least one record is loaded. The selected record's
        /// state is not checked.
        /// </summary>
        public bool IsStornable()
        {
            bool Result = false;
            if ((this.mFrame.VPageControl1.ActivePage == this.mFrame.MeldungenTabSheet))
            {
                if (((this.mBos == null) 
                            || (this.mBos.Count == 0)))
                {
                    Result = false;
                }
                else
                {
                    Result = true;
                }
            }
            else
            {
                Result = false;
            }
            return Result;
        }
        
        /// <summary>
        /// The default period is the current calendar month, from its first day to its last. The
        /// chosen employee is dropped with its fields, so no hidden employee narrows the next reload.
        /// </summary>
        public void ClearFilterFields()
        {
            BaseWrapper.VDate dt = null;
            this.ClearEmployee();
            dt = new BaseWrapper.VDate();
            this.mFrame.ValidFromVDateField.SetDate(dt.GetFirstDayOfMonth());
            this.mFrame.ValidUntilVDateField.SetDate(dt.GetLastDayOfMonth());
            this.mFrame.EmployeeExtendedFilterPanel.ClearFilterFields();
            // Index 0 is what makes Reload send -1 as the advice-state filter.
            this.mFrame.AdviceStateEauVComboBox.SelectedIndex = 0;
            this.mFrame.OnlyWithPeriodVCheckBox.Checked = false;
        }
        
        /// <summary>
        /// Expands or collapses the top panel. Collapsing also clears the extended filter fields,
        /// so fields that are hidden cannot narrow the next reload.
        /// </summary>
        public void ManageMoreFilterView()
        {
            if (this.mFrame.MoreFilterVCheckBox.Checked)
            {
                this.mFrame.TopPanel.Height = 221;
            }
            else
            {
                this.mFrame.EmployeeExtendedFilterPanel.ClearFilterFields();
                this.mFrame.TopPanel.Height = 93;
            }
        }
        
        /// <summary>
        /// On Yes, sends the selected account with a new, empty EauAdvice to SetEauData, then
        /// reloads without a status refresh. On No nothing changes. A service exception is shown
        /// and the reload is skipped.
        /// </summary>
        internal void SetAccountRejected()
        {
            System.Windows.Forms.DialogResult res;
            res = VarCom10.TVMessageDialog.MessageDlg("Wollen Sie für die ausgewählte Meldung den Meldestatus auf \'abgelehnt\' setzen?", System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxButtons.YesNo, 0);
            if ((res == System.Windows.Forms.DialogResult.Yes))
            {
                try
                {
                    PReportsWrapper.Eau.SetEauData(this.mController.GetCurrentCompany().ObjectID, this.GetSelected().GetEauAccount(), new PReportsWrapper.EauAdvice());
                }
                catch (BaseWrapper.VException exception)
                {
                    this.mDocumentController.ShowException(exception);
                    return;
                }
                this.Reload(false);
            }
        }
        
        /// <summary>
        /// Counts the selected cells over all data rows and columns and returns true for two or
        /// more. One row with two selected cells counts 2 and returns true.
        /// </summary>
        private bool AreMultiSelectedBos()
        {
            int gridRows = 0;
            int gridColumns = 0;
            int counter = 0;
            for (gridRows = 0; (gridRows < this.mGrid.GetRowCount()); gridRows = (gridRows + 1))
            {
                for (gridColumns = 0; (gridColumns < this.mGrid.GetColumnCount()); gridColumns = (gridColumns + 1))
                {
                    if (this.mGrid.SelectedCells.Contains(this.mGrid[this.mGrid.DataToCellColumnIndex(gridColumns), this.mGrid.DataToCellRowIndex(gridRows)]))
                    {
                        counter = (counter + 1);
                    }
                }
            }
            bool Result = false;
            if ((counter > 1))
            {
                Result = true;
            }
            else
            {
                Result = false;
            }
            return Result;
        }
        
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
        protected override void Dispose(bool explicitCall)
        {
            // On an explicit call, Clear runs first and the finally block still runs the base
            // Dispose if Clear throws. The finalizer path only calls the base, so no grid, frame
            // or string list is touched there.
            if (explicitCall)
            {
                try
                {
                    this.Clear();
                }
                finally
                {
                    base.Dispose(explicitCall);
                }
            }
            else
            {
                base.Dispose(explicitCall);
            }
        }
    }
}
