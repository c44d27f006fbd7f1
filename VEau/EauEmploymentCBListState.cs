using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;
using BaseDB;
using VarCom10;

namespace VEau
{
	/// <summary>
	/// The employments tab of the E-AU list ("Aufbau E-AU"): the employments of the company's
	/// employees, by personnel number and entry, which the E-AU requests rest on; printable as a list.
	/// The list state of the frame hands this tab's initialization, reload and print to it.
	/// </summary>
	public class EauEmploymentCBListState : VBaseListState
	{
		public static string STATE_ID = "EauEmploymentCBListState";

		private readonly TVEauListFrame mFrame;
		private readonly EauController mController;
		private List<Employment> mRows = new List<Employment>();

		/// <summary>One employment with its employee.</summary>
		private class Employment
		{
			public int PersonnelNumber;
			public string Name;
			public DateTime Entry;
			public DateTime? Leave;
			public string Kind;
			public decimal WeeklyHours;
			public string Department;
		}

		public EauEmploymentCBListState(TVEauListFrame frame, EauController controller) : base(controller, frame.AufbauEauGrid)
		{
			mFrame = frame;
			mController = controller;
		}

		public override string GetId()
		{
			return STATE_ID;
		}

		public override bool IsValid()
		{
			return mPos >= 0 && mPos < mRows.Count;
		}

		public override bool IsCreateable()
		{
			return false;
		}

		public override bool IsDeleteable()
		{
			return false;
		}

		/// <summary>Loads the list when it holds nothing yet.</summary>
		public override void Initialize()
		{
			mGrid.SetState(this);
			if (mRows.Count == 0)
				Load();
			UpdateActions();
		}

		/// <summary>Reads the company's employments and shows them, one per row; the first is selected.</summary>
		public override void Load()
		{
			string oidCompany = mController.GetCurrentCompany().ObjectID;
			Dictionary<string, XElement> employees = Store.Rows("Employee")
				.Where(e => (string)e.Attribute("Company") == oidCompany)
				.ToDictionary(e => (string)e.Attribute("ObjectID"));
			mRows = Store.Rows("Employment")
				.Where(e => employees.ContainsKey((string)e.Attribute("Employee")))
				.Select(e =>
				{
					XElement employee = employees[(string)e.Attribute("Employee")];
					return new Employment
					{
						PersonnelNumber = (int)employee.Attribute("PersonnelNumber"),
						Name = (string)employee.Attribute("Surname") + ", " + (string)employee.Attribute("FirstName"),
						Entry = (DateTime)e.Attribute("Entry"),
						Leave = (DateTime?)e.Attribute("Leave"),
						Kind = (string)e.Attribute("Kind") ?? "",
						WeeklyHours = (decimal?)e.Attribute("WeeklyHours") ?? 0,
						Department = (string)employee.Attribute("Department") ?? ""
					};
				})
				.OrderBy(r => r.PersonnelNumber).ThenBy(r => r.Entry)
				.ToList();
			mGrid.Empty();
			for (mPos = 0; mPos < mRows.Count; mPos++)
			{
				if (mPos > 0)
					mGrid.AppendRow();
				FillInUpdate();
			}
			mPos = mRows.Count > 0 ? 0 : -1;
			if (IsValid())
				mGrid.SelectRow(mPos);
		}

		/// <summary>Shows the employment at mPos in its row.</summary>
		public override void FillData()
		{
			Employment row = mRows[mPos];
			mGrid.SetCellValue(0, mPos, row.PersonnelNumber);
			mGrid.SetCellValue(1, mPos, row.Name);
			mGrid.SetCellValue(2, mPos, row.Entry);
			mGrid.SetCellValue(3, mPos, row.Leave);
			mGrid.SetCellValue(4, mPos, row.Kind);
			mGrid.SetCellValue(5, mPos, row.WeeklyHours);
			mGrid.SetCellValue(6, mPos, row.Department);
		}

		public override void Reload()
		{
			Load();
			UpdateActions();
		}

		public override VCellFormatter GridGetCellFormatter(int col, int row)
		{
			return col == 2 || col == 3 ? new VDateCellFormatter() : null;
		}

		/// <summary>The list of another company is not shown: it is read again if its tab is showing.</summary>
		public override void CompanySelectionChanged(int index)
		{
			mRows = new List<Employment>();
			ClearBos();
			if (mFrame.VPageControl1.ActivePage == mFrame.AufbauEauTabSheet)
				Load();
		}

		public override bool IsPrintable()
		{
			return mRows.Count > 0 && !IsPrintStopActionEnabled();
		}

		/// <summary>The report: the company, then one line per employment as listed.</summary>
		public override VPrintCallback GetPrintCallback()
		{
			BaseWrapper.CompanyShort company = mController.GetCurrentCompany();
			List<string> lines = new List<string> { "Firma " + company.Code + " " + company.Name, "" };
			foreach (Employment row in mRows)
			{
				lines.Add(row.PersonnelNumber + "  " + row.Name + "  " + Day(row.Entry) + " - " + (row.Leave == null ? "" : Day(row.Leave.Value))
					+ "  " + row.Kind + "  " + row.WeeklyHours.ToString("0.##", CultureInfo.CurrentCulture) + " Std./Woche  " + row.Department);
			}
			return new VPrintCallback("Aufbau E-AU " + company.Code, lines);
		}

		private static string Day(DateTime date)
		{
			return date.ToString("dd.MM.yyyy", CultureInfo.InvariantCulture);
		}

		protected override void Dispose(bool explicitCall)
		{
			if (explicitCall)
				mGrid.SetState(null);
			base.Dispose(explicitCall);
		}
	}
}
