/*
 * Tests the costing split panel. Each test opens a fresh copy of the data file and builds a split
 * state over the panel's only grid with the given lines. It then edits grid cells directly and
 * reads the result back as one text, with cost type, centre, unit, percent and amount for each
 * line. The tests cover percent-driven amounts and change notification, refusal of lines that
 * cannot be posted, date checks, and the pick dialogs for cost units, cost centres and cost types
 * answered through Dialogs.Answer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BaseWrapper;
using BasicCostingWrapper;
using CostingDialogs;
using Nomledger;
using VarCom10;
using Xunit;

namespace Enterprise.Tests
{
	public class SplitTests
	{
		/// <summary>
		/// Looks up the company whose ObjectID is "C1" on every access; First throws if the open
		/// data has none, so it must be read only after TestData.OpenCopy.
		/// </summary>
		private static CompanyShort C1 => CompanyShort.GetCompanyShorts().First(c => c.ObjectID == "C1");

		/// <summary>
		/// Records each row index passed to DataChanged in call order, so tests can assert which
		/// grid rows reported a change and that none arrive after removal.
		/// </summary>
		private class Listener : DataChangedListenerInterface<int>
		{
			public readonly List<int> Rows = new List<int>();

			public void DataChanged(int row)
			{
				Rows.Add(row);
			}
		}

		/// <summary>
		/// Hands the panel's grid back through out so tests can type into cells, and loads the
		/// lines with the first cost type from code 4300 of company C1 as the wages argument of
		/// SetActCosting.
		/// </summary>
		private static DBCostingSplitState NewSplit(out DataGridView grid, params ActCostingLine[] lines)
		{
			DBCostingSplitPanel panel = new DBCostingSplitPanel();
			grid = panel.Controls.OfType<DataGridView>().Single();
			DBCostingSplitState split = new DBCostingSplitState(panel, new VDocumentController(null), null, false);
			ActCosting act = new ActCosting();
			act.Lines.AddRange(lines);
			CostTypeBaseShort wages = CostTypeBaseShort.GetCostTypeBaseShorts(new CostTypeBaseFilter { OidCompany = "C1", FromCode = "4300" })[0];
			split.SetActCosting(act, wages, null);
			return split;
		}

		/// <summary>
		/// Renders each line as type, centre, unit, percent and amount joined by spaces, so an
		/// empty centre or unit shows as a double space; percent and amount drop trailing zeros, as
		/// in 60% 600.
		/// </summary>
		private static string Lines(DBCostingSplitState split)
		{
			ActCosting act = null;
			split.GetActCosting(ref act);
			return string.Join(" | ", act.Lines.Select(l => l.OidCostType + " " + l.OidCostCentre + " " + l.OidCostUnit + " " + l.Percent.ToString("0.##") + "% " + l.Amount.ToString("0.##")));
		}

		[Fact]
		public void PercentsDriveTheAmountsAndEditsAreTold()
		{
			TestData.OpenCopy();
			DataGridView grid;
			DBCostingSplitState split = NewSplit(out grid,
				new ActCostingLine { OidCostType = "C1-CT-400010", OidCostCentre = "C1-CC-200", Percent = 60 },
				new ActCostingLine { OidCostType = "C1-CT-400010", OidCostUnit = "C1-CU-P200", Percent = 40 });
			Listener listener = new Listener();
			split.AddDataChangedListener(listener);
			TVLabel info = new TVLabel();
			split.SetManualPostInfoLabel(info);

			split.SetAmount(1000m);
			// With 1000 split 60/40, the amounts come out as 600 and 400.
			Assert.Equal("C1-CT-400010 C1-CC-200  60% 600 | C1-CT-400010  C1-CU-P200 40% 400", Lines(split));
			Assert.Equal(1000m, split.GetTotalAmount());

			// The user lowers a percent and starts a new line in the empty row: it gets the default cost type.
			grid.Rows[0].Cells[3].Value = "50";
			grid.Rows[2].Cells[1].Value = "300";
			// Each cell edit is reported once with its row: row 0 for the percent, row 2 for the
			// new line.
			Assert.Equal(new List<int> { 0, 2 }, listener.Rows);
			// Lowering 60 to 50 gives 500 of 1000; column 1 holds the cost centre, so 300 becomes
			// C1-CC-300, and the new line has no percent and stays at 0% 0.
			Assert.Equal("C1-CT-400010 C1-CC-200  50% 500 | C1-CT-400010  C1-CU-P200 40% 400 | C1-CT-430010 C1-CC-300  0% 0", Lines(split));
			// The total is the sum of the line amounts, 500 + 400 + 0 = 900, not the 1000 that was
			// set.
			Assert.Equal(900m, split.GetTotalAmount());
			// The label reports the unassigned 10 percent (100 - 50 - 40) against the 100 of the
			// amount it stands for.
			Assert.Contains(10m.ToString("N2") + " % = " + 100m.ToString("N2"), info.Text);

			// Amount mode: amounts are entered, the percent is each line's share of the total.
			split.mMA_no_percent = true;
			split.SetDisplay();
			Assert.False(grid.Columns[3].Visible);
			split.SetAmount(5000m);
			grid.Rows[2].Cells[4].Value = "100";
			// Percents are shares of the line total 500 + 400 + 100 = 1000, not of the 5000 set
			// before, so the new line shows 10%.
			Assert.Equal("C1-CT-400010 C1-CC-200  50% 500 | C1-CT-400010  C1-CU-P200 40% 400 | C1-CT-430010 C1-CC-300  10% 100", Lines(split));

			split.RemoveDataChangedListener(listener);
			grid.Rows[2].Cells[4].Value = "200";
			// Only the three edits made before removal were recorded; the later edit is not
			// reported.
			Assert.Equal(3, listener.Rows.Count);
		}

		[Fact]
		public void LinesThatCannotBePostedAreRefused()
		{
			TestData.OpenCopy();
			DataGridView grid;
			DBCostingSplitState split = NewSplit(out grid,
				new ActCostingLine { OidCostType = "C1-CT-400010", OidCostCentre = "C1-CC-200", Percent = 100 },
				new ActCostingLine { OidCostType = "", OidCostUnit = "C1-CU-P100" });
			// CheckValues throws VException for the line it refuses, here the second line with its
			// empty cost type.
			Assert.Contains("cost type is missing", Assert.Throws<VException>(() => split.CheckValues()).Message);
			// Column 0 takes the cost type code without the company prefix, and the refusal
			// message names the code as typed.
			grid.Rows[1].Cells[0].Value = "999999";
			Assert.Contains("cost type 999999 does not exist", Assert.Throws<VException>(() => split.CheckValues()).Message);
			grid.Rows[1].Cells[0].Value = "490010";
			grid.Rows[1].Cells[2].Value = "";
			Assert.Contains("cost centre or a cost unit is missing", Assert.Throws<VException>(() => split.CheckValues()).Message);
			// Lower-case p300 is accepted and resolves to C1-CU-P300, as the readback shows.
			grid.Rows[1].Cells[2].Value = "p300";
			split.CheckValues();
			// The amounts stay 0 because no amount was ever set.
			Assert.Equal("C1-CT-400010 C1-CC-200  100% 0 | C1-CT-490010  C1-CU-P300 0% 0", Lines(split));

			// MinValue and the first real date are accepted, while the much later date throws
			// VException.
			split.SetDate(DateTime.MinValue);
			split.SetDate(new DateTime(2026, 5, 1));
			Assert.Throws<VException>(() => split.SetDate(new DateTime(2031, 1, 1)));
		}

		[Fact]
		public void PickersTakeASingleMatchWithoutShowing()
		{
			TestData.OpenCopy();
			using (TVSearchCostUnitDialog units = new TVSearchCostUnitDialog())
			{
				// No dialog may open for a single match; several matches show the list, OK takes the current row as sorted.
				Dialogs.Answer(() => Assert.Equal(DialogResult.OK, units.ShowForm(new CostUnitFilter { OidFirma = "C1", FromCode = "p2" }, null, false, false)));
				// Filter p2 matches only C1-CU-P200, which is taken although no dialog answer was
				// given.
				Assert.Equal("C1-CU-P200", units.GetSelectedCostunit().ObjectID);
				// Once the list shows, the handler sorts the first column descending, makes the
				// top row current and clicks OK, so filter P yields the highest code, C1-CU-P300.
				units.Shown += (s, e) =>
				{
					DataGridView grid = units.Controls.OfType<DataGridView>().Single();
					grid.Sort(grid.Columns[0], System.ComponentModel.ListSortDirection.Descending);
					grid.CurrentCell = grid.Rows[0].Cells[0];
					units.AcceptButton.PerformClick();
				};
				units.ShowForm(new CostUnitFilter { OidFirma = "C1", FromCode = "P" }, null, false, false);
				Assert.Equal("C1-CU-P300", units.GetSelectedCostunit().ObjectID);
			}
			using (TVSelectCostCentreBaseForm centres = new TVSelectCostCentreBaseForm())
			{
				// Filter 3 gives one centre for C1, returned with OK; with the last argument true,
				// the dialog shows anyway and the Cancel answer comes back.
				Dialogs.Answer(() => Assert.Equal(DialogResult.OK, centres.ShowForm(new CostCentreBaseFilter { FromCode = "3" }, C1, false)));
				Assert.Equal("C1-CC-300", centres.GetSelectedCostCentreBase().ObjectID);
				Dialogs.Answer(() => Assert.Equal(DialogResult.Cancel, centres.ShowForm(new CostCentreBaseFilter { FromCode = "3" }, C1, true)), "Cancel");
			}
			using (TSelectCCHierarchyForm types = new TSelectCCHierarchyForm())
			{
				// The cost type dialog always shows, with the given cost type current.
				string oid = "C1-CT-400020";
				bool ok = false;
				// oid goes in as the current cost type and returns the selection; OK keeps
				// C1-CT-400020, and Cancel makes the call return false.
				Dialogs.Answer(() => ok = types.GetSingleCostTypeBaseWithFilter(ref oid, C1, new CostTypeBaseFilter { Type = CTBTypeEnum.ACCOUNT, FromCode = "4000" }), "OK");
				Assert.True(ok);
				Assert.Equal("C1-CT-400020", oid);
				Dialogs.Answer(() => ok = types.GetSingleCostTypeBaseWithFilter(ref oid, C1, new CostTypeBaseFilter { FromCode = "4" }), "Cancel");
				Assert.False(ok);
			}
		}
	}
}
