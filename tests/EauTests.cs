/*
 * Calls the E-AU functions of Eau directly, without the document's window, on a data copy that
 * each test opens. The tests cover listing with filters, follow-up, retry, cancel, reject, delete,
 * print, and the employee search form. Infos wraps GetEauInformations so that a test passes only
 * the filters it needs. Account reads a request's account back through the list, so the assertions
 * see what the previous call stored. Rules that must be refused are checked through the VException
 * they throw.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BaseDB;
using BaseWrapper;
using PersonnelBosEEWrapper;
using PForms;
using PReportsWrapper;
using Xunit;

namespace Enterprise.Tests
{
	public class EauTests
	{
		private static List<EauInformation> Infos(string company, string employee = "", DateTime? from = null, DateTime? until = null, int state = -1, EmployeeFilter filter = null, bool onlyWithPeriod = false)
		{
			// A missing date becomes an empty VDate, which leaves that end of the period open;
			// state -1 lists every state, as the unfiltered six results show.
			return Eau.GetEauInformations(company, employee, from == null ? new VDate() : new VDate(from.Value), until == null ? new VDate() : new VDate(until.Value),
				0, state, filter, onlyWithPeriod, false);
		}

		private static string[] Ids(List<EauInformation> infos)
		{
			return infos.Select(i => i.GetObjectID()).ToArray();
		}

		private static EauAccount Account(string company, string oid)
		{
			// Lists the company's requests without a filter and picks the one with this id; Single
			// throws if the company has no such request.
			return Infos(company).Single(i => i.GetObjectID() == oid).GetEauAccount();
		}

		[Fact]
		public void ListFiltersByEmployeePeriodAndState()
		{
			TestData.OpenCopy();
			// The list comes in this order, not sorted by id.
			Assert.Equal(new[] { "EA5", "EA1", "EA2", "EA4", "EA6", "EA3" }, Ids(Infos("C1")));
			Assert.Equal(new[] { "EA5", "EA1" }, Ids(Infos("C1", "E1")));
			// EA1's period runs to the end its second reply gives (20.11.), not the first's (06.11.).
			Assert.Equal(new[] { "EA1", "EA2", "EA3" }, Ids(Infos("C1", from: new DateTime(2026, 11, 15))));
			Assert.Equal(new[] { "EA2", "EA3" }, Ids(Infos("C1", from: new DateTime(2026, 12, 1), until: new DateTime(2026, 12, 31))));
			Assert.Equal(new[] { "EA5", "EA4" }, Ids(Infos("C1", until: new DateTime(2026, 9, 30))));
			Assert.Equal(new[] { "EA1" }, Ids(Infos("C1", state: (int)AdviceStateEauEnum.ReplyReceived)));
			// The state filter works per company: C2's request with a reply is not in C1's list.
			Assert.Equal(new[] { "EA7" }, Ids(Infos("C2", state: (int)AdviceStateEauEnum.ReplyReceived)));
		}

		[Fact]
		public void ListFiltersByRepliesAndEmployeeAttributes()
		{
			TestData.OpenCopy();
			// EA7's only reply gives no period.
			Assert.Equal(new[] { "EA12", "EA11" }, Ids(Infos("C2", onlyWithPeriod: true)));
			Assert.Equal(new[] { "EA5", "EA1", "EA6" }, Ids(Infos("C1", onlyWithPeriod: true)));
			// The cost centre and active filter keep four of C1's six requests.
			Assert.Equal(new[] { "EA5", "EA1", "EA6", "EA3" }, Ids(Infos("C1", filter: new EmployeeFilter { Department = "", CostCentre = "4100", Active = true })));
			// Only EA4 is listed for an inactive employee.
			Assert.Equal(new[] { "EA4" }, Ids(Infos("C1", filter: new EmployeeFilter { Active = false })));
			// Schmidt's latest employment is part-time; his earlier apprenticeship does not count.
			Assert.Equal(new[] { "EA2" }, Ids(Infos("C1", filter: new EmployeeFilter { EmploymentType = "teilzeit" })));
			Assert.Empty(Infos("C1", filter: new EmployeeFilter { EmploymentType = "Ausbildung" }));
		}

		[Fact]
		public void FollowUpContinuesTheLatestPeriod()
		{
			TestData.OpenCopy();
			Eau.CreateSuccessionEauData("C1", "EA1");
			// The follow-up is created in state ToSend, so filtering E1 by that state finds it
			// alone.
			EauInformation followUp = Infos("C1", "E1", state: (int)AdviceStateEauEnum.ToSend).Single();
			Assert.Equal(new DateTime(2026, 11, 21), followUp.GetDxagAuabag().ToDateTime());
			// The follow-up refers back through its origin field, and it starts with no replies.
			Assert.Equal("C1A1DXAG20261102", Eau.GetEauAdvice(followUp.GetObjectID()).GetEauDxag().GetDatensatzidursprung());
			Assert.Empty(Eau.GetEauAdvice(followUp.GetObjectID()).GetEauDxkks());
			// EA2 has no reply, so there is no end to continue from.
			Assert.Throws<VException>(() => Eau.CreateSuccessionEauData("C1", "EA2"));
		}

		[Fact]
		public void RetrySendsAgainUnlessCancelled()
		{
			TestData.OpenCopy();
			Eau.RetryRequest("C1", "EA4");
			EauAccount account = Account("C1", "EA4");
			// Retry sets EA4 back to ToSend and clears its error message.
			Assert.Equal((int)AdviceStateEauEnum.ToSend, account.GetAdviceState());
			Assert.Equal("", account.GetErrorMessage());
			// A retry of EA6 is refused with a VException.
			Assert.Throws<VException>(() => Eau.RetryRequest("C1", "EA6"));
		}

		[Fact]
		public void CancelMarksASentRequestOnce()
		{
			TestData.OpenCopy();
			Eau.CancelEauAccount("C1", "EA2");
			EauAccount account = Account("C1", "EA2");
			// One cancel sets the state, the cancelled flag and the advice's storno mark together;
			// a second cancel of the same request throws.
			Assert.Equal((int)AdviceStateEauEnum.Cancelled, account.GetAdviceState());
			Assert.True(account.GetCanceled());
			Assert.Equal("J", Eau.GetEauAdvice("EA2").GetEauDxag().GetKennzstorno());
			Assert.Throws<VException>(() => Eau.CancelEauAccount("C1", "EA2"));
			// EA3 is still to send, EA7 belongs to the other company.
			Assert.Throws<VException>(() => Eau.CancelEauAccount("C1", "EA3"));
			Assert.Throws<VException>(() => Eau.CancelEauAccount("C1", "EA7"));
		}

		[Fact]
		public void EmptyAdviceRejectsOnlyARequestWithReply()
		{
			TestData.OpenCopy();
			// An empty advice saved over a request with replies marks it rejected and keeps both
			// stored replies; for EA2, which has no reply, it throws.
			Eau.SetEauData("C1", Account("C1", "EA1"), new EauAdvice());
			Assert.Equal((int)AdviceStateEauEnum.Rejected, Account("C1", "EA1").GetAdviceState());
			Assert.Equal(2, Eau.GetEauAdvice("EA1").GetEauDxkks().Count);
			Assert.Throws<VException>(() => Eau.SetEauData("C1", Account("C1", "EA2"), new EauAdvice()));
		}

		[Fact]
		public void DeleteRemovesTheCompanysAccountsWithTheirAdvice()
		{
			TestData.OpenCopy();
			// Deleting through the list item removes the account, and reading its advice then
			// throws.
			Infos("C1").Single(i => i.GetObjectID() == "EA1").Delete();
			Assert.Null(Store.Find("EauAccount", "EA1"));
			Assert.Throws<VException>(() => Eau.GetEauAdvice("EA1"));
			// Given the wrong company, DeleteEauAccounts leaves C1's EA2 in the store.
			Eau.DeleteEauAccounts("C2", new List<EauAccount> { Account("C1", "EA2") });
			Assert.NotNull(Store.Find("EauAccount", "EA2"));
		}

		[Fact]
		public void PrintListsRequestContactAndEveryReply()
		{
			TestData.OpenCopy();
			// Checks the title and lines built for EA1's report: the contact, the reply count, the
			// second reply's line and the expected end; EA2 without a reply gets its own line.
			VarCom10.VPrintCallback print = Eau.PrintEauAccount("C1", "EA1");
			Assert.Equal("E-AU-Anfrage 1001 Schneider", print.Title);
			Assert.Contains(print.Lines, l => l.Contains("Ansprechpartner: W Meier, Muster Holz GmbH Personalabteilung"));
			Assert.Contains(print.Lines, l => l == "Rückmeldungen der Krankenkasse: 2");
			Assert.Contains(print.Lines, l => l.StartsWith("2. 20261110093000") && l.Contains("Folgenachweis"));
			Assert.Contains(print.Lines, l => l.Contains("bis voraussichtlich 20.11.2026"));
			Assert.Contains(Eau.PrintEauAccount("C1", "EA2").Lines, l => l == "Keine Rückmeldung der Krankenkasse.");
		}

		[Fact]
		public void SearchSelectsASingleMatchWithoutShowing()
		{
			TestData.OpenCopy();
			using (TVEmployeeSearchForm form = new TVEmployeeSearchForm())
			{
				bool shown = false;
				// If the form were shown, the handler would cancel it, and both asserts below
				// would fail.
				form.Shown += (s, e) => { shown = true; form.DialogResult = DialogResult.Cancel; };
				// A single match for "web" is selected without the list being shown, and
				// DialogResult is OK.
				form.ShowEmployees(false, "C1", "", "web");
				Assert.False(shown);
				Assert.Equal(DialogResult.OK, form.DialogResult);
				Assert.Equal("E3", form.GetSelected().GetRoot().GetObjectID());
			}
			using (TVEmployeeSearchForm form = new TVEmployeeSearchForm())
			{
				// Three surnames begin with "Sch": the list is shown; OK takes the first row as sorted.
				form.Shown += (s, e) =>
				{
					DataGridView grid = form.Controls.OfType<DataGridView>().Single();
					// Sorting column 1 descending puts E4 in the first row; the accept button
					// takes the current row.
					grid.Sort(grid.Columns[1], System.ComponentModel.ListSortDirection.Descending);
					grid.CurrentCell = grid.Rows[0].Cells[0];
					form.AcceptButton.PerformClick();
				};
				form.ShowEmployees(false, "C1", "10", "Sch");
				Assert.Equal(DialogResult.OK, form.DialogResult);
				Assert.Equal("E4", form.GetSelected().GetRoot().GetObjectID());
			}
		}
	}
}
