/*
 * Lists manual cost postings in a grid and lets the user post, delete and copy them. In batch mode
 * the list holds the postings of the batch selected in the parent sequence list. In search mode
 * CreateFilter builds a filter from the frame's search controls, and GetCallback uses it to fetch
 * the rows that FillData writes one at a time. The bulk actions Delete, PostAll and CopyData act
 * on the rows whose checkbox in column 0 is ticked, show progress and a count, and then reload the
 * list. Initialize must run before the search controls are used, because it binds frame and grid
 * to this state and loads the year, period, measure and cost type lists that the combo handlers
 * read. The cost centre, cost unit and cost type pickers keep their choices in the from/to fields
 * and write the codes into the edit panels that CreateFilter reads later.
 */
namespace VManualPost
{
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.ExceptionServices;


using BaseWrapper;
using FrameworkWrapper;
using BasicCostingWrapper;

using CostingStringLists;
using CostingDialogs;

using FrameworkStringLists;
using VarCom10;

  ////Der Listenstatus.
public class ManualPostListState : NewCallbackListState< ActCostingTransaction, ActCostingTransactionCallback, EmptyData >
{
        /** Standard: Buchen statt Löschen */
        public bool mDefaultSave;
        /** Gibt an, ob Suchmodus aktiv ist. */
        public bool mSearchMode = false;
        /** Den GridHelper unserer rechten Seite. */
        public GridHelper mGridHelper = null;
        /** Der Kontroller accessen. */
        public ManualPostController mController = null;
        /** Das Dialogfenster. */
        private TSelectYearAndAreaDlg mDialog = null;
        /** Die von Kostenjahre. */
        private OpenCostingYearStringList mFromYears = null;
        /** Die bis Kostenjahre. */
        private OpenCostingYearStringList mToYears = null;
        /** Die von Perioden. */
        private CostingYearPeriodStringList mFromPeriodStringList = null;
        /** Die bis Perioden. */
        private CostingYearPeriodStringList mToPeriodStringList = null;
        /** Kostenartenliste. */
        private KostenartShortStringList mCostTypeShortStringList = null;
        /** Die von Messgrßenarten. */
        private MeasuresStringList mMeasuresFrom = null;
        /** Die bis Messgrßenarten. */
        private MeasuresStringList mMeasuresTo = null;
        /** Das von selektierte Kostencenterobjekt. */
        private CostCentreBase mCostCentreFrom = null;
        /** Das bis selektierte Kostencenterobjekt. */
        private CostCentreBase mCostCentreTo = null;
        /** Das von selektierte Kostentrgerobjekt. */
        private CostUnitShort mCostUnitFrom = null;
        /** Das bis selektierte Kostentrgerobjekt. */
        private CostUnitShort mCostUnitTo = null;
        /** Die Kostenträger. */
        private List<CostUnitShort> mCostUnits = null;
        /** Das von selektierte Kostenartenobjekt. */
        private CostTypeBaseShort mCostTypeFrom = null;
        /** Das bis selektierte Kostenartenobjekt. */
        private CostTypeBaseShort mCostTypeTo = null;
        // Dialog Cost Centers
        private TVSelectCostCentreBaseForm mSelectCostCentre = null; 
        // Dialog Cost Units
        private TVSearchCostUnitDialog mSearchCostUnitDialog = null; // Dialog-Objekt für die Suche nach Kostenträgern
        /** CostType-Dialog */
        private TSelectCCHierarchyForm mSelectCTDlg = null;
        /** Das Frame. */
        private TVManualPostListFrame mFrame = null;
        /** Die Status Auswahl. */
        private ActCostingStateEnumStringList mStateList = null;
        /** Die Meldungstexte. */
        private TTntStringList mMessages = null;
        /** Die User Auswahl. */
        private UserStringList mUserStringList = null;
        /** Manchmal muss mUserStringList gelöscht werden. */
        private bool mDeleteUser = false;
        /** Referenz auf die Parentsequenz. */
        private ManualPostSequenceListState mParent = null;
        /** Die Währung. */
        private CurrencyStringList mCurrencies = null;
        /** Die Bereiche (Planung, Istdaten, usw.) im Suchfilter. */
        private AreaTypeStringList mAreaTypes = null;
        /** Die Planvarianten im Suchfilter. */
        private PlanVariantStringList mPlanVariants = null; 

        /// <summary>
        /// Returned by GetId as the identifier of this list state.
        /// </summary>
        public static string STATE_ID = "ManualPostListState";

        /** Die Meldungstexte in dieser Reihenfolge (die Plausis und die Aktionen lesen sie nach Index). */
        private static readonly string[] MESSAGES = {
            "Cost centre to must not be lower than cost centre from!",
            "Cost unit to must not be lower than cost unit from!",
            "To must not be lower than from!",
            "Amount to must not be lower than amount from!",
            "Cost type to must not be lower than cost type from!",
            "Quantity to must not be lower than quantity from!",
            "Date to must not be before date from!",
            "Reference date to must not be before reference date from!",
            "Delete the selected postings?",
            "Deleting postings",
            "Number of postings: ",
            "Post the selected postings?",
            "Posting",
            "Postings copied",
            "Copying postings",
            "Unfinished postings were not copied!" };

        /** Die Währungen der Firma (für die Währungsspalte). */
        private CostingCurrencyStringList mCurrencyObjects = null;
        /** Die Firma von mCurrencyObjects. */
        private string mCurrencyCompany = null;

        /**
         * Der Listenstatus auf dem Grid seines Frames: Auswahlhelfer, die Listen des Suchfilters,
         * der Kostenträgerdialog und die Meldungen (erst gefüllt, dann beim Translator registriert).
         * @param frame Das Frame.
         * @param controller Der Kontroller.
         * @param parent Die Stapelliste.
         */
        public ManualPostListState(TVManualPostListFrame frame, ManualPostController controller, ManualPostSequenceListState parent)
            : base(controller, frame.Grid)
        {
            // The frame must be set first, because GetTranslator reads the frame's translator and
            // the registration calls below use it.
            mFrame = frame;
            mController = controller;
            mParent = parent;
            // Save sets this back to true after every call, so a caller that wants a save without
            // finishing the posting must clear it before each Save.
            mDefaultSave = true;
            mGridHelper = new GridHelper(frame.Grid);
            mStateList = new ActCostingStateEnumStringList();
            mUserStringList = new UserStringList();
            // This flag lets ReleaseResources dispose the user list, since it was created here.
            mDeleteUser = true;
            mCurrencies = new CurrencyStringList();
            mAreaTypes = new AreaTypeStringList();
            // This is only a first list for the current company; FillAreaTypes disposes it and
            // builds a new one on each call.
            mPlanVariants = new PlanVariantStringList(controller.GetCurrentCompany(), new CostingYear());
            mCostUnits = new List<CostUnitShort>();
            mSearchCostUnitDialog = new TVSearchCostUnitDialog();
            mMessages = new TTntStringList();
            // The list is filled in the order of MESSAGES so the indexes match: 0 to 7 go to the
            // order checks, 8 and 9 to Delete, 10 is the prefix for every count message, 11 and 12
            // go to PostAll, and 14 and 15 go to CopyData.
            foreach (string message in MESSAGES)
                mMessages.Add(message);
            // Registration hands these lists to the frame's translator, and TranslationStarted
            // later rebuilds the combo boxes from them.
            GetTranslator().Register(mMessages, "MessageList");
            GetTranslator().Register(mStateList, "StateList");
            GetTranslator().Register(mUserStringList, "UserList");
            GetTranslator().Register(mAreaTypes, "AreaTypes");
        }

        /**
         * Füllt die Zeile mPos mit der Buchung: Auswahl, Belegdatum, Buchungsdatum, Beleg- und
         * Laufnummer, Betrag, Währung, Status, Kostenarten, Bereich, Planvariante, Anzahl der
         * Aufteilungen, fertig, Stapel, Beschreibung.
         */
        public override void FillData()
        {
            // Writes the current posting (GetSelected) into grid row mPos, one column per field,
            // matching the formats that GridGetFormat sets.
            ActCostingTransaction bo = null;

            // Without a valid selection there is no posting to show, so the row is left as it is.
            if (!IsValid())
                return;

            bo = GetSelected();
            // Each refill clears the row's checkbox, and that checkbox is the mark Delete, PostAll
            // and CopyData read.
            mGrid.SetCellValue(0, mPos, false);
            mGrid.SetCellValue(1, mPos, bo.TransactionDate);
            mGrid.SetCellValue(2, mPos, bo.DocumentDate);
            mGrid.SetCellValue(3, mPos, bo.ReferenceNumber);
            mGrid.SetCellValue(4, mPos, bo.SequenceNumber);
            mGrid.SetCellValue(5, mPos, bo.Amount);
            mGrid.SetCellValue(6, mPos, CurrencyCode(bo.OidCurrency));
            // The state text sits one entry after the enum value, because the same list fills
            // StateComboBox, whose index CreateFilter passes on as the state. Example: enum value
            // 0 shows entry 1.
            mGrid.SetCellValue(7, mPos, mStateList.Strings[(int)bo.ActCostingStateEnumObject + 1]);
            mGrid.SetCellValue(8, mPos, CostTypeCodes(bo.ActCostingObject));
            // The area text is looked up at the enum value itself, with no offset.
            mGrid.SetCellValue(9, mPos, mAreaTypes.Strings[(int)bo.CostingAreaTypeEnumObject]);
            mGrid.SetCellValue(10, mPos, PlanVariantText(bo.OidPlanVariant));
            // Shows the number of distribution lines of the posting.
            mGrid.SetCellValue(11, mPos, bo.ActCostingObject.Lines.Count);
            // The finished column is the opposite of IsUnfinished.
            mGrid.SetCellValue(12, mPos, !bo.IsUnfinished);
            mGrid.SetCellValue(13, mPos, bo.OidBatchIndex);
            mGrid.SetCellValue(14, mPos, bo.Description);
        }

