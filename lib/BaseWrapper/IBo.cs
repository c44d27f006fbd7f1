namespace BaseWrapper
{
	/// <summary>A business object a document shows; the framework's list states delete it through here.</summary>
	public interface IBo
	{
		void Delete();
	}

	/// <summary>No business object: what a document shows when nothing is selected.</summary>
	public class EmptyBoInterface : IBo
	{
		public void Delete()
		{
		}
	}
}
