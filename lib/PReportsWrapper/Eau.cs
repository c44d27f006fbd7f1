using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;
using BaseDB;
using BaseWrapper;
using PersonnelBosEEWrapper;
using VarCom10;

namespace PReportsWrapper
{
	/// <summary>
	/// The E-AU service: lists the requests (accounts) and changes them. A request is stored as an
	/// EauAccount record holding its EauDxag (with an optional EauDbap) and its EauDxkk replies.
	/// Nothing is transmitted: a request "to send" waits for the transmission, which this program does not do.
	/// </summary>
	public static class Eau
	{
		private static readonly string[] StateTexts = { "zu senden", "gesendet", "Rückmeldung erhalten", "abgelehnt", "storniert", "fehlerhaft" };

		/// <summary>
		/// The company's accounts of one employee ("" all) whose period of incapacity (from the
		/// request's start to the latest end the replies give, else the start) touches [from, until]
		/// (an empty date leaves that side open), in one advice state (-1 all), whose employee
		/// matches the filter (an EmployeeFilter or null) and, with onlyWithPeriod, that have a reply
		/// giving a period. unused is not read (callers pass 0); refreshStatus transmits nothing.
		/// </summary>
		public static List<EauInformation> GetEauInformations(string oidCompany, string oidEmployee, VDate from, VDate until, int unused, int adviceState, object filter, bool onlyWithPeriod, bool refreshStatus)
		{
			Dictionary<string, EmployeeShort> employees = EmployeeShort.GetEmployees(oidCompany).ToDictionary(e => e.GetObjectID());
			EmployeeFilter employeeFilter = (EmployeeFilter)filter;
			DateTime? low = from.Date;
			DateTime? high = until.Date;
			List<EauInformation> result = new List<EauInformation>();
			foreach (XElement row in Store.Rows("EauAccount").Where(r => (string)r.Attribute("Company") == oidCompany))
			{
				EmployeeShort employee = employees[(string)row.Attribute("Employee")];
				XElement dxag = row.Element("EauDxag");
				DateTime start = (DateTime)dxag.Attribute("Auabag");
				DateTime end = PeriodEnd(row) ?? start;
				if ((oidEmployee != "" && employee.GetObjectID() != oidEmployee)
					|| (adviceState != -1 && EauRow.Int(row, "AdviceState") != adviceState)
					|| (employeeFilter != null && !employeeFilter.Matches(employee))
					|| (high != null && start > high) || (low != null && end < low)
					|| (onlyWithPeriod && !row.Elements("EauDxkk").Any(r => r.Attribute("Auabkk") != null && ReplyEnd(r) != null)))
					continue;
				result.Add(new EauInformation(new EauAccount(row, employee), dxag, row.Elements("EauDxkk").LastOrDefault()));
			}
			return result.OrderBy(i => i.GetEauAccount().GetPersonnelNumber()).ThenBy(i => i.GetDxagAuabag().Date).ToList();
		}

		/// <summary>The request and the replies of an account.</summary>
		public static EauAdvice GetEauAdvice(string oidAccount)
		{
			XElement row = Store.Find("EauAccount", oidAccount);
			if (row == null)
				throw new VException("Die E-AU-Anfrage ist nicht mehr vorhanden.");
			return new EauAdvice(row);
		}

		/// <summary>Deletes the company's given accounts with their requests and replies.</summary>
		public static void DeleteEauAccounts(string oidCompany, List<EauAccount> accounts)
		{
			Store.Delete("EauAccount", accounts.Where(a => a.Company == oidCompany).Select(a => a.GetObjectID()));
		}

		/// <summary>
		/// A follow-up request: a new account, to be sent, for the same employee, whose request starts
		/// the day after the latest end the replies give and refers to the request it continues.
		/// </summary>
		public static void CreateSuccessionEauData(string oidCompany, string oidAccount)
		{
			XElement account = FindAccount(oidCompany, oidAccount);
			if (IsCanceled(account))
				throw new VException("Zu einer stornierten Anfrage kann keine Folgeanforderung erzeugt werden.");
			DateTime? end = PeriodEnd(account);
			if (end == null)
				throw new VException("Die Rückmeldungen zu dieser Anfrage nennen kein AU-Ende, an das eine Folgeanforderung anschließen kann.");
			XElement dxag = new XElement(account.Element("EauDxag"));
			string now = DateTime.Now.ToString("yyyyMMddHHmmss", CultureInfo.InvariantCulture);
			dxag.SetAttributeValue("Datensatzidursprung", (string)dxag.Attribute("Datensatzid"));
			dxag.SetAttributeValue("Datensatzid", Guid.NewGuid().ToString("N").ToUpperInvariant());
			dxag.SetAttributeValue("Datumerstellung", now);
			dxag.SetAttributeValue("Kennzstorno", "N");
			dxag.SetAttributeValue("Auabag", end.Value.AddDays(1));
			Store.Commit(new XElement("EauAccount",
				new XAttribute("Company", oidCompany),
				new XAttribute("Employee", (string)account.Attribute("Employee")),
				new XAttribute("CreatedOn", now),
				new XAttribute("AdviceState", (int)AdviceStateEauEnum.ToSend),
				dxag));
		}