        /** Der Code der Währung. */
        private string CurrencyCode(string oid)
        {
            // Returns the code of the currency with this OID from a list cached per company, or an
            // empty string when the OID is not in that list.
            string company = mController.GetCurrentCompany().ObjectID;

            // The cached list is rebuilt only on the first call or after the current company has
            // changed. Example: rows of company A reuse one list, and the first row after
            // switching to B builds a new one.
            if (mCurrencyObjects == null || mCurrencyCompany != company)
            {
                mCurrencyObjects = new CostingCurrencyStringList(company, false, false);
                mCurrencyCompany = company;
            }
            int index = mCurrencyObjects.IndexOfObject(oid);
            return index < 0 ? "" : mCurrencyObjects.Strings[index];
        }

        /** Die Codes der Kostenarten der Aufteilung (jede einmal). */
        private static string CostTypeCodes(ActCosting act)
        {
            // Collects the cost type codes of all distribution lines in line order and keeps each
            // code once. Example: lines with codes 4000, 4000, 4100 give "4000, 4100".
            List<string> codes = new List<string>();

            foreach (ActCostingLine line in act.Lines)
            {
                // A line whose cost type lookup throws a VException is skipped, so one bad line
                // does not stop the grid from filling.
                try
                {
                    string code = CostTypeBaseShort.GetCostTypeBaseShort(line.OidCostType).Code;
                    if (!codes.Contains(code))
                        codes.Add(code);
                }
                catch (VException)
                {
                }
            }
            // With no lines, or only skipped lines, the result is an empty string.
            return String.Join(", ", codes);
        }

        /** Der Text der Planvariante. */
        private string PlanVariantText(string oid)
        {
            // Looks the OID up in the plan variant list of the current company and returns an
            // empty string when it is not there, for example for non-plan postings.
            int index = mPlanVariants.IndexOfObject(oid);
            return index < 0 ? "" : mPlanVariants.Strings[index];
        }

        /**
         * Der Filter der Liste: im Stapelmodus die Buchungen des gewählten Stapels, im Suchmodus
         * die Felder des Suchfilters (die ClearFilterControls leert). Ein Bereich, dessen bis vor
         * dem von liegt, wird mit seiner Meldung abgelehnt (VException, die Liste bleibt leer).
         * @return Der ActCostingTransactionFilter.
         */
        protected override object CreateFilter()
        {
            // The filter is built anew on each call, so every field not set below keeps the
            // filter's default.
            ActCostingTransactionFilter filter = new ActCostingTransactionFilter();
            int index = 0;

            // In batch mode only the parent's batch index is set, and the search controls are
            // ignored.
            if (!mSearchMode)
            {
                filter.BatchIndex = mParent.GetBatchIndex();
                return filter;
            }

            // Each range is checked as soon as both ends are read; a VException from CheckOrder
            // stops the build, and the fields after it are not read.
            filter.FromDate = mFrame.FromDateField.ParseDate();
            filter.ToDate = mFrame.ToDateField.ParseDate();
            CheckOrder(filter.FromDate, filter.ToDate, 6);
            filter.ReferenceFromDate = mFrame.ReferenceFromDateField.ParseDate();
            filter.ReferenceToDate = mFrame.ReferenceToDateField.ParseDate();
            CheckOrder(filter.ReferenceFromDate, filter.ReferenceToDate, 7);

            // Entry 0 of each year combo means no year, so only an index above 0 selects a year.
            index = mFrame.YearFromVComboBox.SelectedIndex;
            CostingYear fromYear = (index > 0 && mFromYears != null) ? mFromYears.GetObject(ref index) : null;
            index = mFrame.YearToVComboBox.SelectedIndex;
            CostingYear toYear = (index > 0 && mToYears != null) ? mToYears.GetObject(ref index) : null;
            filter.FromYear = fromYear == null ? null : fromYear.ObjectID;
            filter.ToYear = toYear == null ? null : toYear.ObjectID;
            // Periods are used only when both years are chosen, which is also when ShowPeriodBoxes
            // shows the period boxes.
            if (fromYear != null && toYear != null)
            {
                filter.FromPeriod = PeriodOid(mFromPeriodStringList, mFrame.PeriodFromComboBox);
                filter.ToPeriod = PeriodOid(mToPeriodStringList, mFrame.PeriodToVComboBox);
            }

            // The raw combo index is passed on, which is the enum value plus one, as in FillData.
            filter.State = mFrame.StateComboBox.SelectedIndex;
            index = mFrame.UserComboBox.SelectedIndex;
            // With no user selected, or an index outside the list, the user code stays empty.
            filter.UserCode = (index >= 0 && index < mUserStringList.Count) ? mUserStringList.Strings[index] : "";
            filter.ReferenceNumberFrom = mFrame.ReferenceNumberFromEdit.Text.Trim();
            filter.SequenceNumberFrom = mFrame.SequenceNumberFromEdit.Text.Trim();

            // The area is resolved by the combo's text, not its index, because FillAreaTypes may
            // remove entries. Example: with standard costs but no plan variants, the combo holds
            // list entries 0 and 2, so the second item has combo index 1 but list index 2.
            index = mAreaTypes.Strings.IndexOf(mFrame.AreaTypeComboBox.Text);
            if (mFrame.AreaTypeComboBox.SelectedIndex >= 0 && index >= 0)
            {
                filter.Area = mAreaTypes.GetEnum(index);
                index = mFrame.PlanVariantComboBox.SelectedIndex;
                // A plan variant is set only for the PLAN area and only when one is selected.
                if (filter.Area == CostingAreaTypeEnum.PLAN && index >= 0 && mPlanVariants.Count > 0)
                    filter.OidPlanVariant = mPlanVariants.GetObject(ref index).ObjectID;
            }

            filter.CostTypeFrom = mFrame.CTFromVEditPanel.Text.Trim();
            filter.CostTypeSubFrom = mFrame.CTSubFromVComboBox.Text.Trim();
            filter.CostTypeTo = mFrame.CTToVEditPanel.Text.Trim();
            filter.CostTypeSubTo = mFrame.CTSubToVComboBox.Text.Trim();
            // Only the main cost type codes are checked for order; the sub type codes are passed
            // on unchecked.
            CheckOrder(filter.CostTypeFrom, filter.CostTypeTo, 4);
            filter.CostCentreFrom = mFrame.CCFromVEditPanel.Text.Trim();
            filter.CostCentreTo = mFrame.CCToVEditPanel.Text.Trim();
            CheckOrder(filter.CostCentreFrom, filter.CostCentreTo, 0);
            filter.CostUnitFrom = mFrame.CUFromVEditPanel.Text.Trim();
            filter.CostUnitTo = mFrame.CUToVEditPanel.Text.Trim();
            CheckOrder(filter.CostUnitFrom, filter.CostUnitTo, 1);
            filter.MeasureFrom = mFrame.MeasuresFromComboBox.Text.Trim();
            filter.MeasureTo = mFrame.MeasuresToComboBox.Text.Trim();
            CheckOrder(filter.MeasureFrom, filter.MeasureTo, 2);
            // Empty number fields become null, so CheckOrder treats that end as open.
            filter.AmountFrom = NumberOf(mFrame.AmountFromNumberField);
            filter.AmountTo = NumberOf(mFrame.AmountToNumberField);
            CheckOrder(filter.AmountFrom, filter.AmountTo, 3);
            filter.QuantityFrom = NumberOf(mFrame.QuantityAmountFromNumberField);
            filter.QuantityTo = NumberOf(mFrame.QuantityAmountToNumberField);
            CheckOrder(filter.QuantityFrom, filter.QuantityTo, 5);
            filter.Description = mFrame.DescriptionEdit.Text.Trim();

            return filter;
        }

        /** Die Zahl des Felds, null wenn es leer ist. */
        private static decimal? NumberOf(TVNumberField field)
        {
            // Returns null for empty or blank text; otherwise the field's own decimal parsing
            // gives the value.
            return String.IsNullOrEmpty(field.Text.Trim()) ? (decimal?)null : field.GetDecimal();
        }

        /** Die ObjectID der gewählten Periode (Eintrag 0: keine), sonst null. */
        private static string PeriodOid(CostingYearPeriodStringList periods, TVComboBox box)
        {
            // Index 0 is the "no period" entry, so it and a missing list both give null.
            int index = box.SelectedIndex;
            if (periods == null || index <= 0)
                return null;
            CostingPeriod period = periods.GetObject(ref index);
            return period == null ? null : period.ObjectID;
        }

        /** Lehnt einen Bereich ab, dessen bis vor dem von liegt (ein leeres Ende begrenzt nicht). */
        private void CheckOrder<T>(T from, T to, int message)
        {
            // Throws a VException with the message at the given index when the range runs
            // backwards.
            bool wrong;

            // A null end, or an empty end for strings, leaves the range open on that side, so no
            // check is made.
            if (from == null || to == null || (from is string && (String.IsNullOrEmpty(from as string) || String.IsNullOrEmpty(to as string))))
                return;
            // Strings are compared with String.Compare; any other type uses Comparer<T>.Default.
            // Example: amounts 100 to 50 compare below zero, so message 3 is thrown.
            if (from is string)
                wrong = String.Compare(to as string, from as string) < 0;
            else
                wrong = Comparer<T>.Default.Compare(to, from) < 0;
            if (wrong)
                throw new VException(mMessages.Strings[message]);
        }

