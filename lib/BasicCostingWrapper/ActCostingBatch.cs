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
	/// A batch of manual postings (table ActCostingBatch). Its postings hold its batch index
	/// (OidBatchIndex, a number given when the batch is first committed). A batch is unfinished
	/// while one of its postings is unfinished; a closed batch takes no more postings.
	/// </summary>
	public class ActCostingBatch : IBo
	{
		public string ObjectID { get; private set; } = "";
		public string OidCompany { get; private set; } = "";
		public string OidBatchIndex { get; private set; } = "";
		/// <summary>The code of the user who made the batch (set when it is first committed).</summary>
		public string CreatedBy { get; private set; } = "";
		public DateTime SequenceDate { get; set; } = DateTime.Today;
		public bool IsUnfinished { get; private set; }
		public bool IsClosed { get; set; }
		public ActCostingTypeEnum Type { get; set; } = ActCostingTypeEnum.CoordinatedActProduction;
		public string Description { get; set; } = "";

		/// <summary>A new batch of manual posting, dated today.</summary>
		public ActCostingBatch()
		{
		}

		public ActCostingBatch(ActCostingBatch other)
		{
			ObjectID = other.ObjectID;
			OidCompany = other.OidCompany;
			OidBatchIndex = other.OidBatchIndex;
			CreatedBy = other.CreatedBy;
			SequenceDate = other.SequenceDate;
			IsUnfinished = other.IsUnfinished;
			IsClosed = other.IsClosed;
			Type = other.Type;
			Description = other.Description;
		}

		private ActCostingBatch(XElement row, bool isUnfinished)
		{
			ObjectID = Rec.Str(row, "ObjectID");
			OidCompany = Rec.Str(row, "OidCompany");
			OidBatchIndex = Rec.Str(row, "OidBatchIndex");
			CreatedBy = Rec.Str(row, "CreatedBy");
			SequenceDate = Rec.Date(row, "SequenceDate");
			IsClosed = Rec.Bool(row, "IsClosed");
			Type = (ActCostingTypeEnum)Enum.Parse(typeof(ActCostingTypeEnum), (string)row.Attribute("Type") ?? "CoordinatedActProduction");
			Description = Rec.Str(row, "Description");
			IsUnfinished = isUnfinished;
		}

		/// <summary>True for a batch entered in manual posting (not transferred).</summary>
		public bool IsFromInput
		{
			get { return Type == ActCostingTypeEnum.CoordinatedActProduction; }
		}

		/// <summary>Writes the batch for the company; a new one gets its ObjectID, the next batch index and its creator.</summary>
		public void Commit(CompanyShort company)
		{
			OidCompany = company.ObjectID;
			Write();
		}

		private void Write()
		{
			if (string.IsNullOrEmpty(ObjectID))
			{
				CreatedBy = Priravio.Instance().GetUser().Code;
				OidBatchIndex = (Store.Rows("ActCostingBatch").Select(r => { long n; return long.TryParse(Rec.Str(r, "OidBatchIndex"), out n) ? n : 0; })
					.DefaultIfEmpty(1000).Max() + 1).ToString();
			}
			ObjectID = Store.Commit(new XElement("ActCostingBatch",
				new XAttribute("ObjectID", ObjectID), new XAttribute("OidCompany", OidCompany),
				new XAttribute("OidBatchIndex", OidBatchIndex), new XAttribute("CreatedBy", CreatedBy),
				new XAttribute("SequenceDate", SequenceDate), new XAttribute("IsClosed", IsClosed),
				new XAttribute("Type", Type.ToString()), new XAttribute("Description", Description ?? "")));
		}

		/// <summary>Deletes the batch and its postings from the data store.</summary>
		public void DeleteBatch()
		{
			if (!string.IsNullOrEmpty(OidBatchIndex))
				Store.Delete("ActCostingTransaction", Store.Rows("ActCostingTransaction")
					.Where(r => Rec.Str(r, "OidBatchIndex") == OidBatchIndex).Select(r => Rec.Str(r, "ObjectID")).ToList());
			if (!string.IsNullOrEmpty(ObjectID))
				Store.Delete("ActCostingBatch", new[] { ObjectID });
		}

		/// <summary>Deletes the batch with its postings (DeleteBatch).</summary>
		public void Delete()
		{
			DeleteBatch();
		}

		/// <summary>The batches of the company the filter (an ActCostingBatchFilter, null = all) selects, read as enumerated.</summary>
		public static ActCostingBatchCallback GetCostingBatchDatasWithFilter(object filter, string oidCompany)
		{
			return new ActCostingBatchCallback((ActCostingBatchFilter)filter, oidCompany);
		}

		/// <summary>The batch of that ObjectID as stored; a VException when it no longer exists.</summary>
		public static ActCostingBatch GetActCostingBatchData(string oid)
		{
			XElement row = Store.Find("ActCostingBatch", oid);
			if (row == null)
				throw new VException("The batch no longer exists.");
			string index = Rec.Str(row, "OidBatchIndex");
			return new ActCostingBatch(row, ActCostingTransaction.All().Any(t => t.OidBatchIndex == index && t.IsUnfinished));
		}

		/// <summary>True when the user has a batch of that type in the company that is not closed.</summary>
		public static bool ExistOpenCostingBatches(string oidCompany, ActCostingTypeEnum type, string user)
		{
			return Read(oidCompany).Any(b => b.Type == type && b.CreatedBy == user && !b.IsClosed);
		}

		/// <summary>Closes the batches the filter (an ActCostingBatchFilter, null = all) selects, except unfinished ones.</summary>
		public static void CloseBatches(string oidCompany, object filter)
		{
			foreach (ActCostingBatch batch in GetCostingBatchDatasWithFilter(filter, oidCompany).ToList())
			{
				if (batch.IsClosed || batch.IsUnfinished)
					continue;
				batch.IsClosed = true;
				batch.Write();
			}
		}

		/// <summary>The company's batches, each with its unfinished flag, in file order.</summary>
		internal static IEnumerable<ActCostingBatch> Read(string oidCompany)
		{
			HashSet<string> unfinished = new HashSet<string>(ActCostingTransaction.All().Where(t => t.IsUnfinished).Select(t => t.OidBatchIndex));
			return Store.Rows("ActCostingBatch").Where(r => Rec.Str(r, "OidCompany") == oidCompany)
				.Select(r => new ActCostingBatch(r, unfinished.Contains(Rec.Str(r, "OidBatchIndex"))));
		}
	}

	/// <summary>
	/// Selects batches, field by field; an empty field (null, "", an index 0 or less) selects all.
	/// The combo-based fields take the index of the combo's string list.
	/// </summary>
	public class ActCostingBatchFilter
	{
		/// <summary>Code of the user who made the batch (an entry of UserStringList; "" = every user).</summary>
		public string UserCode { get; set; }
		/// <summary>Index in ActCostingStateEnumStringList: 0 all, 1 batches with an open posting, 2 with a booked one.</summary>
		public int State { get; set; }
		/// <summary>Index in ActCostingBatchStateEnumStringList: 0 all, 1 closed batches, 2 open batches.</summary>
		public int BatchState { get; set; }
		/// <summary>Batch (sequence) date range.</summary>
		public DateTime? FromDate { get; set; }
		public DateTime? ToDate { get; set; }
		/// <summary>Batches holding a posting with this reference number / sequence number.</summary>
		public string ReferenceNumber { get; set; }
		public string SequenceNumber { get; set; }
		/// <summary>The batch index (number).</summary>
		public string BatchIndex { get; set; }
		/// <summary>Index in ActCostingTypeEnumStringListSmall: 0 all, 1 entered in manual posting, 2 nominal ledger transfer.</summary>
		public int FromInput { get; set; }
		/// <summary>Text the description contains (any case).</summary>
		public string Description { get; set; }

		public ActCostingBatchFilter()
		{
		}

		/// <summary>A copy of the given filter (an ActCostingBatchFilter); null gives an empty filter.</summary>
		public ActCostingBatchFilter(object filter)
		{
			if (filter != null)
				foreach (var p in typeof(ActCostingBatchFilter).GetProperties())
					p.SetValue(this, p.GetValue((ActCostingBatchFilter)filter));
		}

		/// <summary>The test for one batch, given the postings of the company.</summary>
		internal Func<ActCostingBatch, bool> Prepare(List<ActCostingTransaction> postings)
		{
			ILookup<string, ActCostingTransaction> byBatch = postings.ToLookup(t => t.OidBatchIndex);
			return b =>
				(string.IsNullOrEmpty(UserCode) || b.CreatedBy == UserCode)
				&& (State <= 0 || byBatch[b.OidBatchIndex].Any(t => t.ActCostingStateEnumObject == (ActCostingStateEnum)(State - 1)))
				&& (BatchState <= 0 || b.IsClosed == (BatchState == 1))
				&& (FromDate == null || b.SequenceDate.Date >= FromDate.Value.Date)
				&& (ToDate == null || b.SequenceDate.Date <= ToDate.Value.Date)
				&& (string.IsNullOrEmpty(ReferenceNumber) || byBatch[b.OidBatchIndex].Any(t => t.ReferenceNumber == ReferenceNumber))
				&& (string.IsNullOrEmpty(SequenceNumber) || byBatch[b.OidBatchIndex].Any(t => t.SequenceNumber == SequenceNumber))
				&& (string.IsNullOrEmpty(BatchIndex) || b.OidBatchIndex == BatchIndex)
				&& (FromInput <= 0 || b.Type == (ActCostingTypeEnum)(FromInput - 1))
				&& ActCostingTransactionFilter.Contains(b.Description, Description);
		}
	}

	/// <summary>
	/// The batches a list loads: enumerating reads the data store and yields the batches of the
	/// company that the filter selects, one at a time (the list may stop early).
	/// </summary>
	public class ActCostingBatchCallback : IEnumerable<ActCostingBatch>
	{
		private readonly ActCostingBatchFilter mFilter;
		private readonly string mOidCompany;

		internal ActCostingBatchCallback(ActCostingBatchFilter filter, string oidCompany)
		{
			mFilter = new ActCostingBatchFilter(filter);
			mOidCompany = oidCompany;
		}

		public IEnumerator<ActCostingBatch> GetEnumerator()
		{
			Func<ActCostingBatch, bool> matches = mFilter.Prepare(ActCostingTransaction.All().Where(t => t.OidCompany == mOidCompany).ToList());
			foreach (ActCostingBatch batch in ActCostingBatch.Read(mOidCompany))
				if (matches(batch))
					yield return batch;
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
	}
}
