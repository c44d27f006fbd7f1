using System;
using System.Collections.Generic;
using System.Linq;
using BaseDB;

namespace BasicCostingWrapper
{
	/// <summary>
	/// Selects postings, field by field; an empty field (null, "", State 0 or less) selects all.
	/// Codes and numbers compare as numbers when both are whole numbers, else as text.
	/// </summary>
	public class ActCostingTransactionFilter
	{
		/// <summary>The batch index of the batch whose postings are wanted.</summary>
		public string BatchIndex { get; set; }
		/// <summary>Transaction date range.</summary>
		public DateTime? FromDate { get; set; }
		public DateTime? ToDate { get; set; }
		/// <summary>Document (reference) date range.</summary>
		public DateTime? ReferenceFromDate { get; set; }
		public DateTime? ReferenceToDate { get; set; }
		/// <summary>CostingYear ObjectIDs: the posting's year lies between them (years ordered by date).</summary>
		public string FromYear { get; set; }
		public string ToYear { get; set; }
		/// <summary>CostingPeriod ObjectIDs: the transaction date is on or after the from period's first day and on or before the to period's last day.</summary>
		public string FromPeriod { get; set; }
		public string ToPeriod { get; set; }
		/// <summary>Index in ActCostingStateEnumStringList: 0 (or less) all, 1 open, 2 booked.</summary>
		public int State { get; set; }
		/// <summary>Code of the user who made the posting.</summary>
		public string UserCode { get; set; }
		/// <summary>Lowest reference number and lowest sequence number.</summary>
		public string ReferenceNumberFrom { get; set; }
		public string SequenceNumberFrom { get; set; }
		/// <summary>The area (a value, not a combo index); null = every area.</summary>
		public CostingAreaTypeEnum? Area { get; set; }
		/// <summary>ObjectID of the plan variant.</summary>
		public string OidPlanVariant { get; set; }
		/// <summary>
		/// Cost type range: account codes (CostTypeBaseShort.Account.Code), each optionally narrowed
		/// by a sub type (the cost type's own code) on that account. A posting matches when one of
		/// its split lines matches every given cost type, cost centre and cost unit bound.
		/// </summary>
		public string CostTypeFrom { get; set; }
		public string CostTypeSubFrom { get; set; }
		public string CostTypeTo { get; set; }
		public string CostTypeSubTo { get; set; }
		/// <summary>Cost centre code range.</summary>
		public string CostCentreFrom { get; set; }
		public string CostCentreTo { get; set; }
		/// <summary>Cost unit code range.</summary>
		public string CostUnitFrom { get; set; }
		public string CostUnitTo { get; set; }
		/// <summary>Measure code range (the entries of MeasuresStringList).</summary>
		public string MeasureFrom { get; set; }
		public string MeasureTo { get; set; }
		/// <summary>Amount range.</summary>
		public decimal? AmountFrom { get; set; }
		public decimal? AmountTo { get; set; }
		/// <summary>Quantity range (sum of the split's quantities); only postings with a quantity match.</summary>
		public decimal? QuantityFrom { get; set; }
		public decimal? QuantityTo { get; set; }
		/// <summary>Text the description contains (any case).</summary>
		public string Description { get; set; }

		public ActCostingTransactionFilter()
		{
		}

		/// <summary>A copy of the given filter (an ActCostingTransactionFilter); null gives an empty filter.</summary>
		public ActCostingTransactionFilter(object filter)
		{
			if (filter != null)
				foreach (var p in typeof(ActCostingTransactionFilter).GetProperties())
					p.SetValue(this, p.GetValue((ActCostingTransactionFilter)filter));
		}

		private static bool Empty(string s)
		{
			return string.IsNullOrEmpty(s);
		}

		/// <summary>code within [from, to]; an empty bound does not limit.</summary>
		internal static bool InRange(string code, string from, string to)
		{
			return (Empty(from) || Rec.Compare(code, from) >= 0) && (Empty(to) || Rec.Compare(code, to) <= 0);
		}

		internal static bool Contains(string text, string part)
		{
			return Empty(part) || (text ?? "").IndexOf(part, StringComparison.OrdinalIgnoreCase) >= 0;
		}

