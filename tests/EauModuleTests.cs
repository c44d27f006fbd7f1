/*
 * Drives the E-AU document through the main window on a data copy, as a user would. xUnit builds a
 * new instance for each test: the constructor opens the window and the document from the Modules
 * menu, and Dispose closes them, so every test starts with its own window. Private helpers set the
 * list filter, read the listed request ids, select rows and read a row's state column. The tests
 * run the main window's actions and the frame's buttons, answer each modal dialog through
 * Dialogs.Answer, and check grid cells, the store and written reports.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BaseWrapper;
using PReportsWrapper;
using VEau;
using Xunit;

namespace Enterprise.Tests
{
	/// <summary>The E-AU document as the main window's menu opens it, driven as a user drives it.</summary>
	public class EauModuleTests : IDisposable
	{
		/// <summary>
		/// Both fields are set once per test by the constructor and are read by every helper.
		/// </summary>
		private readonly MainForm mMain;
		private readonly TVEauForm mForm;

		/// <summary>A data copy, the main window, and the E-AU document opened from its Modules menu.</summary>
		public EauModuleTests()
		{
			// The data copy is opened before the window is built, so the window loads from it.
			TestData.OpenCopy();
			mMain = new MainForm();
			mMain.Show();
			// Single throws unless exactly one item of the Modules menu carries this text.
			mMain.ModulesMenu.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == "E-AU requests").PerformClick();
			// Throws unless the click opened exactly one TVEauForm as an MDI child.
			mForm = mMain.MdiChildren.OfType<TVEauForm>().Single();
			// Processes the queued window messages before a test touches the frame.
			Application.DoEvents();
		}

		/// <summary>
		/// xUnit calls this after each test; Close runs before Dispose, so the window's closing
		/// handling still runs.
		/// </summary>
		public void Dispose()
		{
			mMain.Close();
			mMain.Dispose();
		}

		private TVEauListFrame Frame => mForm.VEauListFrame1;

		/// <summary>Sets the period (null: open) and the advice state entry, then reloads with the frame's button.</summary>
		private void Filter(DateTime? from, DateTime? until, int state = 0)
		{
			// An empty text leaves that end of the period open.
			Frame.ValidFromVDateField.Text = from == null ? "" : from.Value.ToShortDateString();
			Frame.ValidUntilVDateField.Text = until == null ? "" : until.Value.ToShortDateString();
			// Index 0 applies no state filter: with it and an open period, all six requests are
			// listed.
			Frame.AdviceStateEauVComboBox.SelectedIndex = state;
			Frame.ReloadButton.PerformClick();
		}

		/// <summary>The requests the grid lists, in data order.</summary>
		private List<string> Ids()
		{
			// Counts the grid's rows, drops those whose column 0 is empty, and maps each remaining
			// row number through the list state's GetPos to its object id.
			return Enumerable.Range(0, Frame.Grid.GetRowCount()).Where(r => Frame.Grid.GetCellValueAsString(0, r) != "")
				.Select(r => mForm.mEauListState.GetPos(r).GetObjectID()).ToList();
		}

		/// <summary>Clicks a cell of the first request's row, then also selects a cell of each other one.</summary>
		private void Select(params string[] oids)
		{
			List<string> ids = Ids();
			// Positions come from Ids and are data rows; SelectRow makes the first request's row
			// current, and ClearSelection then drops its highlighted cells.
			Frame.Grid.SelectRow(ids.IndexOf(oids[0]));
			Frame.Grid.ClearSelection();
			// Every oid, the first included, gets its column 1 cell selected; DataToCellRowIndex
			// maps each data row to the row the grid shows. Two oids give two selected cells,
			// which the cancel test relies on.
			foreach (string oid in oids)
				Frame.Grid.Rows[Frame.Grid.DataToCellRowIndex(ids.IndexOf(oid))].Cells[1].Selected = true;
		}

		private string State(string oid)
		{
			// Column 15 holds the state text the tests compare, such as "zu senden" or "gesendet".
			return Frame.Grid.GetCellValueAsString(15, Ids().IndexOf(oid));
		}

		[Fact]
		public void RequestsFilterByEmployeePeriodAndAdviceState()
		{
			// Before any filter is set, the from field holds the first day of the current month.
			Assert.Equal(new VDate(DateTime.Today).GetFirstDayOfMonth().ToDateTime(), Frame.ValidFromVDateField.GetDate());
			Filter(null, null);
			// With the period open, all six requests of the data are listed in this order.
			Assert.Equal(new[] { "EA5", "EA1", "EA2", "EA4", "EA6", "EA3" }, Ids());

			Frame.PersNumberVEditPanel.Text = "1001";
			// The button beside the personnel number opens one modal dialog; OK closes it and the
			// surname is filled.
			Dialogs.Answer(() => Frame.PersNumberVEditPanel.Controls.OfType<Button>().Single().PerformClick(), "OK");
			Assert.Equal("Schneider", Frame.SurnameVEdit.Text);
			Filter(new DateTime(2026, 11, 1), new DateTime(2026, 12, 31));
			Assert.Equal(new[] { "EA1" }, Ids());
			// The state entries follow AdviceStateEauEnum shifted by one, because entry 0 is no
			// filter.
			Filter(null, null, 1 + (int)AdviceStateEauEnum.Rejected);
			Assert.Equal(new[] { "EA5" }, Ids());

			// Coming back from the detail clears the filter fields, the employee with them.
			mMain.DetailAction.DoExecute();
			mMain.BackAction.DoExecute();
			Assert.Equal("", Frame.PersNumberVEditPanel.Text);
			Filter(null, null);
			// Six again: the cleared employee no longer restricts the list.
			Assert.Equal(6, Ids().Count);
		}

		[Fact]
		public void DetailShowsRepliesAndHidesAMissingContact()
		{
			TVEauDetailFrame detail = mForm.VEauDetailFrame1;
			Filter(null, null);
			Select("EA1");
			mMain.DetailAction.DoExecute();
			Assert.True(mForm.mEauDetailState.IsCurrentState());
			Assert.Equal("Schneider, Julia", detail.DescriptionVEdit.Text);
			// EA1 has two reply rows in the detail's grid.
			Assert.Equal(2, detail.EauDxkkDbapVGrid.GetRowCount());
			Assert.Equal("Krause", detail.EauDxkkDbapVGrid.GetCellValueAsString(26, 1));
			Assert.True(detail.EauDxagDbapVPanel.Visible);

			mMain.BackAction.DoExecute();
			Select("EA2");
			mMain.DetailAction.DoExecute();
			// For EA2 the panel shown for EA1 is hidden, and so is the third panel.
			Assert.False(detail.EauDxagDbapVPanel.Visible);
			Assert.False(detail.ThirdVPanel.Visible);

			// A request deleted elsewhere since the list was loaded: the error, no other record's data.
			mMain.BackAction.DoExecute();
			// Deleted straight from the store while the grid still lists EA1, so Select still
			// finds its row.
			BaseDB.Store.Delete("EauAccount", new[] { "EA1" });
			Select("EA1");
			// Single fails unless the detail action shows exactly one dialog.
			Assert.Equal("Die E-AU-Anfrage ist nicht mehr vorhanden.", Dialogs.Answer(() => mMain.DetailAction.DoExecute(), "OK").Single());
			Assert.False(detail.EauDxagVPanel.Visible);
			// Back stays enabled after the failed load.
			Assert.True(mMain.BackAction.Enabled);
		}

		[Fact]
		public void DeleteRemovesEverySelectedRequest()
		{
			Filter(null, null);
			Select("EA2", "EA3");
			// One Yes answers the single confirmation; any further dialog would make Answer throw.
			Dialogs.Answer(() => mMain.DeleteAction.DoExecute(), "Yes");
			Assert.Equal(new[] { "EA5", "EA1", "EA4", "EA6" }, Ids());
			// The store is checked as well, not only the grid.
			Assert.Null(BaseDB.Store.Find("EauAccount", "EA3"));
		}

		[Fact]
		public void FollowUpRequestContinuesTheReplysPeriod()
		{
			Filter(new DateTime(2026, 11, 20), null);
			Select("EA1");
			Frame.SuccessionButton.PerformClick();
			// The follow-up is the one id not among the three listed before; Single fails if none
			// or several were added.
			string followUp = Ids().Except(new[] { "EA1", "EA2", "EA3" }).Single();
			Assert.Equal("zu senden", State(followUp));
			// The follow-up starts one day after the end that EA1's latest reply gives.
			Assert.Equal(new DateTime(2026, 11, 21), mForm.mEauListState.GetPos(Ids().IndexOf(followUp)).GetDxagAuabag().ToDateTime());
		}

		[Fact]
		public void RetrySendsTheFailedRequestAgain()
		{
			Filter(null, null);
			Select("EA4");
			Assert.Equal("fehlerhaft", State("EA4"));
			Frame.RetryButton.PerformClick();
			Assert.Equal("zu senden", State("EA4"));
			// Column 20 is emptied: the retry also clears the error text.
			Assert.Equal("", Frame.Grid.GetCellValueAsString(20, Ids().IndexOf("EA4")));
		}

		[Fact]
		public void CancelIsRefusedForSeveralCellsAndDoneForOne()
		{
			Filter(null, null);
			Select("EA1", "EA2");
			// With two selected cells the cancel button refuses with one message and changes
			// nothing.
			List<string> said = Dialogs.Answer(() => Frame.StornoButton.PerformClick(), "OK");
			Assert.StartsWith("Es kann nur ein Datensatz", said.Single());
			Assert.Equal("gesendet", State("EA2"));

			Select("EA2");
			// Closing the confirmation with its close box cancels nothing, so the state stays
			// sent.
			Dialogs.Answer(() => Frame.StornoButton.PerformClick(), Dialogs.CloseBox);
			Assert.Equal("gesendet", State("EA2"));
			Dialogs.Answer(() => Frame.StornoButton.PerformClick(), "Yes");
			Assert.Equal("storniert", State("EA2"));
		}

		[Fact]
		public void OnlyARequestWithAReplyIsMarkedRejected()
		{
			Filter(null, null);
			Select("EA2");
			// EA2 has no reply, so both Reject and Save are disabled.
			Assert.False(Frame.RejectButton.Enabled);
			Assert.False(mMain.SaveAction.Enabled);

			Select("EA1");
			Assert.True(mMain.SaveAction.Enabled);
			Dialogs.Answer(() => Frame.RejectButton.PerformClick(), "Yes");
			Assert.Equal("abgelehnt", State("EA1"));
			// The rejection is saved at once, so Save is disabled again afterwards.
			Assert.False(mMain.SaveAction.Enabled);
		}

		/// <summary>The path of the report the print message names.</summary>
		private string Print()
		{
			string said = Dialogs.Answer(() => mMain.PrintAction.DoExecute(), "OK").Single();
			// The path is the message's text after this fixed prefix; Substring throws if the
			// message is shorter.
			return said.Substring("The report was written to ".Length);
		}

		[Fact]
		public void PrintOfOneRequestWritesItsReport()
		{
			Filter(null, null);
			Select("EA1");
			// Print is disabled in the list and is run here only once the detail of one request is
			// open.
			Assert.False(mMain.PrintAction.Enabled);
			mMain.DetailAction.DoExecute();
			string[] report = File.ReadAllLines(Print());
			Assert.Equal("E-AU-Anfrage 1001 Schneider", report[0]);
			Assert.Contains("Rückmeldungen der Krankenkasse: 2", report);
		}

		[Fact]
		public void EmploymentsTabListsAndPrintsTheCompanysEmployments()
		{
			Frame.VPageControl1.SelectedTab = Frame.AufbauEauTabSheet;
			// Personnel number 1002 appears twice because it has two employments.
			Assert.Equal(new[] { "1001", "1002", "1002", "1003", "1010" },
				Enumerable.Range(0, Frame.AufbauEauGrid.GetRowCount()).Select(r => Frame.AufbauEauGrid.GetCellValueAsString(0, r)));
			Assert.False(mMain.DetailAction.Enabled);
			string[] report = File.ReadAllLines(Print());
			Assert.Equal("Aufbau E-AU 100", report[0]);
			// Five lines carry the weekly hours, one for each listed employment.
			Assert.Equal(5, report.Count(l => l.Contains("Std./Woche")));

			mForm.FirmaComboBox.SelectedIndex = 1;
			// Index 1 of the company box reloads the tab for the other company, which has three
			// rows.
			Assert.Equal(3, Frame.AufbauEauGrid.GetRowCount());
			Assert.Equal("Becker, Jonas", Frame.AufbauEauGrid.GetCellValueAsString(1, 0));
		}
	}
}
