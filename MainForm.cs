/*
 * Builds the MDI main window and eleven shared record actions, each made by AddAction: disabled at
 * first, listed in ActionList and linked to its own item in the Record menu. Executing an action
 * goes through OnDocument, which looks up the active child at that moment. One set of actions
 * therefore serves whichever document is in front, and does nothing when no document or controller
 * is there. After each change of active child the form is handed to
 * TVDocument.ApplyActionsOfActive. WndProc keeps GuiHelper.Reactivating raised for the whole
 * handling of WM_ACTIVATE, including messages nested in it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Burkovsky.Controls;
using VarCom10;

namespace Enterprise
{
	/// <summary>
	/// The main window: an MDI parent in which the modules' documents open. It owns the shared
	/// actions that the documents link their tool buttons to, and the menu that opens the modules.
	/// The actions run on the active document's controller and are enabled as that document says.
	/// </summary>
	public class MainForm : Form
	{
		public TTntActionList ActionList;
		public MenuStrip MainMenu;
		public ToolStripMenuItem ModulesMenu;
		public ToolStripMenuItem RecordMenu;

		public TTntAction SaveAction;
		public TTntAction BackAction;
		public TTntAction DetailAction;
		public TTntAction NewAction;
		public TTntAction DeleteAction;
		public TTntAction PrintAction;
		public TTntAction FirstAction;
		public TTntAction PreviousAction;
		public TTntAction NextAction;
		public TTntAction LastAction;
		public TTntAction ReloadAction;

		public MainForm()
		{
			Text = "Enterprise";
			Name = "MainForm";
			// Without this, ActiveMdiChild and MdiChildActivate, which the actions rely on, have
			// no children to report.
			IsMdiContainer = true;
			ClientSize = new Size(1024, 700);

			ActionList = new TTntActionList();
			ActionList.Name = "ActionList";
			ActionList.Visible = false;
			MainMenu = new MenuStrip();
			ModulesMenu = new ToolStripMenuItem("&Modules");
			RecordMenu = new ToolStripMenuItem("&Record");
			ToolStripMenuItem fileMenu = new ToolStripMenuItem("&File");
			fileMenu.DropDownItems.Add("E&xit", null, (s, e) => Close());
			MainMenu.Items.AddRange(new ToolStripItem[] { fileMenu, ModulesMenu, RecordMenu });

			// The order of these calls is the order of the Record menu items; Keys.None leaves an
			// action without a shortcut.
			SaveAction = AddAction("SaveAction", "&Save", Keys.Control | Keys.S);
			NewAction = AddAction("NewAction", "&New", Keys.Control | Keys.N);
			DeleteAction = AddAction("DeleteAction", "&Delete", Keys.None);
			PrintAction = AddAction("PrintAction", "&Print", Keys.Control | Keys.P);
			ReloadAction = AddAction("ReloadAction", "Re&load", Keys.F5);
			BackAction = AddAction("BackAction", "&Back", Keys.None);
			DetailAction = AddAction("DetailAction", "De&tail", Keys.None);
			FirstAction = AddAction("FirstAction", "&First", Keys.None);
			PreviousAction = AddAction("PreviousAction", "P&revious", Keys.None);
			NextAction = AddAction("NextAction", "Ne&xt", Keys.None);
			LastAction = AddAction("LastAction", "&Last", Keys.None);

			SaveAction.Execute += (s, e) => OnDocument(c => c.Save());
			NewAction.Execute += (s, e) => OnDocument(c => c.Create());
			DeleteAction.Execute += (s, e) => OnDocument(c => c.Delete());
			PrintAction.Execute += (s, e) => OnDocument(c => c.Print());
			ReloadAction.Execute += (s, e) => OnDocument(c => c.Reload());
			// Back and Detail switch between the document's pages; First to Last below move
			// between records.
			BackAction.Execute += (s, e) => OnDocument(c => c.PreviousPage());
			DetailAction.Execute += (s, e) => OnDocument(c => c.NextPage());
			FirstAction.Execute += (s, e) => OnDocument(c => c.First());
			PreviousAction.Execute += (s, e) => OnDocument(c => c.Previous());
			NextAction.Execute += (s, e) => OnDocument(c => c.Next());
			LastAction.Execute += (s, e) => OnDocument(c => c.Last());
			MdiChildActivate += (s, e) => TVDocument.ApplyActionsOfActive(this);

			ModulesMenu.DropDownItems.Add("&Manual postings", null, (s, e) => OpenManualPost());
			ModulesMenu.DropDownItems.Add("E-AU requests", null, (s, e) => new VEau.TVEauForm { MdiParent = this }.Show());

			MainMenuStrip = MainMenu;
			Controls.Add(ActionList);
			Controls.Add(MainMenu);
		}

		/// <summary>While the window is activated (WM_ACTIVATE), the framework's frames know it (GuiHelper.Reactivating).</summary>
		protected override void WndProc(ref Message m)
		{
			bool reactivating = GuiHelper.Reactivating;
			// 0x0006 is WM_ACTIVATE. OR-ing with the saved value keeps the flag raised for
			// messages sent while an activation is still being handled. The finally restores what
			// was there before, even when base.WndProc throws.
			GuiHelper.Reactivating = reactivating || m.Msg == 0x0006;
			try
			{
				base.WndProc(ref m);
			}
			finally
			{
				GuiHelper.Reactivating = reactivating;
			}
		}

		/// <summary>Runs an action on the controller of the active document (none: nothing happens).</summary>
		private void OnDocument(Action<VDocumentController> action)
		{
			TVDocument document = ActiveMdiChild as TVDocument;
			// A child that is not a TVDocument, or a document without a controller, ends here as
			// null and the action is skipped.
			VDocumentController controller = document == null ? null : document.GetDocumentController();
			if (controller != null)
				action(controller);
		}


		/// <summary>Opens a manual-posting document (cost accounting) in the main window.</summary>
		public VManualPost.TVManualPostForm OpenManualPost()
		{
			VManualPost.TVManualPostForm document = new VManualPost.TVManualPostForm();
			document.MdiParent = this;
			document.Show();
			// Returned so the caller can hand the shown document its command.
			return document;
		}

		private TTntAction AddAction(string id, string text, Keys keys)
		{
			TTntAction action = new TTntAction();
			action.ID = id;
			action.Text = text;
			// Mnemonic ampersands are dropped for the tooltip: "Re&load" gives "Reload".
			action.ToolTipText = text.Replace("&", "");
			action.ShortcutKeys = keys;
			// Stays disabled until the active document's settings are applied to it.
			action.Enabled = false;
			ActionList.Actions.Add(action);
			ToolStripMenuItem item = new ToolStripMenuItem();
			RecordMenu.DropDownItems.Add(item);
			ActionList.SetAction(item, action);
			return action;
		}
	}
}
