using BaseWrapper;
using BasicCostingWrapper;
using VarCom10;

namespace CostingStringLists
{
	/// <summary>The posting states for a state combo: 0 all, 1 open, 2 booked (ActCostingStateEnum + 1).</summary>
	public class ActCostingStateEnumStringList : TTntStringList
	{
		public ActCostingStateEnumStringList()
		{
			Add("All");
			Add("Open");
			Add("Booked");
		}
	}

	/// <summary>The batch states for the batch-state combo: 0 all, 1 closed, 2 open.</summary>
	public class ActCostingBatchStateEnumStringList : TTntStringList
	{
		public ActCostingBatchStateEnumStringList()
		{
			Add("All");
			Add("Closed");
			Add("Open");
		}
	}

	/// <summary>The batch sources for the source combo: 0 all, then ActCostingTypeEnum + 1.</summary>
	public class ActCostingTypeEnumStringListSmall : TTntStringList
	{
		public ActCostingTypeEnumStringListSmall()
		{
			Add("All");
			Add("Manual posting");
			Add("Nominal ledger transfer");
		}
	}

	/// <summary>The costing areas: 0 actual, 1 plan, 2 standard.</summary>
	public class AreaTypeStringList : TTntStringList
	{
		public AreaTypeStringList()
		{
			Add("Actual");
			Add("Plan");
			Add("Standard");
		}

		/// <summary>The area at that index; a VException when there is none (e.g. no selection).</summary>
		public CostingAreaTypeEnum GetEnum(int index)
		{
			return AreaAt(this, index);
		}

		internal static CostingAreaTypeEnum AreaAt(TTntStringList list, int index)
		{
			if (index < 0 || index >= list.Count)
				throw new VException("No costing area is selected.");
			return (CostingAreaTypeEnum)index;
		}
	}

	/// <summary>The costing areas of a posting: 0 actual, 1 plan and, when asked for, 2 standard.</summary>
	public class AreaTypeStringListForPost : TTntStringList
	{
		public AreaTypeStringListForPost(bool withStandard)
		{
			Add("Actual costs");
			Add("Plan costs");
			if (withStandard)
				Add("Standard costs");
		}

		/// <summary>The area at that index; a VException when there is none.</summary>
		public CostingAreaTypeEnum GetEnum(int index)
		{
			return AreaTypeStringList.AreaAt(this, index);
		}
	}
}
