using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using BaseDB;
using BaseWrapper;

namespace BasicCostingWrapper
{
	/// <summary>
	/// A manual posting of cost accounting (table ActCostingTransaction): its dates, numbers,
	/// amount and currency, year, area and plan variant, and its cost split (ActCostingObject). A
	/// posting belongs to the batch whose batch index it holds (OidBatchIndex).
	/// </summary>
	public class ActCostingTransaction : IBo
	{
		public string ObjectID { get; private set; } = "";
		public string OidCompany { get; set; } = "";
		public string OidBatchIndex { get; set; } = "";
		public DateTime TransactionDate { get; set; }
		public DateTime DocumentDate { get; set; }
		public string ReferenceNumber { get; set; } = "";
		public string SequenceNumber { get; set; } = "";
		public string Description { get; set; } = "";
		public decimal Amount { get; set; }
		public string OidCurrency { get; set; } = "";
		public decimal Rate { get; set; } = 1;
		/// <summary>The measure (table Measure) of a posting with a quantity.</summary>
		public string OidCostingQuantity { get; set; } = "";
		public bool HasQuantity { get; set; }
		public bool IsUnfinished { get; set; }
		public bool IsPercent { get; set; } = true;
		public ActCostingStateEnum ActCostingStateEnumObject { get; set; }
		public CostingAreaTypeEnum CostingAreaTypeEnumObject { get; set; }
		public string OidCostingYear { get; set; } = "";
		public string OidPlanVariant { get; set; } = "";
		/// <summary>The code of the user who made the posting (set when it is first committed).</summary>
		public string CreatedBy { get; private set; } = "";
		public ActCosting ActCostingObject { get; set; } = new ActCosting();

		/// <summary>A new posting.</summary>
		public ActCostingTransaction()
		{
		}

		public ActCostingTransaction(ActCostingTransaction other)
		{
			ObjectID = other.ObjectID;
			OidCompany = other.OidCompany;
			OidBatchIndex = other.OidBatchIndex;
			TransactionDate = other.TransactionDate;
			DocumentDate = other.DocumentDate;
			ReferenceNumber = other.ReferenceNumber;
			SequenceNumber = other.SequenceNumber;
			Description = other.Description;
			Amount = other.Amount;
			OidCurrency = other.OidCurrency;
			Rate = other.Rate;
			OidCostingQuantity = other.OidCostingQuantity;
			HasQuantity = other.HasQuantity;
			IsUnfinished = other.IsUnfinished;
			IsPercent = other.IsPercent;
			ActCostingStateEnumObject = other.ActCostingStateEnumObject;
			CostingAreaTypeEnumObject = other.CostingAreaTypeEnumObject;
			OidCostingYear = other.OidCostingYear;
			OidPlanVariant = other.OidPlanVariant;
			CreatedBy = other.CreatedBy;
			ActCostingObject = new ActCosting(other.ActCostingObject);
		}

		internal ActCostingTransaction(XElement row)
		{
			ObjectID = Rec.Str(row, "ObjectID");
			OidCompany = Rec.Str(row, "OidCompany");
			OidBatchIndex = Rec.Str(row, "OidBatchIndex");
			TransactionDate = Rec.Date(row, "TransactionDate");
			DocumentDate = Rec.Date(row, "DocumentDate");
			ReferenceNumber = Rec.Str(row, "ReferenceNumber");
			SequenceNumber = Rec.Str(row, "SequenceNumber");
			Description = Rec.Str(row, "Description");
			Amount = Rec.Dec(row, "Amount");
			OidCurrency = Rec.Str(row, "OidCurrency");
			Rate = (decimal?)row.Attribute("Rate") ?? 1m;
			OidCostingQuantity = Rec.Str(row, "OidCostingQuantity");
			HasQuantity = Rec.Bool(row, "HasQuantity");
			IsUnfinished = Rec.Bool(row, "IsUnfinished");
			IsPercent = (bool?)row.Attribute("IsPercent") ?? true;
			ActCostingStateEnumObject = (ActCostingStateEnum)Enum.Parse(typeof(ActCostingStateEnum), (string)row.Attribute("State") ?? "OPEN");
			CostingAreaTypeEnumObject = (CostingAreaTypeEnum)Enum.Parse(typeof(CostingAreaTypeEnum), (string)row.Attribute("Area") ?? "ACTUAL");
			OidCostingYear = Rec.Str(row, "OidCostingYear");
			OidPlanVariant = Rec.Str(row, "OidPlanVariant");
			CreatedBy = Rec.Str(row, "CreatedBy");
			XElement split = row.Element("ActCosting");
			ActCostingObject = split == null ? new ActCosting() : new ActCosting(split);
		}

		/// <summary>The posting's quantity: the sum of its split lines' quantities.</summary>
		internal decimal Quantity
		{
			get { return ActCostingObject.Lines.Sum(l => l.Quantity); }
		}

		public bool IsNew()
		{
			return string.IsNullOrEmpty(ObjectID);
		}

		/// <summary>Writes the posting for the company; a new one gets its ObjectID and its creator.</summary>
		public void Commit(CompanyShort company)
		{
			OidCompany = company.ObjectID;
			Write();
		}

