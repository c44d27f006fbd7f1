/*
 * Shows one selected account from the data source as a read-only detail view in a frame: its
 * personnel number and name, an optional error message, a Dxag section with its contact block, and
 * a grid with one row per Dxkk record. Initialize takes the selected business object, stores its
 * account, looks up the advice for that account and keeps its Dxag record and Dxkk list in fields,
 * then calls FillData. FillData copies those fields into the frame's controls and resizes the
 * panels to fit the content. Printing uses the print helper set in the constructor and a callback
 * from Eau.PrintEauAccount. Dispose detaches the state from the frame and releases the list before
 * the base is disposed.
 */
using System;
using BaseWrapper;
using PReportsWrapper;
using VarCom10;

namespace VEau
{
    public class EauDetailState : VDetailState<EauInformation, EmptyData>
    {
        /// <summary>
        /// Frame whose controls FillData writes. Initialize points the frame's state at this
        /// object, and Clear resets it to null.
        /// </summary>
        private TVEauDetailFrame mFrame;
        private EauController mController;
        /// <summary>
        /// Account of the selected business object, set in Initialize before the advice lookup.
        /// FillData dereferences it without a null check.
        /// </summary>
        private PReportsWrapper.EauAccount mEauAccount;
        /// <summary>
        /// Dxag record from the advice. It is null before Initialize and after a failed lookup.
        /// </summary>
        private PReportsWrapper.EauDxag mEauDxag;
        /// <summary>
        /// Dxkk records from the advice. Null or empty hides the grid section, and Clear releases
        /// the list by reference through NetHelpers.delVec.
        /// </summary>
        private System.Collections.Generic.List<PReportsWrapper.EauDxkk> mEauDxkks;

        /// <summary>
        /// Id returned by GetId. It is a public static field that is not readonly.
        /// </summary>
        public static string STATE_ID = "EauDetailState";

