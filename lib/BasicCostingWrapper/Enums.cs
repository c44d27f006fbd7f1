namespace BasicCostingWrapper
{
	/// <summary>The state of a posting: open (posted, not yet taken over) or booked by the costing run.</summary>
	public enum ActCostingStateEnum
	{
		OPEN,
		BOOKED
	}

	/// <summary>
	/// The costing area of a posting; the area string lists hold actual, plan and standard in this
	/// order.
	/// </summary>
	public enum CostingAreaTypeEnum
	{
		ACTUAL = 0,
		PLAN = 1,
		STANDARD = 2
	}

	/// <summary>
	/// Where a batch comes from: entered in manual posting (coordinated actual production) or
	/// transferred from the nominal ledger.
	/// </summary>
	public enum ActCostingTypeEnum
	{
		CoordinatedActProduction,
		NomledgerTransfer
	}

	/// <summary>The kind of a cost type: ACCOUNT is a cost type postings go to.</summary>
	public enum CTBTypeEnum
	{
		ACCOUNT
	}
}