		/// <summary>Reads what the fields refer to (years, periods, codes) and returns the test for one posting.</summary>
		internal Func<ActCostingTransaction, bool> Prepare(string oidCompany)
		{
			Dictionary<string, DateTime> years = CostingYear.GetCostingYears(oidCompany).ToDictionary(y => y.ObjectID, y => y.StartDate);
			DateTime? fromYear = Empty(FromYear) ? (DateTime?)null : years.TryGetValue(FromYear, out DateTime f) ? f : DateTime.MaxValue;
			DateTime? toYear = Empty(ToYear) ? (DateTime?)null : years.TryGetValue(ToYear, out DateTime t) ? t : DateTime.MinValue;
			CostingPeriod fromPeriod = Empty(FromPeriod) ? null : CostingPeriod.Find(FromPeriod);
			CostingPeriod toPeriod = Empty(ToPeriod) ? null : CostingPeriod.Find(ToPeriod);
			Dictionary<string, CostTypeBaseShort> types = CostTypeBaseShort.GetCostTypeBaseShorts(
				new CostTypeBaseFilter { OidCompany = oidCompany }).ToDictionary(c => c.ObjectID);
			Dictionary<string, string> centres = Codes("CostCentre");
			Dictionary<string, string> units = Codes("CostUnit");
			Dictionary<string, string> measures = Codes("Measure");
			bool lineBounds = !Empty(CostTypeFrom) || !Empty(CostTypeTo) || !Empty(CostCentreFrom) || !Empty(CostCentreTo)
				|| !Empty(CostUnitFrom) || !Empty(CostUnitTo);

			Func<ActCostingLine, bool> lineMatches = l =>
			{
				if (!Empty(CostTypeFrom) || !Empty(CostTypeTo))
				{
					if (!types.TryGetValue(l.OidCostType ?? "", out CostTypeBaseShort ct))
						return false;
					int lo = Empty(CostTypeFrom) ? 1 : Rec.Compare(ct.Account.Code, CostTypeFrom);
					int hi = Empty(CostTypeTo) ? -1 : Rec.Compare(ct.Account.Code, CostTypeTo);
					if (lo < 0 || (lo == 0 && !Empty(CostTypeSubFrom) && Rec.Compare(ct.Code, CostTypeSubFrom) < 0))
						return false;
					if (hi > 0 || (hi == 0 && !Empty(CostTypeSubTo) && Rec.Compare(ct.Code, CostTypeSubTo) > 0))
						return false;
				}
				if ((!Empty(CostCentreFrom) || !Empty(CostCentreTo))
					&& !(centres.TryGetValue(l.OidCostCentre ?? "", out string cc) && InRange(cc, CostCentreFrom, CostCentreTo)))
					return false;
				return Empty(CostUnitFrom) && Empty(CostUnitTo)
					|| units.TryGetValue(l.OidCostUnit ?? "", out string cu) && InRange(cu, CostUnitFrom, CostUnitTo);
			};

			return p =>
				(Empty(BatchIndex) || p.OidBatchIndex == BatchIndex)
				&& (FromDate == null || p.TransactionDate.Date >= FromDate.Value.Date)
				&& (ToDate == null || p.TransactionDate.Date <= ToDate.Value.Date)
				&& (ReferenceFromDate == null || p.DocumentDate.Date >= ReferenceFromDate.Value.Date)
				&& (ReferenceToDate == null || p.DocumentDate.Date <= ReferenceToDate.Value.Date)
				&& (fromYear == null || years.TryGetValue(p.OidCostingYear, out DateTime y1) && y1 >= fromYear)
				&& (toYear == null || years.TryGetValue(p.OidCostingYear, out DateTime y2) && y2 <= toYear)
				&& (Empty(FromPeriod) || fromPeriod != null && p.TransactionDate.Date >= fromPeriod.StartDate)
				&& (Empty(ToPeriod) || toPeriod != null && p.TransactionDate.Date <= toPeriod.EndDate)
				&& (State <= 0 || p.ActCostingStateEnumObject == (ActCostingStateEnum)(State - 1))
				&& (Empty(UserCode) || p.CreatedBy == UserCode)
				&& (Empty(ReferenceNumberFrom) || Rec.Compare(p.ReferenceNumber, ReferenceNumberFrom) >= 0)
				&& (Empty(SequenceNumberFrom) || Rec.Compare(p.SequenceNumber, SequenceNumberFrom) >= 0)
				&& (Area == null || p.CostingAreaTypeEnumObject == Area)
				&& (Empty(OidPlanVariant) || p.OidPlanVariant == OidPlanVariant)
				&& (!lineBounds || p.ActCostingObject.Lines.Any(lineMatches))
				&& (Empty(MeasureFrom) && Empty(MeasureTo)
					|| p.HasQuantity && measures.TryGetValue(p.OidCostingQuantity, out string m) && InRange(m, MeasureFrom, MeasureTo))
				&& (AmountFrom == null || p.Amount >= AmountFrom)
				&& (AmountTo == null || p.Amount <= AmountTo)
				&& (QuantityFrom == null && QuantityTo == null
					|| p.HasQuantity && (QuantityFrom == null || p.Quantity >= QuantityFrom) && (QuantityTo == null || p.Quantity <= QuantityTo))
				&& Contains(p.Description, Description);
		}

		/// <summary>ObjectID to code of a table's records.</summary>
		private static Dictionary<string, string> Codes(string table)
		{
			return Store.Rows(table).ToDictionary(r => Rec.Str(r, "ObjectID"), r => Rec.Str(r, "Code"));
		}
	}
}