        /**
         * Füllt die Bereiche (Ist, Plan, Standard; Standard nur mit Standardkosten, Plan nur mit
         * Planvarianten) und die Planvarianten der Firma; die Auswahl bleibt, soweit es sie noch gibt.
         */
        public void FillAreaTypes()
        {
            // Both selections are saved before the combos are refilled, so they can be restored by
            // index afterwards.
            CompanyShort co = mDocumentController.GetCurrentCompany();
            int areaIndex = mFrame.AreaTypeComboBox.SelectedIndex;
            int variantIndex = mFrame.PlanVariantComboBox.SelectedIndex;

            // The old variant list is disposed before a new one is built for the current company.
            if (mPlanVariants != null)
                mPlanVariants.Dispose();
            mPlanVariants = new PlanVariantStringList(co, new CostingYear());

            mFrame.AreaTypeComboBox.Items.Clear();
            mFrame.AreaTypeComboBox.Items.AddRange(mAreaTypes.Strings.ToArray());
            // The standard entry (index 2) is removed before the plan entry (index 1); removing
            // index 1 first would move standard to index 1 and leave index 2 pointing at the wrong
            // entry or at none.
            if (!mController.IsStandardCosts() && mFrame.AreaTypeComboBox.Items.Count > 2)
                mFrame.AreaTypeComboBox.Items.RemoveAt(2);
            if (mPlanVariants.Count == 0 && mFrame.AreaTypeComboBox.Items.Count > 1)
                mFrame.AreaTypeComboBox.Items.RemoveAt(1);
            // The old area index is kept while it still fits. Example: index 2 with only two
            // entries left becomes -1.
            mFrame.AreaTypeComboBox.SelectedIndex = areaIndex < mFrame.AreaTypeComboBox.Items.Count ? areaIndex : -1;

            // The variant combo is bound to the new list, and the old index is kept while it fits;
            // otherwise the first variant is selected.
            mFrame.PlanVariantComboBox.VItems = mPlanVariants;
            if (mPlanVariants.Count > 0)
                mFrame.PlanVariantComboBox.SelectedIndex = (variantIndex >= 0 && variantIndex < mPlanVariants.Count) ? variantIndex : 0;
        }

        /** Lädt die Kostenarten der Firma (für die Unterkostenarten) und ihre Kostenträger (für den Kostenträgerdialog). */
        public void LoadCostTypes()
        {
            // Reloads both lists for the current company and disposes or deletes the old ones
            // first.
            CompanyShort co = mDocumentController.GetCurrentCompany();
            CostUnitFilter filter = new CostUnitFilter();

            if (mCostTypeShortStringList != null)
                mCostTypeShortStringList.Dispose();
            // FillFromSubType and FillToSubType read their sub types from this list, and they do
            // nothing while it is null.
            mCostTypeShortStringList = new KostenartShortStringList(co.ObjectID);

            filter.OidFirma = co.ObjectID;
            NetHelpers.delVec(ref mCostUnits);
            // The cost unit dialog receives this list in SelectCostUnitFrom and SelectCostUnitTo.
            mCostUnits = CostUnitShort.GetCostUnitShorts(filter);
        }

        /** Füllt die von Perioden mit den Perioden des von Jahrs (Eintrag 0: keine Periode). */
        public void FillFromPeriodsComboBox()
        {
            // Needs mFromYears, so it only fills anything after Initialize has built the year
            // lists.
            FillPeriods(ref mFromPeriodStringList, mFromYears, mFrame.YearFromVComboBox, mFrame.PeriodFromComboBox);
        }

        /** Füllt die bis Perioden mit den Perioden des bis Jahrs (Eintrag 0: keine Periode). */
        public void FillToPeriodsComboBox()
        {
            FillPeriods(ref mToPeriodStringList, mToYears, mFrame.YearToVComboBox, mFrame.PeriodToVComboBox);
        }

        private static void FillPeriods(ref CostingYearPeriodStringList periods, OpenCostingYearStringList years, TVComboBox yearBox, TVComboBox periodBox)
        {
            // Shared by both directions. The ref parameter replaces the caller's period field, and
            // the old list is disposed first.
            int index = yearBox.SelectedIndex;
            CostingYear year = (years != null && index > 0) ? years.GetObject(ref index) : null;

            if (periods != null)
                periods.Dispose();
            periods = null;
            periodBox.Clear();
            // Without a year (index 0 or no list) the field stays null and the box stays empty, so
            // PeriodOrYearEnd returns null for this side.
            if (year == null)
                return;
            // The new list is bound to the box, and entry 0 ("no period") is selected.
            periods = new CostingYearPeriodStringList(year, true, true);
            periodBox.VItems = periods;
            periodBox.SelectedIndex = 0;
        }

        /**
         * Zeigt in den Datumsfeldern die Daten der gewählten Jahre und Perioden: von der erste Tag
         * der von Periode (ohne Periode: des von Jahrs), bis der letzte Tag der bis Periode (des bis Jahrs).
         */
        public void ActDateDisplay()
        {
            // The from side uses the first period of its list and the to side uses the last, when
            // no period is chosen.
            CostingPeriod from = PeriodOrYearEnd(mFromPeriodStringList, mFrame.PeriodFromComboBox, true);
            CostingPeriod to = PeriodOrYearEnd(mToPeriodStringList, mFrame.PeriodToVComboBox, false);

            // Without a from year the field is cleared, which leaves that end of the date range
            // open in CreateFilter.
            if (from == null)
                mFrame.FromDateField.Text = "";
            else
                mFrame.FromDateField.SetDate(from.StartDate);
            if (to == null)
                mFrame.ToDateField.Text = "";
            else
                mFrame.ToDateField.SetDate(to.EndDate);
        }

        /** Die gewählte Periode, ohne Wahl die erste (first) oder letzte Periode des Jahrs; null ohne Jahr. */
        private static CostingPeriod PeriodOrYearEnd(CostingYearPeriodStringList periods, TVComboBox box, bool first)
        {
            // Returns the chosen period, or the first or last period of the year when none is
            // chosen.
            int index = box.SelectedIndex;

            // Fewer than two entries means the list holds only the "no period" entry, so there is
            // no period to use.
            if (periods == null || periods.Count < 2)
                return null;
            if (index <= 0)
                index = first ? 1 : periods.Count - 1;
            return periods.GetObject(ref index);
        }

        /** Dispose-Funktion für das C#-Objekt. */
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing)
        {
                // On an explicit dispose the owned objects are released first.
                if (disposing)
                {
                        try
                        {
                                ReleaseResources();
                        }
                        finally
                        {
                                // The base dispose runs in finally, so it still runs when
                                // releasing throws.
                                base.Dispose(true);
                        }
                }
                else
                {
                        base.Dispose(false);
                }
        }
        private void ReleaseResources()
        {
            // The frame is detached from this state before the objects it may show are disposed.
            mFrame.SetState(null);

            if (mDialog != null) mDialog.Dispose();
            if (mGridHelper != null) mGridHelper.Dispose();
            if (mCurrencies != null) mCurrencies.Dispose();
            if (mAreaTypes != null) mAreaTypes.Dispose();
            if (mPlanVariants != null) mPlanVariants.Dispose();
            if (mStateList != null) mStateList.Dispose();
            if (mMessages != null) mMessages.Dispose();
            // The user list is disposed only when this state owns it, as the mDeleteUser flag
            // records.
            if (mDeleteUser) if (mUserStringList != null) mUserStringList.Dispose();
            if (mMeasuresFrom != null) mMeasuresFrom.Dispose();
            if (mMeasuresTo != null) mMeasuresTo.Dispose();
            if (mFromYears != null) mFromYears.Dispose();
            if (mToYears != null) mToYears.Dispose();
            if (mFromPeriodStringList != null) mFromPeriodStringList.Dispose();
            if (mToPeriodStringList != null) mToPeriodStringList.Dispose();
            if (mCostTypeShortStringList != null) mCostTypeShortStringList.Dispose();
            if (mCostUnitFrom is IDisposable) ((IDisposable)mCostUnitFrom).Dispose();
            if (mCostUnitTo is IDisposable) ((IDisposable)mCostUnitTo).Dispose();
            if (mCostCentreFrom is IDisposable) ((IDisposable)mCostCentreFrom).Dispose();
            if (mCostCentreTo is IDisposable) ((IDisposable)mCostCentreTo).Dispose();
            if (mCostTypeFrom is IDisposable) ((IDisposable)mCostTypeFrom).Dispose();
            if (mCostTypeTo is IDisposable) ((IDisposable)mCostTypeTo).Dispose();
            if (mCostUnits is IDisposable) ((IDisposable)mCostUnits).Dispose();
            if (mSelectCostCentre != null) mSelectCostCentre.Dispose();
            if (mSearchCostUnitDialog != null) mSearchCostUnitDialog.Dispose();
            if (mSelectCTDlg != null) mSelectCTDlg.Dispose();
        }

        /**
         * Fragt den Translator fragen.
         * @return Der Translator.
         */
        public override TVTranslator GetTranslator()
        {
            // The constructor and TranslationStarted both depend on this translator, so mFrame
            // must be set before either is used.
            return mFrame.ListTranslator;
        }