		private void Write()
		{
			if (IsNew())
				CreatedBy = Priravio.Instance().GetUser().Code;
			if (string.IsNullOrEmpty(ActCostingObject.ObjectID))
				ActCostingObject.ObjectID = Guid.NewGuid().ToString("N");
			XElement row = new XElement("ActCostingTransaction",
				new XAttribute("ObjectID", ObjectID), new XAttribute("OidCompany", OidCompany),
				new XAttribute("OidBatchIndex", OidBatchIndex ?? ""), new XAttribute("TransactionDate", TransactionDate),
				new XAttribute("DocumentDate", DocumentDate), new XAttribute("ReferenceNumber", ReferenceNumber ?? ""),
				new XAttribute("SequenceNumber", SequenceNumber ?? ""), new XAttribute("Description", Description ?? ""),
				new XAttribute("Amount", Amount), new XAttribute("OidCurrency", OidCurrency ?? ""), new XAttribute("Rate", Rate),
				new XAttribute("OidCostingQuantity", OidCostingQuantity ?? ""), new XAttribute("HasQuantity", HasQuantity),
				new XAttribute("IsUnfinished", IsUnfinished), new XAttribute("IsPercent", IsPercent),
				new XAttribute("State", ActCostingStateEnumObject.ToString()), new XAttribute("Area", CostingAreaTypeEnumObject.ToString()),
				new XAttribute("OidCostingYear", OidCostingYear ?? ""), new XAttribute("OidPlanVariant", OidPlanVariant ?? ""),
				new XAttribute("CreatedBy", CreatedBy), ActCostingObject.ToXml());
			ObjectID = Store.Commit(row);
		}

		/// <summary>Deletes the posting from the data store.</summary>
		public void Delete()
		{
			if (!IsNew())
				Store.Delete("ActCostingTransaction", new[] { ObjectID });
		}

		/// <summary>
		/// Saves copies of the given postings (each with a copy of its split, in its own batch,
		/// open and finished) with the given transaction (sequence) date, document (reference)
		/// date, numbers, area, plan variant (kept for the plan area only) and year; a non-empty
		/// note replaces the description. A VException, before anything is saved, when the year
		/// does not exist, the date is not in that year, or a plan copy has no plan variant.
		/// </summary>
		public void CopyActCostingTransactionData(List<ActCostingTransaction> list, DateTime seqDate, DateTime refDate,
			string refNo, string seqNo, CostingAreaTypeEnum area, string oidPlanVariant, string oidYear, string note)
		{
			CostingYear year = CostingYear.Find(oidYear);
			if (year == null)
				throw new VException("The costing year does not exist.");
			if (!year.Contains(seqDate))
				throw new VException("Date not in validity period (Costing Years)!");
			if (area == CostingAreaTypeEnum.PLAN && string.IsNullOrEmpty(oidPlanVariant))
				throw new VException("A plan posting needs a plan variant.");
			foreach (ActCostingTransaction original in list)
			{
				ActCostingTransaction copy = new ActCostingTransaction(original);
				copy.ObjectID = "";
				copy.ActCostingObject.ObjectID = "";
				copy.TransactionDate = seqDate;
				copy.DocumentDate = refDate;
				copy.ReferenceNumber = refNo;
				copy.SequenceNumber = seqNo;
				copy.CostingAreaTypeEnumObject = area;
				copy.OidPlanVariant = area == CostingAreaTypeEnum.PLAN ? oidPlanVariant : "";
				copy.OidCostingYear = year.ObjectID;
				copy.IsUnfinished = false;
				copy.ActCostingStateEnumObject = ActCostingStateEnum.OPEN;
				if (!string.IsNullOrEmpty(note))
					copy.Description = note;
				copy.Write();
			}
		}

		/// <summary>The postings of the company the filter (an ActCostingTransactionFilter, null = all) selects, read as enumerated.</summary>
		public static ActCostingTransactionCallback GetActCostingTransactionDatasWithFilter(object filter, string oidCompany)
		{
			return new ActCostingTransactionCallback((ActCostingTransactionFilter)filter, oidCompany);
		}

		/// <summary>The posting of that ObjectID as stored; a VException when it no longer exists.</summary>
		public static ActCostingTransaction GetActCostingTransactionData(string oid)
		{
			XElement row = Store.Find("ActCostingTransaction", oid);
			if (row == null)
				throw new VException("The posting no longer exists.");
			return new ActCostingTransaction(row);
		}

		/// <summary>True when a posting belongs to the batch of that batch index.</summary>
		public static bool HasActCostingTransactionDatas(string batchIndex)
		{
			return !string.IsNullOrEmpty(batchIndex)
				&& Store.Rows("ActCostingTransaction").Any(r => Rec.Str(r, "OidBatchIndex") == batchIndex);
		}

		/// <summary>All stored postings (for the batch filter).</summary>
		internal static IEnumerable<ActCostingTransaction> All()
		{
			return Store.Rows("ActCostingTransaction").Select(r => new ActCostingTransaction(r));
		}
	}

	/// <summary>
	/// The postings a list loads: enumerating reads the data store and yields the postings of the
	/// company that the filter selects, one at a time (the list may stop early).
	/// </summary>
	public class ActCostingTransactionCallback : IEnumerable<ActCostingTransaction>
	{
		private readonly ActCostingTransactionFilter mFilter;
		private readonly string mOidCompany;

		internal ActCostingTransactionCallback(ActCostingTransactionFilter filter, string oidCompany)
		{
			mFilter = new ActCostingTransactionFilter(filter);
			mOidCompany = oidCompany;
		}

		public IEnumerator<ActCostingTransaction> GetEnumerator()
		{
			Func<ActCostingTransaction, bool> matches = mFilter.Prepare(mOidCompany);
			foreach (ActCostingTransaction t in ActCostingTransaction.All())
				if (t.OidCompany == mOidCompany && matches(t))
					yield return t;
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
	}
}
