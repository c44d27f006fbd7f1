using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Burkovsky.Controls;
using BaseWrapper;

namespace VarCom10
{
	/// <summary>The base of the program's dialogs and documents.</summary>
	public class TVForm : Form
	{
		public string ID { get; set; }
	}

	/// <summary>
	/// A module's document, an MDI child of the main window. When it loads: Initialize, then a
	/// translation run, then it learns its company. While it is the active document, the main
	/// window's record actions follow its SetSave / SetNew / ... and run on its controller.
	/// </summary>
	public class TVDocument : TVForm
	{
		/// <summary>The IDs of the main window's actions that a document enables.</summary>
		internal static readonly string[] ActionIds = { "SaveAction", "NewAction", "DeleteAction", "PrintAction",
			"ReloadAction", "BackAction", "DetailAction", "FirstAction", "PreviousAction", "NextAction", "LastAction" };

		private readonly Dictionary<string, bool> mActions = new Dictionary<string, bool>();
		private StatusStrip mProgressStrip;
		private ToolStripStatusLabel mProgressLabel;
		private ToolStripProgressBar mProgressBar;

		public TVDocument()
		{
			KeyPreview = true;
		}

		public virtual VDocumentController GetDocumentController()
		{
			return null;
		}

		/// <summary>Builds the document's controller and states; runs when the document loads.</summary>
		public virtual void Initialize()
		{
		}

		/// <summary>Updates the document's actions (calls SetSave, SetNew, ...).</summary>
		public virtual void UpdateVActions()
		{
		}

		/// <summary>Shows the page of the state that becomes current.</summary>
		public virtual void SetActivePageIndex(int index)
		{
		}

		public virtual void HandleKeyDown(object Sender, KeyEventArgs e)
		{
		}

		public virtual void HandleKeyPressed(object Sender, KeyPressEventArgs e)
		{
		}

		/// <summary>Saves the current state's record (as the main window's save action does).</summary>
		public void DoSave()
		{
			VDocumentController controller = GetDocumentController();
			if (controller != null)
				controller.Save();
		}

		public void SetReload(bool b)
		{
			SetAction("ReloadAction", b);
		}

		public void SetDetail(bool b)
		{
			SetAction("DetailAction", b);
		}

		public void SetBack(bool b)
		{
			SetAction("BackAction", b);
		}

		public void SetNext(bool b)
		{
			SetAction("NextAction", b);
		}

		public void SetPrevious(bool b)
		{
			SetAction("PreviousAction", b);
		}

		public void SetLast(bool b)
		{
			SetAction("LastAction", b);
		}

		public void SetFirst(bool b)
		{
			SetAction("FirstAction", b);
		}

		public void SetSave(bool b)
		{
			SetAction("SaveAction", b);
		}

		public void SetNew(bool b)
		{
			SetAction("NewAction", b);
		}

		public void SetDelete(bool b)
		{
			SetAction("DeleteAction", b);
		}

		private void SetAction(string id, bool enabled)
		{
			mActions[id] = enabled;
			if (IsActiveDocument())
				ApplyAction(id);
		}

		/// <summary>Whether this document enables the main window's action <paramref name="id"/>.</summary>
		internal bool IsActionEnabled(string id)
		{
			bool enabled;
			return mActions.TryGetValue(id, out enabled) && enabled;
		}

		/// <summary>Updates the actions (UpdateVActions and whether the current state prints).</summary>
		internal void RefreshActions()
		{
			UpdateVActions();
			VDocumentController controller = GetDocumentController();
			SetAction("PrintAction", controller != null && controller.IsPrintable());
		}

		/// <summary>Sets the main window's record actions as this document enables them.</summary>
		internal void ApplyActions()
		{
			foreach (string id in ActionIds)
				ApplyAction(id);
		}

		private void ApplyAction(string id)
		{
			TTntAction action = NetHelpers.FindActionByName(MdiParent, id);
			if (action != null)
				action.Enabled = IsActionEnabled(id);
		}