    //----------------------------------------------------------------------
        /**
         * Inizalisiert den Status.
         */
        public override void Initialize()
        {
            CompanyShort co = null;
            string user = null;

            // Frame and grid are bound to this state first, so their events reach it during the
            // setup below.
            mFrame.SetState(this);

            mGrid.SetState(this);

            // Preselects the logged-on user in the user filter.
            user = Priravio.Instance().GetUser().Code;
            mFrame.UserComboBox.SelectedIndex = mUserStringList.GetIndex(user);

            // A return from search mode forces search mode without clearing the list. The first
            // call takes the controller's mode. Either way the one-time flag is reset.
            if (mController.mFromPostSearchMode)
            {
                SetSearchMode(true, false);
                mController.mFromPostSearchMode = false;
            }
            else if (mController.mFirstTime)
            {
                SetSearchMode(mController.mSearchMode, false);
                mController.mFirstTime = false;
            }
            else
                mController.mFirstTime = false;

            // The area types are filled before AreaComboBoxChange, so the plan variant box's
            // visibility matches the restored area.
            FillAreaTypes();
            AreaComboBoxChange();

            // In remote control mode an existing list is reloaded. Otherwise an existing list is
            // only redrawn from mBos with FillData. In batch mode an empty list is loaded in both
            // cases.
            if (mController.mIsRemoteControl)
            {
                if (((mBos == null) || mBos.Count == 0) && !mSearchMode)
                    Load();
                else
                    Reload();
            }
            else
            {
                if (((mBos == null) || mBos.Count == 0) && !mSearchMode)
                    Load();
                else
                    FillData();
            }

            // With no valid selection mPos is set to -1, and the controller gets an empty business
            // object instead of a posting.
            if (!IsValid())
            {
                mPos = -1;
                mDocumentController.SetBoInterface(new EmptyBoInterface());
            }
            else
                mDocumentController.SetBoInterface(GetSelected());

            // These lists must exist before the pickers and the sub type combos use them.
            LoadCostTypes();
            FillMeasureTypes();

            co = mDocumentController.GetCurrentCompany();

            if (mFromYears != null) mFromYears.Dispose();
            if (mToYears != null) mToYears.Dispose();

            // Fresh year lists are built on every Initialize, and the old ones are disposed just
            // above.
            mFromYears = new OpenCostingYearStringList(co, true);
            mToYears = new OpenCostingYearStringList(co, true);

            mFrame.YearFromVComboBox.VItems = mFromYears;
            mFrame.YearToVComboBox.VItems = mToYears;

            // Both year combos start at the company's current costing year.
            mFrame.YearFromVComboBox.SelectedIndex = mFromYears.GetIndex(new CostingYear(CostingYear.GetCurrentCostingYear(co.ObjectID)));
            mFrame.YearToVComboBox.SelectedIndex = mFrame.YearFromVComboBox.SelectedIndex;

            // The periods must be filled before ActDateDisplay, which reads the period lists to
            // show the dates.
            FillFromPeriodsComboBox();
            FillToPeriodsComboBox();
            ActDateDisplay();

            // Runs after the years are chosen, because it shows the period boxes only when both
            // year combos have a year.
            ShowPeriodBoxes();

            InitBatch();

            mDocumentController.UpdateActions();
        }

        /**
         * Fragt die API nach Daten.
         */
        public override void RetrieveData()
        {
        }

    //----------------------------------------------------------------------
        /**
         * Fragt den Timekontroller nach Neuanlegen einer neuen Buchung.
         */
        public override void Create()
        {
                // After the base creates the posting, the controller moves to the next (detail)
                // state and initializes it.
                base.Create();
                mController.SetState(GetState(StateNavigation.NEXT_STATE));
                mController.InitializeDetail();
        }

        /**
         * @Inherit
         */
        public override void Load()
        {
            // The batch column 13 is shown only in search mode, where the rows can come from
            // different batches.
            base.Load();

            if (mSearchMode)
                mGrid.UnHideColumn(13);
            else
                mGrid.HideColumn(13);

        }

        /**
         * Wenn der Zustand aufgegeben wird.
         */
        public override void Finished()
        {
            // In remote control mode the row holding the controller's posting OID is selected, the
            // flag is cleared and control moves to the next state. When no row matches, no row is
            // selected, but the move still happens.
            base.Finished();

            if (mController.mIsRemoteControl)
            {
                for (int i = 0; i < mBos.Count; i++)
                {
                    if (mBos[i].ObjectID == mController.mOidActCosting)
                    {
                        mGrid.SelectRow(i);

                        break;
                    }
                }

                mController.mIsRemoteControl = false;

                NextState(StateNavigation.NEXT_STATE);
            }
        }

        /**
         * @Inherit
         */
        public override void SaveImpl()
        {
            // Commits the current posting for the current company; without a valid selection
            // nothing is written.
            if (IsValid())
                GetSelected().Commit(mDocumentController.GetCurrentCompany());
        }

        /**
         * Die Buchung editieren.
         */
        public override void Save()
        {
            if (!IsValid())
                return;   

            // In batch mode every saved entry is bound to the batch of the parent sequence; the
            // search lists entries of other batches, which keep theirs.
            if (!mSearchMode)
                GetSelected().OidBatchIndex = mParent.GetBatchIndex();

            // A default save finishes the posting and sets it to OPEN.
            if (mDefaultSave)
            {
                GetSelected().IsUnfinished = false;
                GetSelected().ActCostingStateEnumObject = ActCostingStateEnum.OPEN;
            }
            // Reset here so that a cleared flag applies to one Save only.
            mDefaultSave = true;

            // When the controller reports DeleteSingleDirect, only the current posting is saved;
            // otherwise every ticked row is posted through PostAll.
            if (mController.DeleteSingleDirect())
                base.Save();
            else
                PostAll();
        }

        /**
         * @Inherit
         */
        public override ActCostingTransactionCallback GetCallback()
        {
            // Sorts the grid by column 3 (reference number) ascending, then fetches the postings
            // for the filter and the current company.
            SortCallback();

            return ActCostingTransaction.GetActCostingTransactionDatasWithFilter(GetFilter(), mController.GetCurrentCompany().ObjectID);
        }

        /**
         * Die vorbelegte Sortierung der Liste.
         */
        public void SortCallback()
        {
                // Column 3 holds the reference number, as FillData writes it.
                mGrid.Sort(mGrid.Columns[3], ListSortDirection.Ascending);
        }

        /**
         * Löscht die Datensätze der Liste.
         */
        public override void Delete()
        {
            // Deletes either the current posting (through the base) or all ticked rows, as the
            // controller's DeleteSingleDirect decides.
            List<int> containerRows = null;
            long counter = 0;
            VWaitCursor wc = null;
            int z = 0;
            int i = 0;
            bool askdeleteSave = false;
            string messagetext = null;

            if (mController.DeleteSingleDirect())
                base.Delete();
            else
            {
                // Ticks the current row, so it is part of the set even if the user ticked nothing.
                SelectActual();

                // Asks once for all rows, and returns without a change if the answer is not Yes.
                if (TVMessageDialog.MessageDlg(mMessages.Strings[8], MessageBoxIcon.Question, MessageBoxButtons.YesNo, 0) != DialogResult.Yes)
                    return;

                // The per-row delete question is switched off during the loop and restored from
                // this saved value at the end.
                askdeleteSave = mAskDelete;

                SetAskDelete( false );

                using ( wc = new VWaitCursor() )
                {
                        InitProgressBar( false );

                        mFrame.Refresh();

                        counter = 0;

                    containerRows = new List<int>();

                    messagetext = mMessages.Strings[9];

                        // The first pass, the first half of the progress bar, collects the data
                        // row index of every ticked grid row in display order.
                        for ( i = 0; i < mBos.Count; i ++ )
                        {
                            ShowProgressBar( i, mBos.Count, ref messagetext, 1, 2, 0, false );

                        if (mGrid.GetCellValueAsBool(0, mGrid.CellToDataRowIndex(i)))
                            containerRows.Add(mGrid.CellToDataRowIndex(i));
                    }

                    // Deletion runs from the highest collected data row to the lowest, so removing
                    // one entry does not shift the stored indexes of the rows still to be deleted.
                    // Example: rows 2 and 5 checked, row 5 goes first, then row 2.
                    containerRows.Sort();
                    for (z = containerRows.Count - 1; z > -1; z--)
                        {
                        // The second pass fills the second half of the progress bar.
                        ShowProgressBar( z, containerRows.Count, ref messagetext, 2, 2, 0, false );

                        // DoDelete acts on the posting at mPos, so mPos is set to each collected
                        // row before the call.
                        mPos = containerRows[z];

                            try
                            {
                                DoDelete();
                                counter++;
                            }
                            catch ( VException e )
                            {
                                mController.ShowException( e );
                            // Stops at the first failure; the count then holds only the postings
                            // deleted before it.
                            break;
                            }                    
                    }

                    HideProgressBar();

                    // Shows the number of deleted postings after the count prefix, message 10.
                    MessageBox.Show( mMessages.Strings[10] + Convert.ToString( counter ) );

                    SetAskDelete( askdeleteSave );

                    // Reloads so the grid matches the data after the deletions.
                    Reload();
                }
        }
        }

        /**
         * Siehe Interface.
         * 
         * @return Die Status-Id.
         */
        public override String GetId()
        {
            // Identifies this list state, with the value of STATE_ID.
            return STATE_ID;
        }

        /**
         * Siehe Interface.
         */
        public override void UpdateActions()
        {
            // The New, Delete and Detail actions follow the base checks for create, delete and the
            // next state.
            mFrame.NewAction.Enabled = IsCreateable();
            mFrame.DeleteAction.Enabled = IsDeleteable();
            mFrame.DetailAction.Enabled = IsStateEnabled(StateNavigation.NEXT_STATE);
        }
        
