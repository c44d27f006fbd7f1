using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace VarCom10
{
	/// <summary>
	/// A label. A click on it toggles its <see cref="CheckBox"/> (as a click on the box would) and
	/// focuses its <see cref="FocusControl"/>.
	/// </summary>
	public class TVLabel : Label
	{
		/// <summary>How the label sizes itself while AutoSize is on.</summary>
		public AutoSizeMode AutoSizeMode { get; set; } = AutoSizeMode.GrowOnly;

		/// <summary>Whether text too long for the label ends with an ellipsis.</summary>
		public bool AutoTruncate
		{
			get { return AutoEllipsis; }
			set { AutoEllipsis = value; }
		}

		/// <summary>The check box this label names.</summary>
		public TVCheckBox CheckBox { get; set; }

		/// <summary>The control that gets the focus when the label is clicked.</summary>
		public Control FocusControl { get; set; }

		protected override void OnClick(EventArgs e)
		{
			base.OnClick(e);
			if (CheckBox != null && CheckBox.Enabled)
				CheckBox.ClickFromLabel();
			if (FocusControl != null && FocusControl.CanFocus)
				FocusControl.Focus();
		}
	}

	/// <summary>A check box, optionally named by a <see cref="TVLabel"/>.</summary>
	public class TVCheckBox : CheckBox
	{
		/// <summary>The label that names this check box.</summary>
		public TVLabel VLabel { get; set; }

		/// <summary>Clicks the box: toggles it and raises Click.</summary>
		internal void ClickFromLabel()
		{
			OnClick(EventArgs.Empty);
		}
	}

	/// <summary>A panel whose texts the translator may translate.</summary>
	public class TVPanel : Panel
	{
		/// <summary>The panel's caption (none when null).</summary>
		public string Caption { get; set; }

		/// <summary>Whether the translator translates the panel's texts.</summary>
		public bool ShouldTranslate { get; set; }
	}

	/// <summary>A tool bar; its buttons are not licence-checked here.</summary>
	public class TVToolBar : ToolStrip
	{
		/// <summary>The names of the buttons that need a licence (none are checked here).</summary>
		public List<string> LicensedButtons { get; set; }
	}

	/// <summary>The help button of a window: names the help file and page of the window.</summary>
	public class TVHelpInfo : UserControl
	{
		public TVHelpInfo()
		{
		}

		public TVHelpInfo(IContainer container) : this()
		{
			if (container != null)
				container.Add(this);
		}

		public string HelpFile { get; set; }

		public string HelpPage { get; set; }
	}

	/// <summary>The base of the frames that take their image lists from the shared image lists.</summary>
	public class ImageListUserControl : UserControl
	{
		public ImageListUserControl() : base()
		{
		}

		/// <summary>A Leave while the main window is activated again is none: the focus stays here.</summary>
		protected override void OnLeave(EventArgs e)
		{
			if (!GuiHelper.Reactivating)
				base.OnLeave(e);
		}
	}
}
