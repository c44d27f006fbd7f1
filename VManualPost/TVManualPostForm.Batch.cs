namespace VManualPost
{
	/// <summary>The manual-posting document learns its company (CompanySelectionChanged) and makes new batches.</summary>
	public partial class TVManualPostForm : VarCom10.ICompanySelectionListener
	{
		/// <summary>A new batch of the signed-in user for today, then the posting detail with its first posting.</summary>
		public void MakeBatch()
		{
			mManualPostController.mSearchMode = false;
			mManualPostController.GotoManualPostDetailState();
		}
	}
}