        /**
         * Setzt die Datenformate.
         * @param col Die Spalte.
         * @param row Die Zeile.
         * @param Format Hier das Format zurückgeben.
         * @param DecimalPlaces Hier bei Zahlen die Anzahl der Dezimalstellen zurückgeben.
         */ 
        public override void GridGetFormat(int col, int row, ref VFormatType Format, ref int DecimalPlaces)
        {
            // Sets the formats: columns 0 and 12 are checkboxes, 1 and 2 are dates, 5 (amount) has
            // two decimals and 11 (line count) has none; all other columns keep the format they
            // are given.
            switch (col)
            {
                case 0:
                    Format = VFormatType.BOOLEAN;
                    break;
                case 1:
                    Format = VFormatType.DATE;
                    break;
                case 2:
                    Format = VFormatType.DATE;
                    break;
                case 3:
                    break;
                case 4:
                    break;
                case 5:
                    Format = VFormatType.NUMBER;
                    DecimalPlaces = 2;
                    break;
                case 6:
                    break;
                case 7:
                    break;
                case 8:
                    break;
                case 9:
                    break;
                case 10:
                    break;
                case 11:
                    Format = VFormatType.NUMBER;
                    DecimalPlaces = 0;
                    break;
                case 12:
                    Format = VFormatType.BOOLEAN;
                    break;

            }
        }

        /**
         * Gibt zurück, ob die Zelle editierbar ist.
         * @param col Die Spalte.
         * @param row Die Zeile.
        */
        public override bool GridIsCellEditable(int col, int row)
        {
            // Only the selection checkbox in column 0 can be edited; all data columns are
            // read-only.
            return col == 0;
        }

        /**
         * Ein Klick auf den Checkbox.
         * @param col Spaltennummer.
         * @param row Zeilennummer.
         * @param state Status.
         */
        public override void GridCheckBoxClick(int col, int row, bool state)
        {
            // Ticking or unticking a checkbox also makes that row the selected one.
            if (col == 0)
                GridSetSelected(row);
        }

        /**
         * Die Daten in der Zelle wurden bearbeitet.
         * @param col Spaltennummer.
         * @param row Zeilennummer.
         */
        public override void GridDataChanged(int col, int row)
        {
        }

        /**
         * Prüft, ob die Firma auswählbar ist.
         * @return ob möglich.
         */
        public override bool IsCompanySelectable()
        {
            // The company can be changed while this list is shown.
            return true;
        }

        /**
         * @Inherit
         */
        public override void NextState(int stateId)
        {
            // When going back to the batch list, a batch that holds no postings is deleted. A
            // failure is shown, and the navigation still goes on.
            if (stateId == StateNavigation.PREVIOUS_STATE)
            {
                if (NoData())
                {

                    try
                    {
                        mParent.GetSelected().DeleteBatch();
                    }
                    catch (VException e)
                    {
                        mController.ShowException(e);
                    }
                }
            }

            base.NextState(stateId);
        }

        /** Leert die Felder im Filter. */
        public void ClearFilterControls()
        {
            // Resets every search field to empty text; the year and period combos are not touched.
            string uc = null;

            mFrame.FromDateField.Text = "";
            mFrame.ToDateField.Text = "";
            mFrame.ReferenceFromDateField.Text = "";
            mFrame.ReferenceToDateField.Text = "";
            mFrame.ReferenceNumberFromEdit.Text = "";
            mFrame.SequenceNumberFromEdit.Text = "";
            mFrame.AmountFromNumberField.Text = "";
            mFrame.AmountToNumberField.Text = "";
            mFrame.QuantityAmountFromNumberField.Text = "";
            mFrame.QuantityAmountToNumberField.Text = "";
            mFrame.CTFromVEditPanel.Text = "";
            mFrame.CTToVEditPanel.Text = "";
            mFrame.CTSubFromVComboBox.Text = "";
            mFrame.CTSubToVComboBox.Text = "";
            mFrame.CCFromVEditPanel.Text = "";
            mFrame.CCToVEditPanel.Text = "";
            mFrame.CUFromVEditPanel.Text = "";
            mFrame.CUToVEditPanel.Text = "";
            mFrame.MeasuresFromComboBox.Text = "";
            mFrame.MeasuresToComboBox.Text = "";
            mFrame.DescriptionEdit.Text = "";
            // State index 1 is the first entry after the offset entry 0 (see FillData).
            mFrame.StateComboBox.SelectedIndex = 1;

            // The user filter goes back to the logged-on user, as in Initialize.
            uc = Priravio.Instance().GetUser().Code;
            mFrame.UserComboBox.SelectedIndex = mUserStringList.GetIndex(uc);
            mFrame.AreaTypeComboBox.SelectedIndex = 0;

            // The first plan variant is selected only when the company has any.
            if (mPlanVariants.Count > 0)
                mFrame.PlanVariantComboBox.SelectedIndex = 0;
        }

        /**
         * Die Messgrßenarten von und zu füllen.
         */
        public void FillMeasureTypes()
        {
            // Builds a separate measure list for each combo, after disposing the old ones, and
            // selects entry 0 in both.
            CompanyShort co = null;

            if (mMeasuresFrom != null)
                mMeasuresFrom.Dispose();
            if (mMeasuresTo != null)
                mMeasuresTo.Dispose();

            co = mDocumentController.GetCurrentCompany();

            mMeasuresFrom = new MeasuresStringList(co.ObjectID, true);
            mMeasuresTo = new MeasuresStringList(co.ObjectID, true);

            mFrame.MeasuresFromComboBox.VItems = mMeasuresFrom;
            mFrame.MeasuresToComboBox.VItems = mMeasuresTo;

            mFrame.MeasuresFromComboBox.SelectedIndex = 0;
            mFrame.MeasuresToComboBox.SelectedIndex = 0;
        }

        /**
         * Die von Subkostenarten füllen.
         */
        public void FillFromSubType()
        {
            // Fills the from sub type combo with the sub types of the cost type code in the from
            // panel.
            List<CostTypeBaseShort> shortList = null;
            int i = 0;
            string code = null;

            shortList = null;
            // Without a cost type list (LoadCostTypes has not run yet) the combo is left as it is.
            if (mCostTypeShortStringList == null)
                return;

            code = mFrame.CTFromVEditPanel.Text;
            // The combo is cleared before the checks below, so an empty code or a code without sub
            // types leaves it empty.
            mFrame.CTSubFromVComboBox.Clear();

            if (String.IsNullOrEmpty(code))
                return ;

            // GetSubTypes matches the panel's text, which SelectCTFrom sets to the account code.
            shortList = mCostTypeShortStringList.GetSubTypes(code);
            if (shortList == null || shortList.Count == 0)
                return;
            for (i = 0; i < shortList.Count; i++)
                mFrame.CTSubFromVComboBox.Items.Add(shortList[i].Code);

            NetHelpers.delVec(ref shortList);
        }

        /**
         * Die bis Subkostenarten füllen.
         */
        public void FillToSubType()
        {
            // Mirror of FillFromSubType for the to panel and the to sub type combo.
            List<CostTypeBaseShort> shortList = null;
            int i = 0;
            string code = null;

            shortList = null;
            if (mCostTypeShortStringList == null)
                return;

            code = mFrame.CTToVEditPanel.Text;
            mFrame.CTSubToVComboBox.Clear();

            if (String.IsNullOrEmpty(code))
                return ;

            // Looks up the sub types of the account code now in the to panel.
            shortList = mCostTypeShortStringList.GetSubTypes(code);
            if (shortList == null || shortList.Count == 0)
                return;
            for (i = 0; i < shortList.Count; i++)
                mFrame.CTSubToVComboBox.Items.Add(shortList[i].Code);

            NetHelpers.delVec(ref shortList);
        }

        /**
         * Die Perioden- und Standdatumcomboboxen anzeigen.
         */
        public void ShowPeriodBoxes()
        {
            bool visible = false;

            // Index 0 of a year combo means no year, so both combos need an index above 0.
            visible = (mFrame.YearFromVComboBox.SelectedIndex > 0) && (mFrame.YearToVComboBox.SelectedIndex > 0);

            mFrame.PeriodFromComboBox.Visible = visible;
            mFrame.PeriodToVComboBox.Visible = visible;
        }

        /**
         * Die Planvariantenbox anzeigen.
         */
        public void AreaComboBoxChange()
        {
            try
            {
                // The plan variant box is visible only for the PLAN area; if the area cannot
                // be resolved, for example with no selection, it is hidden.
                mFrame.PlanVariantComboBox.Visible = (mAreaTypes.GetEnum(mFrame.AreaTypeComboBox.SelectedIndex) == CostingAreaTypeEnum.PLAN);
            }
            catch (VException)
            {
                mFrame.PlanVariantComboBox.Visible = false;
            }

            // The label is shown or hidden together with the plan variant box.
            mFrame.PlanVariantLabel.Visible = mFrame.PlanVariantComboBox.Visible;
        }

        /**
         * Gibt es Bewegungsdaten?
         * @return ob es Bewegungsdaten gibt.
         */
        public bool NoData()
        {
            // Asks the database for the batch index of the parent, not the loaded list, so it also
            // counts entries not currently shown. Without a selected batch there is none to drop.
            return mParent.IsValid() && !ActCostingTransaction.HasActCostingTransactionDatas(mParent.GetBatchIndex());
        }

        /** Selectiert die aktuelle Zeile der Liste. */
        public void SelectActual()
        {
            // Ticks the current row, so the bulk actions always include the row the user is on.
            if (!mGrid.GetCellValueAsBool(0, mPos))
                mGrid.SetCellValue(0, mPos, true);
        }