        /// <summary>
        /// All data fields start out null, so FillData can only show something after Initialize has
        /// loaded them.
        /// </summary>
        public EauDetailState(TVEauDetailFrame frame, EauController controller, DataSource<EauInformation, EmptyData> dataSource)
            : base(controller, dataSource)
        {
            mFrame = frame;
            mController = controller;
            mEauAccount = null;
            mEauDxag = null;
            mEauDxkks = null;

            try
            {
                // If creating the print helper throws, the caller never receives the object and
                // can't dispose it. The catch block therefore disposes the already-built base part
                // and rethrows the same exception.
                SetPrintHelper(new VPrintHelper(this, mDocumentController));
            }
            catch
            {
                // This calls base.Dispose directly instead of this class's override, so Clear is
                // skipped while the object is only half constructed.
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Detaches this state from the frame and releases the Dxkk list. Only the explicit Dispose
        /// path calls it.
        /// </summary>
        private void Clear()
        {
            mFrame.SetState(null);
            NetHelpers.delVec(ref mEauDxkks);
        }

        /// <summary>
        /// Fills the frame section by section: the header, the error message, the Dxag block, the
        /// Dxag contact block and the Dxkk grid. A VException from any getter stops the remaining
        /// sections and is shown to the user.
        /// </summary>
        public override void FillData()
        {
            // The guard is created on the controller and disposed when the block is left,
            // including when an exception propagates.
            using (Guard guard = new Guard(mController))
            {
                try
                {
                    // PersonnelNumber/description
                    mFrame.PersonnelNumberVNumberField.SetInt(mEauAccount.GetPersonnelNumber());
                    // The name is shown as "surname, first name".
                    mFrame.DescriptionVEdit.Text = mEauAccount.GetSurName() + ", " + mEauAccount.GetFirstName();

                    // error message
                    if (mEauAccount.GetErrorMessage().Length > 0)
                    {
                        mFrame.ErrorMessageVMemo.Text = mEauAccount.GetErrorMessage();

                        // Row is the line holding the last character, and the Length check above
                        // guarantees that index is at least 0. Each further line adds 13 to a base
                        // of 21. For example, row 2 gives 2*13+21=47 for the memo and 47+68=115
                        // for the top panel.
                        int row = mFrame.ErrorMessageVMemo.GetLineFromCharIndex(mFrame.ErrorMessageVMemo.Text.Length - 1);
                        int newHeight = row * 13 + 21;

                        mFrame.ErrorMessageVMemo.Height = newHeight;
                        mFrame.TopVPanel.Height = newHeight + 68;
                        mFrame.ErrorMessageVLabel.Visible = true;
                        mFrame.ErrorMessageVMemo.Visible = true;
                    }
                    else
                    {
                        // Without a message the top panel keeps only its 68-unit base, the same
                        // amount added to the memo height above.
                        mFrame.TopVPanel.Height = 68;
                        mFrame.ErrorMessageVLabel.Visible = false;
                        mFrame.ErrorMessageVMemo.Visible = false;
                    }

                    // EauDxag: a failed advice lookup in Initialize leaves it null, and its
                    // section is then hidden like the insurer section below.
                    mFrame.EauDxagVPanel.Visible = mEauDxag != null;
                    if (mEauDxag != null)
                    {
                        mFrame.KennungDxagVEdit.Text = mEauDxag.GetKennung();
                        mFrame.DxagVersionnrVNumberField.SetInt(mEauDxag.GetVersionsnr());
                        mFrame.BbnrabsenderDxagVEdit.Text = mEauDxag.GetBbnrabsender();
                        mFrame.BbnrempfaengerDxagVEdit.Text = mEauDxag.GetBbnrempfaenger();
                        mFrame.CreatedOnDxagVEdit.Text = mEauDxag.GetDatumerstellung();
                        mFrame.VersicherungsnrDxagVEdit.Text = mEauDxag.GetVsnr();
                        mFrame.BbnrverursacherVEdit.Text = mEauDxag.GetBbnrverursacher();
                        mFrame.AzVerursacherDxagVEdit.Text = mEauDxag.GetAzvu();
                        mFrame.GeschlechtDxagVEdit.Text = mEauDxag.GetGeschlecht();
                        mFrame.VornameDxagVEdit.Text = mEauDxag.GetVorname();
                        mFrame.FamiliennameDxagVEdit.Text = mEauDxag.GetFamilienname();
                        mFrame.GebnameDxagVEdit.Text = mEauDxag.GetGebname();
                        mFrame.GebortDxagVEdit.Text = mEauDxag.GetGebort();
                        mFrame.GebdatumDxagVDateField.SetDate(mEauDxag.GetGebdatum());
                        mFrame.StornoDxagVEdit.Text = mEauDxag.GetKennzstorno();
                        mFrame.DatensatzIdDxagVEdit.Text = mEauDxag.GetDatensatzid();
                        mFrame.DatensatzIdUrsprungDxagVEdit.Text = mEauDxag.GetDatensatzidursprung();
                        mFrame.AuabagDxagVDateField.SetDate(mEauDxag.GetAuabag());
                    }

                    // EauDxagDbap
                    if (mEauDxag != null && mEauDxag.HasEauDbap())
                    {
                        mFrame.EauDxagDbapVPanel.Visible = true;
                        EauDbap dbap = mEauDxag.GetEauDbap();
                        mFrame.KennungDxagDbapVEdit.Text = dbap.GetKennung();
                        mFrame.GeschlechtDxagDbapVEdit.Text = dbap.GetAnredeap();
                        mFrame.FamiliennameDxagDbapVEdit.Text = dbap.GetNameap();
                        mFrame.TelefonDxagDbapVEdit.Text = dbap.GetTelefonap();
                        mFrame.FaxDxagDbapVEdit.Text = dbap.GetFaxap();
                        mFrame.EmailDxagDbapVEdit.Text = dbap.GetEmailap();
                        mFrame.Name1DxagDbapVEdit.Text = dbap.GetName1();
                        mFrame.Name2DxagDbapVEdit.Text = dbap.GetName2();
                        mFrame.Name3DxagDbapVEdit.Text = dbap.GetName3();
                        mFrame.PlzDxagDbapVEdit.Text = dbap.GetPlz();
                        mFrame.OrtDxagDbapVEdit.Text = dbap.GetOrt();
                        mFrame.StrasseDxagDbapVEdit.Text = dbap.GetStrasse();
                        mFrame.HausnrDxagDbapVEdit.Text = dbap.GetHausnr();
                    }
                    else
                    {
                        mFrame.KennungDxagDbapVEdit.Text = "";
                        mFrame.EauDxagDbapVPanel.Visible = false;
                        mFrame.GeschlechtDxagDbapVEdit.Text = "";
                        mFrame.FamiliennameDxagDbapVEdit.Text = "";
                        mFrame.TelefonDxagDbapVEdit.Text = "";
                        mFrame.FaxDxagDbapVEdit.Text = "";
                        mFrame.EmailDxagDbapVEdit.Text = "";
                        mFrame.Name1DxagDbapVEdit.Text = "";
                        mFrame.Name2DxagDbapVEdit.Text = "";
                        mFrame.Name3DxagDbapVEdit.Text = "";
                        mFrame.PlzDxagDbapVEdit.Text = "";
                        mFrame.OrtDxagDbapVEdit.Text = "";
                        mFrame.StrasseDxagDbapVEdit.Text = "";
                        mFrame.HausnrDxagDbapVEdit.Text = "";
                    }

                    // EauDxkk
                    mFrame.EauDxkkDbapVGrid.Empty();
                    if (mEauDxkks == null || mEauDxkks.Count == 0)
                    {
                        mFrame.ThirdVPanel.Visible = false;
                        mFrame.EauDxkkDbapVPanel.Visible = false;
                    }
                    else
                    {
                        mFrame.ThirdVPanel.Visible = true;
                        // The id and version fields are taken from the first record only, even
                        // when there are more.
                        mFrame.KennungDbkkVEdit.Text = mEauDxkks[0].GetKennung();
                        mFrame.DbkkVersionnrVNumberField.SetInt(mEauDxkks[0].GetVersionsnr());

                        // initial height of EauDxkkDbapVPanel
                        mFrame.EauDxkkDbapVPanel.Height = 305;
                        mFrame.EauDxkkDbapVPanel.Visible = true;

                        for (int i = 0; i < mEauDxkks.Count; i++)
                        {
                            EauDxkk dxkk = mEauDxkks[i];
                            if (i > 0)
                            {
                                // add an additional row for every further EauDxkk
                                mFrame.EauDxkkDbapVGrid.AppendRow();
                                mFrame.EauDxkkDbapVPanel.Height = mFrame.EauDxkkDbapVPanel.Height + 22;
                            }

                            // The first argument is the column (0 to 34) and the second is the
                            // row, which matches the record's position in the list.
                            mFrame.EauDxkkDbapVGrid.SetCellValue(0, i, dxkk.GetMessage());
                            mFrame.EauDxkkDbapVGrid.SetCellValue(1, i, dxkk.GetDatumerstellung());
                            mFrame.EauDxkkDbapVGrid.SetCellValue(2, i, dxkk.GetKennzstorno());
                            mFrame.EauDxkkDbapVGrid.SetCellValue(3, i, dxkk.GetBbnrabsender());
                            mFrame.EauDxkkDbapVGrid.SetCellValue(4, i, dxkk.GetBbnrempfaenger());
                            mFrame.EauDxkkDbapVGrid.SetCellValue(5, i, dxkk.GetBbnrverursacher());
                            mFrame.EauDxkkDbapVGrid.SetCellValue(6, i, dxkk.GetBbnrabrechnungsstelle());
                            mFrame.EauDxkkDbapVGrid.SetCellValue(7, i, dxkk.GetDatensatzid());
                            mFrame.EauDxkkDbapVGrid.SetCellValue(8, i, dxkk.GetDatensatzidursprung());
                            mFrame.EauDxkkDbapVGrid.SetCellValue(9, i, dxkk.GetAzvu());
                            mFrame.EauDxkkDbapVGrid.SetCellValue(10, i, dxkk.GetFamilienname());
                            mFrame.EauDxkkDbapVGrid.SetCellValue(11, i, dxkk.GetVorname());
                            mFrame.EauDxkkDbapVGrid.SetCellValue(12, i, dxkk.GetVsnr());
                            mFrame.EauDxkkDbapVGrid.SetCellValue(13, i, dxkk.GetAuabag());
                            mFrame.EauDxkkDbapVGrid.SetCellValue(14, i, dxkk.GetAuabkk());
                            mFrame.EauDxkkDbapVGrid.SetCellValue(15, i, dxkk.GetAubisvoraussicht());
                            mFrame.EauDxkkDbapVGrid.SetCellValue(16, i, dxkk.GetAubistatsaechlich());
                            mFrame.EauDxkkDbapVGrid.SetCellValue(17, i, dxkk.GetFestgestelltam());

                            int index;
                            // An empty flag maps to entry 0 and a numeric flag maps to its own
                            // value. Values above 9 are capped at 10, so "3" reads Strings[3] and
                            // "12" reads Strings[10], and the list needs at least 11 entries.
                            // Convert.ToInt32 throws FormatException on non-numeric text, which is
                            // not a VException and leaves the method.
                            if (string.IsNullOrEmpty(dxkk.GetKzaktuelleau()))
                            {
                                index = 0;
                            }
                            else
                            {
                                index = Convert.ToInt32(dxkk.GetKzaktuelleau());
                                if (index > 9)
                                {
                                    index = 10;
                                }
                            }
                            mFrame.EauDxkkDbapVGrid.SetCellValue(18, i, mController.GetKzAktuelleAUStringList().Strings[index]);

                            mFrame.EauDxkkDbapVGrid.SetCellValue(19, i, dxkk.GetArbeitsunfall());
                            mFrame.EauDxkkDbapVGrid.SetCellValue(20, i, dxkk.GetDarztzugewiesen());
                            mFrame.EauDxkkDbapVGrid.SetCellValue(21, i, dxkk.GetSonstigerunfall());
                            mFrame.EauDxkkDbapVGrid.SetCellValue(22, i, dxkk.GetStationab());
                            mFrame.EauDxkkDbapVGrid.SetCellValue(23, i, dxkk.GetStationbis());

                            string nachweisart;
                            // Any value other than 1, including 0, is shown as a follow-up
                            // certificate.
                            if (dxkk.GetNachweisart() == 1)
                            {
                                nachweisart = "1 - Erstnachweis";
                            }
                            else
                            {
                                nachweisart = "2 - Folgenachweis";
                            }
                            mFrame.EauDxkkDbapVGrid.SetCellValue(24, i, nachweisart);

                            if (dxkk.HasEauDbap())
                            {
                                // This is the same record as dxkk.
                                EauDbap dbap = mEauDxkks[i].GetEauDbap();
                                mFrame.EauDxkkDbapVGrid.SetCellValue(25, i, dbap.GetAnredeap());
                                mFrame.EauDxkkDbapVGrid.SetCellValue(26, i, dbap.GetNameap());
                                mFrame.EauDxkkDbapVGrid.SetCellValue(27, i, dbap.GetTelefonap());
                                mFrame.EauDxkkDbapVGrid.SetCellValue(28, i, dbap.GetFaxap());
                                mFrame.EauDxkkDbapVGrid.SetCellValue(29, i, dbap.GetEmailap());
                                // The three name parts are joined with no separator into one cell.
                                mFrame.EauDxkkDbapVGrid.SetCellValue(30, i, dbap.GetName1() + dbap.GetName2() + dbap.GetName3());
                                mFrame.EauDxkkDbapVGrid.SetCellValue(31, i, dbap.GetPlz());
                                mFrame.EauDxkkDbapVGrid.SetCellValue(32, i, dbap.GetOrt());
                                mFrame.EauDxkkDbapVGrid.SetCellValue(33, i, dbap.GetStrasse());
                                mFrame.EauDxkkDbapVGrid.SetCellValue(34, i, dbap.GetHausnr());
                            }
                            else
                            {
                                // Rows without contact data get blank cells in columns 25 to 34.
                                mFrame.EauDxkkDbapVGrid.SetCellValue(25, i, "");
                                mFrame.EauDxkkDbapVGrid.SetCellValue(26, i, "");
                                mFrame.EauDxkkDbapVGrid.SetCellValue(27, i, "");
                                mFrame.EauDxkkDbapVGrid.SetCellValue(28, i, "");
                                mFrame.EauDxkkDbapVGrid.SetCellValue(29, i, "");
                                mFrame.EauDxkkDbapVGrid.SetCellValue(30, i, "");
                                mFrame.EauDxkkDbapVGrid.SetCellValue(31, i, "");
                                mFrame.EauDxkkDbapVGrid.SetCellValue(32, i, "");
                                mFrame.EauDxkkDbapVGrid.SetCellValue(33, i, "");
                                mFrame.EauDxkkDbapVGrid.SetCellValue(34, i, "");
                            }
                        }
                    }
                }
                catch (VException exception)
                {
                    // Only VException is caught here. Any other exception, including one from a
                    // null account, propagates to the caller.
                    mDocumentController.ShowException(exception);
                }
            }
        }

        /// <summary>
        /// Nothing is copied from the frame back into mBo.
        /// </summary>
        public override void RetrieveData()
        {
            // the bo doesn't change anything
            return;
        }

        /// <summary>
        /// Loads the selected object, fills the frame and refreshes the controller's actions, in
        /// that order.
        /// </summary>
        public override void Initialize()
        {
            EauAdvice advice = null;

            // The frame is pointed at this state before any of its fields are filled.
            mFrame.SetState(this);
            mBo = mDataSource.GetSelected();
            mDocumentController.SetBoInterface(mBo);
            // The account is stored outside the try block, so FillData still has it when the
            // advice lookup fails.
            mEauAccount = mBo.GetEauAccount();
            try
            {
                // If this lookup throws, mEauDxag and mEauDxkks are null, and FillData is still
                // called afterwards. Its null-tolerant checks exist for that path.
                advice = Eau.GetEauAdvice(mBo.GetEauAccount().GetObjectID());
                mEauDxag = advice.GetEauDxag();
                mEauDxkks = advice.GetEauDxkks();
            }
            catch (VException exception)
            {
                // Both fields are reset because GetEauDxag may already have assigned mEauDxag
                // before GetEauDxkks threw. Resetting them avoids a half-loaded state.
                mEauDxag = null;
                mEauDxkks = null;
                mDocumentController.ShowException(exception);
            }

            // FillData runs even after a failed lookup and hides the Dxag and Dxkk sections in
            // that case.
            FillData();
            // Actions are updated only after the data is loaded, so they reflect the new state.
            mController.UpdateActions();
        }

        public override string GetId()
        {
            return STATE_ID;
        }

        /// <summary>
        /// Builds the print callback from the current company's id and the business object's id. On
        /// a VException it shows the error and returns null, so callers must handle a null result.
        /// </summary>
        public override VPrintCallback GetPrintCallback()
        {
            try
            {
                return Eau.PrintEauAccount(mController.GetCurrentCompany().ObjectID, mBo.GetObjectID());
            }
            catch (VException e)
            {
                mController.ShowException(e);
            }
            return null;
        }

        public override bool IsPrintable()
        {
            // Printing is allowed only for the current, valid state and only while the print-stop
            // action is not enabled.
            if (IsCurrentState() && IsValid() && !IsPrintStopActionEnabled())
            {
                return true;
            }
            return false;
        }

        public override void Print()
        {
            base.Print();
            // Actions are recomputed after printing so their enabled state follows the print run.
            mController.UpdateActions();
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool explicitCall)
        {
            // The explicit path runs Clear and puts base.Dispose(true) in finally, so the base is
            // disposed even if Clear throws. The finalizer path skips Clear and does not touch the
            // frame or the list.
            if (explicitCall)
            {
                try
                {
                    Clear();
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
