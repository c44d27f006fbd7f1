using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace VarCom10
{
	/// <summary>Raised when a translation run starts, with the translator's module.</summary>
	public delegate void TVStartTranslateEvent(object sender, string Module);

	/// <summary>
	/// The translator of a window part. There is one language (the texts in the code): it keeps the
	/// string lists registered with it and, in a translation run, raises OnStartTranslate. Not shown.
	/// </summary>
	public class TVTranslator : UserControl, ISupportInitialize
	{
		private readonly Dictionary<string, TTntStringList> mLists = new Dictionary<string, TTntStringList>();

		public event TVStartTranslateEvent OnStartTranslate;

		public TVTranslator()
		{
			Visible = NetHelpers.Designing();
		}

		public string DifferentParent { get; set; }

		public string Module { get; set; }

		public Control ParentControl { get; set; }

		/// <summary>Keeps <paramref name="list"/> under <paramref name="name"/>.</summary>
		public void Register(TTntStringList list, string name)
		{
			mLists[name] = list;
		}

		internal void StartTranslate()
		{
			if (OnStartTranslate != null)
				OnStartTranslate(this, Module);
		}

		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}
	}
}