        /** Die Bos entfernen. */
        public void ClearBosPublic()
        {
            // Gives other classes access to the base's ClearBos.
            ClearBos();
        }

        /**
         * Wurde die Buchswoche abgeschlossen.
         * @return wurde die Buchungswoche abgeschlossen.
         */
        public bool IsClosed()
        {
            // Takes the answer from the parent sequence list.
            return mParent.IsClosed();
        }

        /**
         * Gibt es Daten?
         * @return ob es Daten gibt. 
         */
        public bool HasData()
        {
            // True only when a list exists and it has at least one posting.
            return (mBos != null) && (mBos.Count != 0);
        }

        /**Bucht alle selektierten Einträge aus.*/
        public void PostAll()
        {
            // Finishes and saves every ticked posting and reports how many were written.
            uint counter = 0;
            int i = 0;
            VWaitCursor wc = null;
            bool saveAsk = false;
            string messageText = null;

            if (!IsValid())
                return;

            // Ticks the current row, so it is posted along with any other ticked rows.
            SelectActual();

            // Asks once for all rows, and returns without a change if the answer is not Yes.
            if (TVMessageDialog.MessageDlg(mMessages.Strings[11], MessageBoxIcon.Question, MessageBoxButtons.YesNo, 0) != DialogResult.Yes)
                return;

            // The per-row save question is switched off during the loop and restored from this
            // saved value at the end.
            saveAsk = mAskSave;
            SetAskSave( false );

            using ( wc = new VWaitCursor() )
            {
                InitProgressBar( false );

                mFrame.Refresh();

                counter = 0;

                // Walks the grid in display order; mPos gets the data row, which DoSave and
                // GetSelected act on.
                for ( i = 0; i < mBos.Count; i ++ )
                {
 
                    messageText = mMessages.Strings[12];
                    ShowProgressBar( i, mBos.Count, ref messageText, 1, 1, 0, false );

                    mPos = mGrid.CellToDataRowIndex(i);

                    if (mGrid.GetCellValueAsBool(0, mPos))
                    {
                            // Posting means finishing the entry and setting it to OPEN before
                            // DoSave writes it; SetChanged forces the write. The count goes up
                            // once the save succeeded.
                            GetSelected().IsUnfinished = false;
                        GetSelected().ActCostingStateEnumObject = ActCostingStateEnum.OPEN;

                        try
                        {
                            SetChanged( true );
                            DoSave();
                            ++ counter;
                        }
                        catch ( VException e )
                        {
                            mController.ShowException( e );
                                // Stops at the first failure; the count then covers only the
                                // postings saved before it.
                                break;
                        }
                    }                    
                }

                HideProgressBar();

                // Shows the number of posted entries after the count prefix, message 10.
                MessageBox.Show(mMessages.Strings[10] + Convert.ToString( counter ) );

                SetAskSave( saveAsk );

                // Reloads so the grid shows the new states.
                Reload();
            }
        }

        /** Kopiert die selektierten Daten. */
        public void CopyData()
        {
                // Copies the ticked finished postings with the dates, numbers, area, plan variant,
                // year and note chosen in a dialog.
                VDate refdate = null;
                VDate seqdate = null;
                int i;
                uint counter;
                bool hasUnfinished;
                List<ActCostingTransaction> actTransactions = null;
                VWaitCursor wc = null;
                string messageText = null;

                if (!IsValid())
                        return;

                // Ticks the current row, so it is included in the copy.
                SelectActual();

                // The dialog is created here when needed and disposed at the end of each call.
                if ( mDialog == null )
                        mDialog = new TSelectYearAndAreaDlg();

                mDialog.SetCompany(mController.GetCurrentCompany());

                hasUnfinished = false;
                // Nothing is copied unless the dialog is closed with OK.
                if (mDialog.ShowDialog() == DialogResult.OK)
                {
                    using (wc = new VWaitCursor())
                        {
                                actTransactions = new List< ActCostingTransaction >();
                                InitProgressBar(false);

                                mFrame.Refresh();

                                counter = 0;

                                // Collects the ticked postings. Unfinished ones are left out, but
                                // they set a flag for the warning shown later.
                                for (i = 0; i < mBos.Count; i++)
                                {
                                    messageText = mMessages.Strings[14];
                                    ShowProgressBar(i, mBos.Count, ref messageText, 1, 1, 0, false);

                                    mPos = mGrid.CellToDataRowIndex(i);

                                        if ( mGrid.GetCellValueAsBool( 0, mPos ) )
                                        {
                                            if (!hasUnfinished && GetSelected().IsUnfinished)
                                                hasUnfinished = true;

                                            if (!GetSelected().IsUnfinished)
                                            {
                                                actTransactions.Add(GetSelected());
                                            counter ++;
                                        }
                                    }
                                }

                                try
                                {
                                        // The reference date and the sequence date come from the
                                        // dialog, and each is disposed in its finally block after
                                        // the copy.
                                        mDialog.GetRefDate(ref refdate);

                                        try
                                        {
                                            mDialog.GetSeqDate(ref seqdate);

                                            try
                                            {
                                                // The copy is started on the posting at the last
                                                // mPos of the loop and receives the whole collected
                                                // list.
                                                GetSelected().CopyActCostingTransactionData(actTransactions, seqdate.ToDateTime(), refdate.ToDateTime(),  mDialog.GetReferenceNum(), 
                                                    mDialog.GetSequenceNum(), mDialog.GetSelectedArea(), mDialog.GetOidSelectedPlanVariant(), mDialog.GetOidSelectedYear(), mDialog.GetNote());

                                        }
                                        finally
                                        {
                                                    seqdate.Dispose();
                                                }
                                        }
                                        finally
                                        {
                                            refdate.Dispose();
                                    }
                                }
                                catch (VException e)
                                {
                                        mController.ShowException(e);
                                        // A refused copy copied nothing.
                                        counter = 0;
                                }                    

                                // Warns once when any ticked posting was left out for being
                                // unfinished.
                                if ( hasUnfinished )
                                {
                                        TVMessageDialog.MessageDlg(mMessages.Strings[15], MessageBoxIcon.Exclamation, MessageBoxButtons.OK, 0);
                                }

                                HideProgressBar();

                                // Shows the number of postings handed to the copy, or 0 when the
                                // copy was refused.
                                MessageBox.Show(mMessages.Strings[10] + Convert.ToString( counter ) );

                                Reload();
                        }
                }

                // The dialog is disposed and the field cleared on every path, so the next call
                // creates a new dialog.
                if ( mDialog != null )
                        mDialog.Dispose();

                mDialog = null;
        }

        /** Lädt das selektierte Bo neu. */
        public void LoadData()
        {
            // Only a valid selection can be reloaded.
            if (!IsValid())
                return;

            // Fetches the current posting again by its ObjectID and replaces its entry in mBos, so
            // unsaved changes to it are dropped.
            mBos[mPos] = new ActCostingTransaction(ActCostingTransaction.GetActCostingTransactionData(GetSelected().ObjectID));

            // Redraws the row, which also clears its checkbox.
            FillData();
        }

        /**
         * Im den Such- oder im den Datenmodus wechseln.
         * @param mode der Suchmodus?
         * @param clear löscht das Bos?
         */
        public void SetSearchMode(bool mode, bool clear)
        {
            // Search mode shows the search page and hides the batch panel; batch mode does the
            // opposite.
            mSearchMode = mode;
            mFrame.SearchPageControl.Visible = mSearchMode;
            mFrame.StapelPanel.Visible = !mSearchMode;
            mDocumentController.UpdateActions();

            // Entering search mode clears the list only when asked; going back to batch mode
            // reloads the batch's postings.
            if (mSearchMode)
            {
                if (clear)
                    ClearBos();
            }
            else
                Reload();
        }

        /** Die Bo clearen. */
        public void ClearBoDatas()
        {
            // Gives other classes access to the base's ClearBos.
            ClearBos();
        }

        /**
         * Wählt eine Kostenträgeranzeige aus. 
         * @param showForced Gibt an, ob der Dialog erzwungen angezeigt wird.
         */
    
        public void SelectCostUnitTo(bool showForced)
        {
            // Lets the user pick the to cost unit in the search dialog and writes its code into
            // the to panel.
            CostUnitFilter costUnitFilter = null;
            DialogResult result = DialogResult.Cancel;
            CompanyShort co = null;

            result = DialogResult.Cancel;
            costUnitFilter = null;

            // A field that was emptied is left alone, and the dialog is not opened.
            if (String.IsNullOrEmpty(mFrame.CUToVEditPanel.Text) && mFrame.CUToVEditPanel.IsChanged())
                    return; 

            // Unless the dialog is forced, an unchanged field needs no lookup.
            if (!showForced && !mFrame.CUToVEditPanel.IsChanged())
            {
                        return;
                }

            co = mDocumentController.GetCurrentCompany();
            if (co == null)
                return;

            // The dialog searches the current company's cost units, starting from the typed code,
            // in the list LoadCostTypes preloads.
            costUnitFilter = new CostUnitFilter();
            costUnitFilter.OidFirma = co.ObjectID;
            costUnitFilter.FromCode = mFrame.CUToVEditPanel.Text;

            try
            {
                // A VException goes to LoadExceptionHandler, and the result stays Cancel, so the
                // field keeps its old value.
                result = mSearchCostUnitDialog.ShowForm(costUnitFilter, mCostUnits, showForced, false);
            }
            catch (VException e)
            {
                LoadExceptionHandler(e);
            }

            if (result == DialogResult.OK)
            {
                if (mCostUnitTo is IDisposable)
                    ((IDisposable)mCostUnitTo).Dispose();

                // The selected unit is copied into a new object after the old one is disposed.
                mCostUnitTo = new CostUnitShort(mSearchCostUnitDialog.GetSelectedCostunit());

                if (mCostUnitTo != null)
                    mFrame.CUToVEditPanel.Text = mCostUnitTo.Code;
            }
        }