		/// <summary>The first request is to be sent again: back to "to send", error message cleared.</summary>
		public static void RetryRequest(string oidCompany, string oidAccount)
		{
			XElement account = FindAccount(oidCompany, oidAccount);
			if (IsCanceled(account))
				throw new VException("Eine stornierte Anfrage kann nicht erneut gesendet werden.");
			account.SetAttributeValue("AdviceState", (int)AdviceStateEauEnum.ToSend);
			account.SetAttributeValue("ErrorMessage", null);
			Store.Commit(account);
		}

		/// <summary>
		/// Cancels a sent request: the account is cancelled and its request marked as cancellation.
		/// A request not sent yet is deleted instead; one already cancelled stays as it is.
		/// </summary>
		public static void CancelEauAccount(string oidCompany, string oidAccount)
		{
			XElement account = FindAccount(oidCompany, oidAccount);
			if (IsCanceled(account))
				throw new VException("Die Anfrage ist bereits storniert.");
			if (EauRow.Int(account, "AdviceState") == (int)AdviceStateEauEnum.ToSend)
				throw new VException("Die Anfrage ist noch nicht gesendet worden; löschen Sie sie statt sie zu stornieren.");
			account.SetAttributeValue("Canceled", true);
			account.SetAttributeValue("AdviceState", (int)AdviceStateEauEnum.Cancelled);
			account.Element("EauDxag").SetAttributeValue("Kennzstorno", "J");
			Store.Commit(account);
		}

		/// <summary>
		/// Stores the advice of an account. An empty advice (new EauAdvice()) marks the request
		/// rejected, which only a request in state ReplyReceived can be.
		/// </summary>
		public static void SetEauData(string oidCompany, EauAccount account, EauAdvice advice)
		{
			XElement row = FindAccount(oidCompany, account.GetObjectID());
			if (advice.IsEmpty)
			{
				if (EauRow.Int(row, "AdviceState") != (int)AdviceStateEauEnum.ReplyReceived)
					throw new VException("Nur eine Anfrage mit Rückmeldung der Krankenkasse kann als abgelehnt markiert werden.");
				row.SetAttributeValue("AdviceState", (int)AdviceStateEauEnum.Rejected);
			}
			else
			{
				row.Elements("EauDxag").Remove();
				row.Elements("EauDxkk").Remove();
				row.Add(new XElement(advice.GetEauDxag().Row));
				row.Add(advice.GetEauDxkks().Select(r => new XElement(r.Row)));
			}
			Store.Commit(row);
		}