		private bool IsActiveDocument()
		{
			return MdiParent != null && MdiParent.ActiveMdiChild == this;
		}

		/// <summary>The main window's record actions as its active document enables them; all disabled without one.</summary>
		internal static void ApplyActionsOfActive(Form main)
		{
			TVDocument document = main.ActiveMdiChild as TVDocument;
			if (document != null && !document.IsDisposed && document.Visible)
				document.ApplyActions();
			else
			{
				foreach (string id in ActionIds)
				{
					TTntAction action = NetHelpers.FindActionByName(main, id);
					if (action != null)
						action.Enabled = false;
				}
			}
		}

		/// <summary>After closing, the main window's actions follow the document that is active then (or none).</summary>
		protected override void OnFormClosed(FormClosedEventArgs e)
		{
			Form main = MdiParent;
			base.OnFormClosed(e);
			if (main != null && main.IsHandleCreated && !main.IsDisposed)
				main.BeginInvoke((Action)(() => ApplyActionsOfActive(main)));
		}

		protected override void OnActivated(EventArgs e)
		{
			base.OnActivated(e);
			if (IsActiveDocument())
				ApplyActions();
		}

		/// <summary>After the Load handlers: Initialize, the translation run, then the document learns its company.</summary>
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			if (DesignMode || NetHelpers.Designing())
				return;
			Initialize();
			Translate();
			VDocumentController controller = GetDocumentController();
			if (controller != null)
			{
				try
				{
					controller.AnnounceCompany();
				}
				catch (VException ex)
				{
					controller.ShowException(ex);
				}
				controller.UpdateActions();
			}
			if (IsActiveDocument())
				ApplyActions();
		}

		/// <summary>
		/// The translation run (one language: the texts in the code): every translator of the window
		/// starts, and every state fills its texts (TranslationStarted) between BeforeLocaleUpdate and
		/// EndLocaleUpdate.
		/// </summary>
		private void Translate()
		{
			VDocumentController controller = GetDocumentController();
			IList<VState> states = controller == null ? new VState[0] : controller.GetStates();
			using (new Guard(controller))
			{
				try
				{
					foreach (VState state in states)
						state.BeforeLocaleUpdate();
					GuiHelper.TranslateComponent(this);
					foreach (VState state in states)
						state.TranslationStarted();
					foreach (VState state in states)
						state.EndLocaleUpdate();
				}
				catch (VException e)
				{
					TVMessageForm.ShowException(e);
				}
			}
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			HandleKeyDown(this, e);
			base.OnKeyDown(e);
		}

		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			HandleKeyPressed(this, e);
			base.OnKeyPress(e);
		}

		// ---- progress of long actions (list states), in a status strip at the bottom

		internal void ShowProgress(int pos, int count, string text)
		{
			if (mProgressStrip == null)
			{
				mProgressLabel = new ToolStripStatusLabel();
				mProgressBar = new ToolStripProgressBar();
				mProgressStrip = new StatusStrip();
				mProgressStrip.Items.AddRange(new ToolStripItem[] { mProgressLabel, mProgressBar });
				mProgressStrip.Dock = DockStyle.Bottom;
				Controls.Add(mProgressStrip);
				mProgressStrip.SendToBack();
			}
			mProgressLabel.Text = text;
			mProgressBar.Maximum = Math.Max(count, 1);
			mProgressBar.Value = Math.Max(0, Math.Min(pos, mProgressBar.Maximum));
			mProgressStrip.Visible = true;
			mProgressStrip.Refresh();
		}

		internal void HideProgress()
		{
			if (mProgressStrip != null)
				mProgressStrip.Visible = false;
		}
	}

	/// <summary>A window that other programs can command.</summary>
	public interface IRemotableControl
	{
		object[] DoCommand(object[] args);
	}
}
