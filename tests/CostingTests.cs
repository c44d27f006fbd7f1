/*
 * Tests for the costing business layer, run against company C1 of the test data. Each test first
 * opens a fresh copy of that data, so commits and deletes in one test cannot change another test's
 * expected lists. Batches and Postings turn query results into space-separated keys, so that one
 * string comparison checks both which rows come back and in what order. The filter tests set one
 * field per case. The other tests cover closing and reopening batches, the open-batch check,
 * deleting a batch with its postings, copying postings, and finding the costing year for a date.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BaseWrapper;
using BasicCostingWrapper;
using Xunit;

namespace Enterprise.Tests
{
	public class CostingTests
	{
		/// <summary>
		/// The company is looked up by ObjectID on each use. First throws when no company matches.
		/// </summary>
		private static CompanyShort C1 => CompanyShort.GetCompanyShorts().First(c => c.ObjectID == "C1");

		/// <summary>
		/// A null filter returns every batch of C1, as the first assertion of the batch filter test
		/// shows.
		/// </summary>
		private static string Batches(ActCostingBatchFilter filter)
		{
			return string.Join(" ", ActCostingBatch.GetCostingBatchDatasWithFilter(filter, "C1").Select(b => b.OidBatchIndex));
		}

		private static string Postings(ActCostingTransactionFilter filter)
		{
			// Substring(3) drops the first three characters of an object ID, so "C1-T1" becomes
			// "T1".
			return string.Join(" ", ActCostingTransaction.GetActCostingTransactionDatasWithFilter(filter, "C1").Select(t => t.ObjectID.Substring(3)));
		}

		[Fact]
		public void EachBatchFilterFieldNarrowsTheList()
		{
			TestData.OpenCopy();
			Assert.Equal("1001 1002 1003 1004 1005 1006", Batches(null));
			// Each case pairs a filter with the batches expected for it, in the order the query
			// returns them.
			var cases = new List<Tuple<ActCostingBatchFilter, string>>
			{
				Tuple.Create(new ActCostingBatchFilter { UserCode = "MEIER" }, "1003 1004"),
				Tuple.Create(new ActCostingBatchFilter { State = 2 }, "1001 1002 1004"),
				Tuple.Create(new ActCostingBatchFilter { BatchState = 1 }, "1002 1004"),
				Tuple.Create(new ActCostingBatchFilter { BatchState = 2 }, "1001 1003 1005 1006"),
				Tuple.Create(new ActCostingBatchFilter { FromDate = new DateTime(2026, 2, 1) }, "1003 1005 1006"),
				Tuple.Create(new ActCostingBatchFilter { ToDate = new DateTime(2026, 1, 31) }, "1001 1002 1004"),
				Tuple.Create(new ActCostingBatchFilter { ReferenceNumber = "R-101" }, "1001"),
				Tuple.Create(new ActCostingBatchFilter { SequenceNumber = "150" }, "1004"),
				Tuple.Create(new ActCostingBatchFilter { BatchIndex = "1005" }, "1005"),
				Tuple.Create(new ActCostingBatchFilter { FromInput = 2 }, "1005"),
				Tuple.Create(new ActCostingBatchFilter { Description = "march" }, "1005 1006"),
				Tuple.Create(new ActCostingBatchFilter(new ActCostingBatchFilter { UserCode = "ADMIN", BatchState = 2 }), "1001 1005 1006"),
			};
			foreach (var c in cases)
				Assert.Equal(c.Item2, Batches(c.Item1));
		}

		[Fact]
		public void EachPostingFilterFieldNarrowsTheList()
		{
			TestData.OpenCopy();
			Assert.Equal("T1 T2 T3 T4 T5 T6 T7", Postings(null));
			// The From and To fields are bounds. A case may expect an empty string, which means
			// the filter returns no posting.
			var cases = new List<Tuple<ActCostingTransactionFilter, string>>
			{
				Tuple.Create(new ActCostingTransactionFilter { BatchIndex = "1001" }, "T1 T2"),
				Tuple.Create(new ActCostingTransactionFilter { FromDate = new DateTime(2026, 2, 1) }, "T4 T6 T7"),
				Tuple.Create(new ActCostingTransactionFilter { ToDate = new DateTime(2025, 12, 31) }, "T3"),
				Tuple.Create(new ActCostingTransactionFilter { ReferenceFromDate = new DateTime(2026, 2, 28) }, "T6 T7"),
				Tuple.Create(new ActCostingTransactionFilter { ReferenceToDate = new DateTime(2026, 1, 14) }, "T1 T3"),
				Tuple.Create(new ActCostingTransactionFilter { FromYear = "C1-Y2026" }, "T1 T2 T4 T5 T6 T7"),
				Tuple.Create(new ActCostingTransactionFilter { ToYear = "C1-Y2025" }, "T3"),
				Tuple.Create(new ActCostingTransactionFilter { FromPeriod = "C1-Y2026-P03" }, "T6 T7"),
				Tuple.Create(new ActCostingTransactionFilter { ToPeriod = "C1-Y2026-P01" }, "T1 T2 T3 T5"),
				Tuple.Create(new ActCostingTransactionFilter { State = 1 }, "T1 T4 T6 T7"),
				Tuple.Create(new ActCostingTransactionFilter { State = 2 }, "T2 T3 T5"),
				Tuple.Create(new ActCostingTransactionFilter { UserCode = "MEIER" }, "T4 T5"),
				Tuple.Create(new ActCostingTransactionFilter { ReferenceNumberFrom = "R-200" }, "T4 T6"),
				Tuple.Create(new ActCostingTransactionFilter { SequenceNumberFrom = "200" }, "T4 T6 T7"),
				Tuple.Create(new ActCostingTransactionFilter { Area = CostingAreaTypeEnum.STANDARD }, "T5"),
				Tuple.Create(new ActCostingTransactionFilter { Area = CostingAreaTypeEnum.PLAN, OidPlanVariant = "C1-PV26-1" }, "T6"),
				Tuple.Create(new ActCostingTransactionFilter { OidPlanVariant = "C1-PV26-2" }, ""),
				Tuple.Create(new ActCostingTransactionFilter { CostTypeFrom = "4300", CostTypeTo = "4800" }, "T3 T5 T6"),
				Tuple.Create(new ActCostingTransactionFilter { CostTypeFrom = "4000", CostTypeSubFrom = "400020", CostTypeTo = "4000" }, "T2"),
				Tuple.Create(new ActCostingTransactionFilter { CostTypeTo = "4000", CostTypeSubTo = "400010" }, "T1 T7"),
				Tuple.Create(new ActCostingTransactionFilter { CostCentreFrom = "300" }, "T7"),
				Tuple.Create(new ActCostingTransactionFilter { CostCentreTo = "100" }, "T3"),
				Tuple.Create(new ActCostingTransactionFilter { CostUnitFrom = "P200", CostUnitTo = "P300" }, "T1 T2 T6"),
				Tuple.Create(new ActCostingTransactionFilter { CostCentreFrom = "100", CostCentreTo = "100", CostUnitFrom = "P100" }, ""),
				Tuple.Create(new ActCostingTransactionFilter { MeasureFrom = "KWH" }, "T4"),
				Tuple.Create(new ActCostingTransactionFilter { MeasureTo = "HRS" }, "T6"),
				Tuple.Create(new ActCostingTransactionFilter { AmountFrom = 1000 }, "T1 T3 T6"),
				Tuple.Create(new ActCostingTransactionFilter { AmountTo = 300 }, "T2 T7"),
				Tuple.Create(new ActCostingTransactionFilter { QuantityFrom = 100 }, "T4"),
				Tuple.Create(new ActCostingTransactionFilter { QuantityTo = 100 }, "T6"),
				Tuple.Create(new ActCostingTransactionFilter { Description = "WOOD" }, "T1"),
			};
			foreach (var c in cases)
				Assert.Equal(c.Item2, Postings(c.Item1));
		}

		[Fact]
		public void CloseBatchesSkipsUnfinishedOnesAndAClosedBatchReopens()
		{
			TestData.OpenCopy();
			// After closing, only 1006 still matches the same filter for that user. The next
			// assertion shows it is unfinished, so unfinished batches are left open.
			ActCostingBatch.CloseBatches("C1", new ActCostingBatchFilter { UserCode = "ADMIN", BatchState = 2 });
			Assert.Equal("1006", Batches(new ActCostingBatchFilter { BatchState = 2, UserCode = "ADMIN" }));
			Assert.True(ActCostingBatch.GetActCostingBatchData("C1-B1006").IsUnfinished);

			// The batch is wrapped around its stored data. Clearing IsClosed and committing
			// reopens it in the store, and it keeps its index 1001 rather than getting a new one.
			ActCostingBatch batch = new ActCostingBatch(ActCostingBatch.GetActCostingBatchData("C1-B1001"));
			Assert.True(batch.IsClosed);
			batch.IsClosed = false;
			batch.Commit(C1);
			Assert.False(ActCostingBatch.GetActCostingBatchData("C1-B1001").IsClosed);
			Assert.Equal("1001", batch.OidBatchIndex);
		}

		[Fact]
		public void OpenBatchCheckCountsTheUsersBatchesOfThatTypeThatAreNotClosed()
		{
			TestData.OpenCopy();
			ActCostingTypeEnum manual = ActCostingTypeEnum.CoordinatedActProduction;
			// The check is true only when company, costing type and user code all match an open
			// batch.
			Assert.True(ActCostingBatch.ExistOpenCostingBatches("C1", manual, "MEIER"));
			Assert.False(ActCostingBatch.ExistOpenCostingBatches("C2", manual, "MEIER"));
			Assert.False(ActCostingBatch.ExistOpenCostingBatches("C1", manual, "KRAUS"));

			// Committing a new batch gives it the next index, 2003, and the creator the test
			// expects.
			ActCostingBatch batch = new ActCostingBatch();
			batch.Commit(C1);
			Assert.Equal("2003", batch.OidBatchIndex);
			Assert.Equal("ADMIN", batch.CreatedBy);
			ActCostingBatch.CloseBatches("C1", new ActCostingBatchFilter { UserCode = "ADMIN" });
			// After CloseBatches this user still has an open batch of the manual type, but none of
			// the transfer type.
			Assert.True(ActCostingBatch.ExistOpenCostingBatches("C1", manual, "ADMIN"));
			Assert.False(ActCostingBatch.ExistOpenCostingBatches("C1", ActCostingTypeEnum.NomledgerTransfer, "ADMIN"));
		}

		[Fact]
		public void DeletingABatchDeletesItsPostings()
		{
			TestData.OpenCopy();
			// HasActCostingTransactionDatas takes a batch index, not an object ID.
			Assert.True(ActCostingTransaction.HasActCostingTransactionDatas("1001"));
			ActCostingBatch.GetActCostingBatchData("C1-B1001").Delete();
			Assert.False(ActCostingTransaction.HasActCostingTransactionDatas("1001"));
			// Once the batch is deleted, reading the batch or one of its postings by ID throws
			// VException, and the full list has lost T1 and T2.
			Assert.Throws<VException>(() => ActCostingTransaction.GetActCostingTransactionData("C1-T1"));
			Assert.Throws<VException>(() => ActCostingBatch.GetActCostingBatchData("C1-B1001"));
			Assert.Equal("T3 T4 T5 T6 T7", Postings(null));
		}

		[Fact]
		public void CopySavesCopiesWithTheNewValuesAndRefusesADateOutsideTheYear()
		{
			TestData.OpenCopy();
			List<ActCostingTransaction> list = new List<ActCostingTransaction>
			{
				ActCostingTransaction.GetActCostingTransactionData("C1-T1"),
				ActCostingTransaction.GetActCostingTransactionData("C1-T2")
			};
			DateTime date = new DateTime(2027, 2, 1);
			// The second argument lies in a different year from the target costing year, so the
			// call throws. It saves no copy, since only two copies are found afterwards.
			Assert.Throws<VException>(() => list[0].CopyActCostingTransactionData(list, new DateTime(2026, 2, 1), date, "R-9", "9",
				CostingAreaTypeEnum.PLAN, "C1-PV27-1", "C1-Y2027", "x"));
			list[0].CopyActCostingTransactionData(list, date, date, "R-9", "9", CostingAreaTypeEnum.PLAN, "C1-PV27-1", "C1-Y2027", "Plan copy");

			// The copies are found by their new reference number, one per source posting.
			List<ActCostingTransaction> copies = ActCostingTransaction.GetActCostingTransactionDatasWithFilter(
				new ActCostingTransactionFilter { ReferenceNumberFrom = "R-9" }, "C1").ToList();
			Assert.Equal(2, copies.Count);
			// Each copy takes the given date, sequence number, year, area, plan variant and
			// description. It starts OPEN and stays in the source batch 1001.
			Assert.All(copies, c => Assert.True(c.TransactionDate == date && c.SequenceNumber == "9" && c.OidCostingYear == "C1-Y2027"
				&& c.CostingAreaTypeEnumObject == CostingAreaTypeEnum.PLAN && c.OidPlanVariant == "C1-PV27-1"
				&& c.Description == "Plan copy" && c.ActCostingStateEnumObject == ActCostingStateEnum.OPEN && c.OidBatchIndex == "1001"));
			Assert.Equal(new[] { 720m, 480m }, copies[0].ActCostingObject.Lines.Select(l => l.Amount));
			// The copy's costing object is a new one and not the source's, while its lines carry
			// the amounts the test expects.
			Assert.NotEqual("C1-AC1", copies[0].ActCostingObject.GetObjectID());
			// Copying leaves the source posting's state unchanged.
			Assert.Equal(ActCostingStateEnum.BOOKED, ActCostingTransaction.GetActCostingTransactionData("C1-T2").ActCostingStateEnumObject);
		}

		[Fact]
		public void YearForADateAndADateOutsideEveryYear()
		{
			TestData.OpenCopy();
			// The two lookups are a day apart on either side of the year boundary, and each lands
			// in its own costing year.
			Assert.Equal("C1-Y2025", CostingYear.GetCostingYearForDate(C1, new DateTime(2025, 12, 31)).ObjectID);
			Assert.Equal("C1-Y2026", CostingYear.GetCostingYearForDate(C1, new DateTime(2026, 1, 1)).ObjectID);
			Assert.True(CostingYear.IsValidDate(C1, new DateTime(2027, 6, 30)));
			// A date that no costing year covers gives null, and IsValidDate is false for such a
			// date.
			Assert.Null(CostingYear.GetCostingYearForDate(C1, new DateTime(2028, 1, 1)));
			Assert.False(CostingYear.IsValidDate(C1, new DateTime(2024, 12, 31)));
		}
	}
}