        /**
         * Wählt eine Kostenträgeranzeige aus. 
         * @param showForced Gibt an, ob der Dialog erzwungen angezeigt wird.
         */
        public void SelectCostUnitFrom(bool showForced)
        {
            // Mirror of SelectCostUnitTo for the from panel and mCostUnitFrom.
            CostUnitFilter costUnitFilter = null;
            DialogResult result = DialogResult.Cancel;
            CompanyShort co = null;

            result = DialogResult.Cancel;
            costUnitFilter = null;

            // A field that was emptied is left alone, and the dialog is not opened.
            if (String.IsNullOrEmpty(mFrame.CUFromVEditPanel.Text) && mFrame.CUFromVEditPanel.IsChanged())
                return; 

            if (!showForced && !mFrame.CUFromVEditPanel.IsChanged())
            {
                        return;
                }

            co = mDocumentController.GetCurrentCompany();
            if (co == null)
                return;

            costUnitFilter = new CostUnitFilter();
            costUnitFilter.OidFirma = co.ObjectID;
            costUnitFilter.FromCode = mFrame.CUFromVEditPanel.Text;

            try
            {
                // Uses the same dialog and preloaded unit list as the to side.
                result = mSearchCostUnitDialog.ShowForm(costUnitFilter, mCostUnits, showForced, false);
            }
            catch (VException e)
            {
                LoadExceptionHandler(e);
            }

            if (result == DialogResult.OK)
            {
                if (mCostUnitFrom is IDisposable)
                    ((IDisposable)mCostUnitFrom).Dispose();

                // The selected unit is copied into a new object after the old one is disposed.
                mCostUnitFrom = new CostUnitShort(mSearchCostUnitDialog.GetSelectedCostunit());

                if (mCostUnitFrom != null)
                    mFrame.CUFromVEditPanel.Text = mCostUnitFrom.Code;
            }
        }

        /**
         * Wählt eine Kostenträgeranzeige aus.
         * @param showForced Gibt an, ob der Dialog erzwungen angezeigt wird.
         */
        public void SelectCostCentreTo(bool showForced)
        {
            // Lets the user pick the to cost centre and writes its code into the to panel.
            CostCentreBaseFilter costCentreFilter = null;
            DialogResult dialogResult = DialogResult.Cancel;
            CompanyShort co = null;

            costCentreFilter = null;

            // A field that was emptied is left alone, and the dialog is not opened.
            if (String.IsNullOrEmpty(mFrame.CCToVEditPanel.Text) && mFrame.CCToVEditPanel.IsChanged())
                return; 

            if (!showForced && !mFrame.CCToVEditPanel.IsChanged())
            {
                        return;
            }

            co = mDocumentController.GetCurrentCompany();
            if (co == null)
                return;

            // The picker form is created here and disposed at the end of each call.
            if (mSelectCostCentre == null)
                mSelectCostCentre = new TVSelectCostCentreBaseForm();

            dialogResult = DialogResult.Cancel;
            costCentreFilter = new CostCentreBaseFilter();
            costCentreFilter.OidCompany = co.ObjectID;
            costCentreFilter.FromCode = mFrame.CCToVEditPanel.Text;

            try
            {
                // Shows the picker for the current company, starting from the typed code. A
                // VException goes to LoadExceptionHandler, and the result stays Cancel.
                dialogResult = mSelectCostCentre.ShowForm(costCentreFilter, co, showForced);
            }
            catch (VException e)
            {
                LoadExceptionHandler(e);
            }

            if (dialogResult == DialogResult.OK)
            {
                if (mCostCentreTo is IDisposable)
                    ((IDisposable)mCostCentreTo).Dispose();

                mCostCentreTo = null;
                // The object returned by the form is kept as it is, after the old one is disposed.
                mCostCentreTo = mSelectCostCentre.GetSelectedCostCentreBase();

                if (mCostCentreTo != null)
                    mFrame.CCToVEditPanel.Text = mCostCentreTo.Code;
            }

            // Actions are updated after every pick, whether it was accepted or cancelled.
            mDocumentController.UpdateActions();

            if (mSelectCostCentre != null)
                mSelectCostCentre.Dispose();

            mSelectCostCentre = null;
        }

        /**
         * Wählt eine Kostenträgeranzeige aus.
         * @param showForced Gibt an, ob der Dialog erzwungen angezeigt wird.
         */
        public void SelectCostCentreFrom(bool showForced)
        {
            // Mirror of SelectCostCentreTo for the from panel and mCostCentreFrom.
            CostCentreBaseFilter costCentreFilter = null;
            DialogResult dialogResult = DialogResult.Cancel;
            CompanyShort co = null;

            costCentreFilter = null;

            // A field that was emptied is left alone, and the dialog is not opened.
            if (String.IsNullOrEmpty(mFrame.CCFromVEditPanel.Text) && mFrame.CCFromVEditPanel.IsChanged())
                return; 

            if (!showForced && !mFrame.CCFromVEditPanel.IsChanged())
            {
                        return;
            }

            co = mDocumentController.GetCurrentCompany();
            if (co == null)
                return;

            if (mSelectCostCentre == null )
                mSelectCostCentre = new TVSelectCostCentreBaseForm();

            dialogResult = DialogResult.Cancel;
            costCentreFilter = new CostCentreBaseFilter();
            costCentreFilter.OidCompany = co.ObjectID;
            costCentreFilter.FromCode = mFrame.CCFromVEditPanel.Text;

            try
            {
                dialogResult = mSelectCostCentre.ShowForm(costCentreFilter, co, showForced);
            }
            catch (VException e)
            {
                LoadExceptionHandler(e);
            }

            if (dialogResult == DialogResult.OK)
            {
                if (mCostCentreFrom is IDisposable)
                    ((IDisposable)mCostCentreFrom).Dispose();

                mCostCentreFrom = null;
                // The object returned by the form is kept as it is, after the old one is disposed.
                mCostCentreFrom = mSelectCostCentre.GetSelectedCostCentreBase();

                if (mCostCentreFrom != null)
                    mFrame.CCFromVEditPanel.Text = mCostCentreFrom.Code;
            }

            mDocumentController.UpdateActions();

            if (mSelectCostCentre != null)
                mSelectCostCentre.Dispose();

            mSelectCostCentre = null;
        }

        /**
         * Die von KTArt auswählen.
         * @param bMustShow Soll der Dialog angezeigt werden.
         */
        public void SelectCTFrom(bool bMustShow)
        {
            // Resolves the from cost type: first by a direct lookup of the typed code, and
            // otherwise through the hierarchy dialog.
            string objId = null;
            CompanyShort co = null;
            CostTypeBaseFilter ctbFilter = null;
            CostTypeBaseFilter ctbFilter2 = null;
            List<CostTypeBaseShort> shortList = null;

            objId = "";

            // Unless the dialog is forced, an unchanged field needs no lookup.
            if (!bMustShow && !mFrame.CTFromVEditPanel.IsChanged())
                return;

            // An emptied field, when not forced, also clears the selected cost type.
            if (!bMustShow && (mFrame.CTFromVEditPanel.Text == ""))
            {
                if (mCostTypeFrom is IDisposable)
                    ((IDisposable)mCostTypeFrom).Dispose();

                mCostTypeFrom = null;
                mFrame.CTFromVEditPanel.Text = "";
                return;
            }

            co = mDocumentController.GetCurrentCompany();

            // When not forced, a code that matches exactly one cost type is taken without the
            // dialog. The panel gets its account code, and the sub type combo selects the cost
            // type's own code.
            if (!bMustShow)
            {
                ctbFilter2 = new CostTypeBaseFilter();
                ctbFilter2.FromCode = mFrame.CTFromVEditPanel.Text;
                ctbFilter2.OidCompany = co.ObjectID;

                shortList = CostTypeBaseShort.GetCostTypeBaseShorts(ctbFilter2);

                if (mCostTypeFrom is IDisposable)
                    ((IDisposable)mCostTypeFrom).Dispose();

                // The old choice is dropped before the lookup, so a code with no single match
                // reaches the dialog with nothing preselected.
                mCostTypeFrom = null;

                if ((shortList != null) && (shortList.Count == 1))
                {
                    mCostTypeFrom = new CostTypeBaseShort(shortList[0]);
                    mFrame.CTFromVEditPanel.Text = mCostTypeFrom.Account.Code;

                    FillFromSubType();
                    string code = mCostTypeFrom.Code;
                    int index = mFrame.CTSubFromVComboBox.Items.IndexOf(code);
                    if (index > -1)
                        mFrame.CTSubFromVComboBox.SelectedIndex = index;
                    NetHelpers.delVec(ref shortList);
                    return;
                }
            }

            // The current choice, if any, is preselected in the dialog.
            if (mCostTypeFrom != null)
                objId = mCostTypeFrom.ObjectID;

            ctbFilter = new CostTypeBaseFilter();

            // The dialog offers only cost types of type ACCOUNT, starting from the typed code.
            ctbFilter.Type = CTBTypeEnum.ACCOUNT;
            ctbFilter.FromCode = mFrame.CTFromVEditPanel.Text;
            ctbFilter.OidCompany = co.ObjectID;

            if (mSelectCTDlg == null)
                mSelectCTDlg = new TSelectCCHierarchyForm();

            // When the dialog returns false, the method stops here and keeps the previous choice.
            if (!mSelectCTDlg.GetSingleCostTypeBaseWithFilter(ref objId, co, ctbFilter))
                return;

            if (mCostTypeFrom is IDisposable)
                ((IDisposable)mCostTypeFrom).Dispose();

            // Builds a new object from the id the dialog returned, after disposing the old one.
            mCostTypeFrom = new CostTypeBaseShort(CostTypeBaseShort.GetCostTypeBaseShort(objId));

            if (mCostTypeFrom != null)
            {
                mFrame.CTFromVEditPanel.Text = mCostTypeFrom.Account.Code;
                FillFromSubType();
                string code = mCostTypeFrom.Code;
                int index = mFrame.CTSubFromVComboBox.Items.IndexOf(code);
                if (index > -1)
                    mFrame.CTSubFromVComboBox.SelectedIndex = index;
            }

            // The dialog is disposed and the field cleared, so the next call creates a new dialog.
            if (mSelectCTDlg != null)
                mSelectCTDlg.Dispose();

            mSelectCTDlg = null;
    }