		/// <summary>The print of one request (oidInformation: the list row's, i.e. the account's ObjectID).</summary>
		public static VPrintCallback PrintEauAccount(string oidCompany, string oidInformation)
		{
			XElement row = FindAccount(oidCompany, oidInformation);
			EmployeeShort employee = EmployeeShort.GetEmployees(oidCompany).First(e => e.GetObjectID() == (string)row.Attribute("Employee"));
			EauAccount account = new EauAccount(row, employee);
			EauAdvice advice = new EauAdvice(row);
			EauDxag dxag = advice.GetEauDxag();
			List<string> lines = new List<string>
			{
				"Pers.-Nr. " + account.GetPersonnelNumber() + "  " + account.GetSurName() + ", " + account.GetFirstName() + "  Vers.-Nr. " + account.GetInsuranceNo(),
				"Erstellt am " + Day(PForms.PHelper.ConvertCreatedOnStringToVDate(account.GetCreatedOn())) + "  Meldestatus: " + StateTexts[account.GetAdviceState()]
					+ (account.GetCanceled() ? "  (storniert)" : "") + "  Datei-Nr. " + account.GetCurrentFileNumber(),
			};
			if (account.GetErrorMessage().Length > 0)
				lines.Add("Fehlermeldung: " + account.GetErrorMessage());
			lines.Add("");
			lines.Add("AG-Anfrage (" + dxag.GetKennung() + " " + dxag.GetVersionsnr() + ")  erstellt " + dxag.GetDatumerstellung() + "  Datensatz-Id " + dxag.GetDatensatzid()
				+ (dxag.GetDatensatzidursprung().Length > 0 ? "  Ursprung " + dxag.GetDatensatzidursprung() : ""));
			lines.Add("  Absender " + dxag.GetBbnrabsender() + "  Empfänger " + dxag.GetBbnrempfaenger() + "  Verursacher " + dxag.GetBbnrverursacher() + "  Az " + dxag.GetAzvu());
			lines.Add("  " + dxag.GetFamilienname() + ", " + dxag.GetVorname() + " (" + dxag.GetGeschlecht() + ")  geb. " + Day(dxag.GetGebdatum()) + "  Vers.-Nr. " + dxag.GetVsnr());
			lines.Add("  AU ab AG " + Day(dxag.GetAuabag()) + "  Storno-Kennzeichen " + dxag.GetKennzstorno());
			if (dxag.HasEauDbap())
				lines.Add("  Ansprechpartner: " + Contact(dxag.GetEauDbap()));
			lines.Add("");
			List<EauDxkk> replies = advice.GetEauDxkks();
			lines.Add(replies.Count == 0 ? "Keine Rückmeldung der Krankenkasse." : "Rückmeldungen der Krankenkasse: " + replies.Count);
			for (int i = 0; i < replies.Count; i++)
			{
				EauDxkk r = replies[i];
				lines.Add((i + 1) + ". " + r.GetDatumerstellung() + "  " + r.GetMessage() + "  (" + (r.GetNachweisart() == 1 ? "Erstnachweis" : "Folgenachweis")
					+ ", Kennzeichen aktuelle AU " + (r.GetKzaktuelleau().Length > 0 ? r.GetKzaktuelleau() : "-") + ", Storno " + r.GetKennzstorno() + ")");
				lines.Add("  AU ab KK " + Day(r.GetAuabkk()) + "  bis voraussichtlich " + Day(r.GetAubisvoraussicht()) + "  bis tatsächlich " + Day(r.GetAubistatsaechlich())
					+ "  festgestellt am " + Day(r.GetFestgestelltam()));
				lines.Add("  Arbeitsunfall " + r.GetArbeitsunfall() + "  D-Arzt " + r.GetDarztzugewiesen() + "  sonstiger Unfall " + r.GetSonstigerunfall()
					+ "  stationär " + Day(r.GetStationab()) + " - " + Day(r.GetStationbis()));
				if (r.HasEauDbap())
					lines.Add("  Ansprechpartner: " + Contact(r.GetEauDbap()));
			}
			return new VPrintCallback("E-AU-Anfrage " + account.GetPersonnelNumber() + " " + account.GetSurName(), lines);
		}

		private static XElement FindAccount(string oidCompany, string oidAccount)
		{
			XElement row = Store.Find("EauAccount", oidAccount);
			if (row == null || (string)row.Attribute("Company") != oidCompany)
				throw new VException("Die E-AU-Anfrage ist nicht mehr vorhanden.");
			return row;
		}

		private static bool IsCanceled(XElement account)
		{
			return (bool?)account.Attribute("Canceled") ?? false;
		}

		/// <summary>The latest end of incapacity the replies give (actual before expected), or null.</summary>
		private static DateTime? PeriodEnd(XElement account)
		{
			return account.Elements("EauDxkk").Select(ReplyEnd).Max();
		}

		private static DateTime? ReplyEnd(XElement reply)
		{
			return (DateTime?)reply.Attribute("Aubistatsaechlich") ?? (DateTime?)reply.Attribute("Aubisvoraussicht");
		}

		private static string Day(VDate date)
		{
			DateTime? d = date.Date;
			return d == null ? "-" : d.Value.ToString("dd.MM.yyyy", CultureInfo.InvariantCulture);
		}

		private static string Contact(EauDbap c)
		{
			string[] parts = { c.GetAnredeap() + " " + c.GetNameap(), c.GetName1() + " " + c.GetName2() + " " + c.GetName3(), c.GetStrasse() + " " + c.GetHausnr(),
				c.GetPlz() + " " + c.GetOrt(), c.GetTelefonap().Length > 0 ? "Tel. " + c.GetTelefonap() : "", c.GetFaxap().Length > 0 ? "Fax " + c.GetFaxap() : "", c.GetEmailap() };
			return string.Join(", ", parts.Select(p => string.Join(" ", p.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))).Where(p => p.Length > 0));
		}
	}
}
