// Stand-in for Burkovsky.Controls, an outside action library: a small
// working replacement with only what the program uses. An action runs its Execute handlers;
// a provider links it to tool strip items and menu items, so that a click runs the action and
// the item follows the action's Enabled, Checked and Visible.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Burkovsky.Controls
{
	public class TTntAction : Component
	{
		private bool mEnabled = true;
		private bool mChecked;
		private bool mVisible = true;
		internal readonly List<ToolStripItem> mItems = new List<ToolStripItem>();

		public string Category { get; set; }
		public string ID { get; set; }
		public int ImageIndex { get; set; } = -1;
		public Keys ShortcutKeys { get; set; }
		public string Text { get; set; }
		public string ToolTipText { get; set; }

		/// <summary>The action list that holds this action.</summary>
		public object ActionList { get; set; }

		public event EventHandler Execute;

		public bool Enabled
		{
			get { return mEnabled; }
			set { mEnabled = value; Update(); }
		}

		public bool Checked
		{
			get { return mChecked; }
			set { mChecked = value; Update(); }
		}

		public bool Visible
		{
			get { return mVisible; }
			set { mVisible = value; Update(); }
		}

		/// <summary>Runs the Execute handlers when the action is enabled.</summary>
		public void DoExecute()
		{
			if (mEnabled && Execute != null)
				Execute(this, EventArgs.Empty);
		}

		internal void Update()
		{
			foreach (ToolStripItem item in mItems)
				ActionListProvider.Follow(item, this);
		}
	}

	/// <summary>Links actions to the items that trigger them.</summary>
	public class ActionListProvider : UserControl
	{
		private readonly Dictionary<Component, TTntAction> mLinks = new Dictionary<Component, TTntAction>();

		/// <summary>
		/// Links <paramref name="item"/> to <paramref name="action"/>, or unlinks it when the action
		/// is null. Only tool strip items (buttons, menu items) are linked; other components keep
		/// no action.
		/// </summary>
		public void SetAction(Component item, TTntAction action)
		{
			ToolStripItem stripItem = item as ToolStripItem;
			if (stripItem == null)
				return;
			TTntAction old;
			if (mLinks.TryGetValue(item, out old))
			{
				old.mItems.Remove(stripItem);
				stripItem.Click -= ItemClick;
				mLinks.Remove(item);
			}
			if (action == null)
				return;
			mLinks[item] = action;
			action.mItems.Add(stripItem);
			stripItem.Click += ItemClick;
			if (string.IsNullOrEmpty(stripItem.Text))
				stripItem.Text = action.Text;
			if (string.IsNullOrEmpty(stripItem.ToolTipText))
				stripItem.ToolTipText = action.ToolTipText;
			ToolStripMenuItem menuItem = stripItem as ToolStripMenuItem;
			if (menuItem != null && action.ShortcutKeys != Keys.None)
				menuItem.ShortcutKeys = action.ShortcutKeys;
			Follow(stripItem, action);
		}

		private void ItemClick(object sender, EventArgs e)
		{
			TTntAction action;
			if (mLinks.TryGetValue((Component)sender, out action))
				action.DoExecute();
		}

		internal static void Follow(ToolStripItem item, TTntAction action)
		{
			item.Enabled = action.Enabled;
			item.Visible = action.Visible;
			if (item is ToolStripButton)
				((ToolStripButton)item).Checked = action.Checked;
			else if (item is ToolStripMenuItem)
				((ToolStripMenuItem)item).Checked = action.Checked;
		}
	}
}