        /**
         * Die bis KTArt auswählen.
         * @param bMustShow Soll der Dialog angezeigt werden.
         */
        public void SelectCTTo(bool bMustShow)
        {
            // Mirror of SelectCTFrom for the to panel, the to sub type combo and mCostTypeTo.
            string objId = null;
            CompanyShort co = null;
            CostTypeBaseFilter ctbFilter = null;
            CostTypeBaseFilter ctbFilter2 = null;
            List<CostTypeBaseShort> shortList = null;

            objId = "";

            if (!bMustShow && !mFrame.CTToVEditPanel.IsChanged())
                return;

            if (!bMustShow && (mFrame.CTToVEditPanel.Text == ""))
            {
                if (mCostTypeTo is IDisposable)
                    ((IDisposable)mCostTypeTo).Dispose();

                mCostTypeTo = null;
                mFrame.CTToVEditPanel.Text = "";
                return;
            }

            co = mDocumentController.GetCurrentCompany();

            // When not forced, a code that matches exactly one cost type is taken without the
            // dialog.
            if (!bMustShow)
            {
                ctbFilter2 = new CostTypeBaseFilter();
                ctbFilter2.FromCode = mFrame.CTToVEditPanel.Text;
                ctbFilter2.OidCompany = co.ObjectID;

                shortList = CostTypeBaseShort.GetCostTypeBaseShorts(ctbFilter2);

                if (mCostTypeTo is IDisposable)
                    ((IDisposable)mCostTypeTo).Dispose();

                mCostTypeTo = null;

                if ((shortList != null) && (shortList.Count == 1))
                {
                    mCostTypeTo = new CostTypeBaseShort(shortList[0]);
                    mFrame.CTToVEditPanel.Text = mCostTypeTo.Account.Code;

                    FillToSubType();
                    string code = mCostTypeTo.Code;
                    int index = mFrame.CTSubToVComboBox.Items.IndexOf(code);
                    if (index > -1)
                        mFrame.CTSubToVComboBox.SelectedIndex = index;
                    NetHelpers.delVec(ref shortList);
                    return;
                }
            }

            // The current choice, if any, is preselected in the dialog.
            if (mCostTypeTo != null)
                objId = mCostTypeTo.ObjectID;

            ctbFilter = new CostTypeBaseFilter();

            ctbFilter.Type = CTBTypeEnum.ACCOUNT;
            ctbFilter.FromCode = mFrame.CTToVEditPanel.Text;
            ctbFilter.OidCompany = co.ObjectID;

            if (mSelectCTDlg == null)
                mSelectCTDlg = new TSelectCCHierarchyForm();

            // When the dialog returns false, the method stops here and keeps the previous choice.
            if (!mSelectCTDlg.GetSingleCostTypeBaseWithFilter(ref objId, co, ctbFilter))
                return;

            if (mCostTypeTo is IDisposable)
                ((IDisposable)mCostTypeTo).Dispose();

            // Builds a new object from the id the dialog returned, after disposing the old one.
            mCostTypeTo = new CostTypeBaseShort(CostTypeBaseShort.GetCostTypeBaseShort(objId));

            if (mCostTypeTo != null)
            {
                mFrame.CTToVEditPanel.Text = mCostTypeTo.Account.Code;
                FillToSubType();
                string code = mCostTypeTo.Code;
                int index = mFrame.CTSubToVComboBox.Items.IndexOf(code);
                if (index > -1)
                    mFrame.CTSubToVComboBox.SelectedIndex = index;
            }

            // The dialog is disposed and the field cleared, so the next call creates a new dialog.
            if (mSelectCTDlg != null)
                mSelectCTDlg.Dispose();

            mSelectCTDlg = null;
        }

        /**
         * Stimmt das Order?
         * @param from Das von übergebene Objekt.
         * @param to Das bis übergebene Objekt.
         * @return Ist das Order ok?
         */
        public bool OrderPlausi(string from, string to)
        {
            // An empty end on either side passes. Otherwise the range fails when to sorts before
            // from, and message 2 is shown.
            if (String.IsNullOrEmpty(to) || String.IsNullOrEmpty(from))
                return true;

            if (String.Compare(to, from) < 0)
            {
                MessageBox.Show(mMessages.Strings[2]);
                return false;
            }
            
            return true;   
        }

        /**
         * Stimmt der Bereich?
         * @param from Das von übergebene Objekt.
         * @param to Das bis übergebene Objekt.
         * @return Ist der Bereich ok?
         */
        public bool CTPlausi(string from, string to)
        {
            // Only an empty to passes outright. An empty from sorts before any non-empty to, so it
            // passes too; a failure shows message 4.
            if (String.IsNullOrEmpty(to))
                return true;

            if (String.Compare(to, from) < 0)
            {
                MessageBox.Show(mMessages.Strings[4]);
                return false;
            }
            else
                return true;
        }

        /**
         * Stimmt der Bereich?
         * @param from Das von übergebene Objekt.
         * @param to Das bis übergebene Objekt.
         * @return Ist der Bereich ok?
         */
        public bool CUPlausi(string from, string to)
        {
            // Same check as CTPlausi, but a failure shows the cost unit message 1.
            if (String.IsNullOrEmpty(to))
                return true;

            if (String.Compare(to, from) < 0)
            {
                MessageBox.Show(mMessages.Strings[1]);
                return false;
            }
            else
                return true;
        }

        /**
         * Stimmt der Bereich?
         * @param from Das von übergebene Objekt.
         * @param to Das bis übergebene Objekt.
         * @return Ist der Bereich ok?
         */
        public bool CCPlausi(string from, string to)
        {
            // Same check as CTPlausi, but a failure shows the cost centre message 0.
            if (String.IsNullOrEmpty(to))
                return true;

            if (String.Compare(to, from) < 0)
            {
                MessageBox.Show(mMessages.Strings[0]);
                return false;
            }
            else
                return true;
        }

        /**
         * Die Übersetzung wird gestartet.
         */
    
        public override void TranslationStarted()
        {
            // Refills the area, user and state combos from their translated lists and clears their
            // selections; FillAreaTypes, ClearFilterControls or Initialize set them again.
            mFrame.AreaTypeComboBox.Items.Clear();
            mFrame.AreaTypeComboBox.Items.AddRange(mAreaTypes.Strings.ToArray());
            mFrame.AreaTypeComboBox.SelectedIndex = -1;

            mFrame.UserComboBox.Items.Clear();
            mFrame.UserComboBox.Items.AddRange(mUserStringList.Strings.ToArray());
            mFrame.UserComboBox.SelectedIndex = -1;

            mFrame.StateComboBox.Items.Clear();
            mFrame.StateComboBox.Items.AddRange(mStateList.Strings.ToArray());
            mFrame.StateComboBox.SelectedIndex = -1;
        }

        /**
         * Fragt den vorherigen Bo nach seinem Betrag.
         * @return das erste Transaktionsobjekt mit nicht null Betrag.
         */
        public ActCostingTransaction GetPreviousTransaction()
        {
            // Returns null for an empty list, or when the first posting has amount 0 or is new. A
            // first posting that is not new also means the list has at least two rows when the
            // last one is new, so Count - 2 is never negative.
            if (mBos == null || mBos.Count == 0 || GetPos(0).Amount == 0 || GetPos(0).IsNew())
                return null;

            // A new last row is skipped for the one before it. Example: five rows with a new last
            // one return row 3.
            if (GetPos(mBos.Count - 1).IsNew())
                return GetPos(mBos.Count - 2);
            else
                return GetPos(mBos.Count - 1);
        }

        /**
         * Fragt den ersten Bo nach seinem Betrag.
         * @return das erste Transaktionsobjekt mit nicht null Betrag.
         */
        public ActCostingTransaction GetFirstTransaction()
        {
            // Returns null for an empty list or a first posting with amount 0; otherwise it
            // returns the first posting.
            if (mBos == null || mBos.Count == 0 || GetPos(0).Amount == 0)
                return null;
            else
                return GetPos(0);

        }

        /**
           * Die Batch Daten auslesen. 
           */
        public void InitBatch()
           {
                   // Batch description and number come from the entry selected in the parent
                   // sequence; they stay empty when none is selected.
                   mFrame.BatchDescriptionEdit.Text = mParent.IsValid() ? mParent.GetSelected().Description : "";
                   // The batch number is taken from the parent's batch index, the same value
                   // CreateFilter uses in batch mode.
                   mFrame.BatchNumberEdit.Text = mParent.GetBatchIndex();
        }
    }
}
