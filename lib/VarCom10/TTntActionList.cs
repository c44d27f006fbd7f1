using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;
using Burkovsky.Controls;

namespace VarCom10
{
	/// <summary>The action list of a form or frame: holds its actions and links them to items.</summary>
	public class TTntActionList : ActionListProvider, ISupportInitialize
	{
		public TTntActionList()
		{
			Actions = new ActionCollection(this);
		}

		public TTntActionList(IContainer container) : this()
		{
			container.Add(this);
		}

		public ImageList ActionImages { get; set; }

		public ActionCollection Actions { get; }

		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}

		/// <summary>The actions of a list; an action added here belongs to it.</summary>
		public class ActionCollection : Collection<TTntAction>
		{
			private readonly TTntActionList mOwner;

			internal ActionCollection(TTntActionList owner)
			{
				mOwner = owner;
			}

			protected override void InsertItem(int index, TTntAction item)
			{
				item.ActionList = mOwner;
				base.InsertItem(index, item);
			}
		}
	}
}
