using VarCom10;

namespace VFrameworkStringLists
{
	/// <summary>The framework's shared text lists.</summary>
	public class VTranslatableStringListManager
	{
		private static readonly VTranslatableStringListManager mManager = new VTranslatableStringListManager();
		private readonly TTntStringList mTransactionStringList = new TTntStringList();

		private VTranslatableStringListManager()
		{
			mTransactionStringList.Add("There are open batches. Do you want to continue with them?");
		}

		public static VTranslatableStringListManager GetManager()
		{
			return mManager;
		}

		/// <summary>The texts of the postings; entry 0 asks whether to go on with the open batches.</summary>
		public TTntStringList GetTransactionStringList()
		{
			return mTransactionStringList;
		}
	}
}
