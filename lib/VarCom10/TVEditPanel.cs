using System;
using System.Drawing;
using System.Windows.Forms;

namespace VarCom10
{
	/// <summary>Raised when the focus leaves a <see cref="TVEditPanel"/>.</summary>
	public delegate void PanelExitEventHandler(object Sender);

	/// <summary>Raised when the button of a <see cref="TVEditPanel"/> is clicked.</summary>
	public delegate void ButtonClickEventHandler(object Sender);

	/// <summary>
	/// An edit with a lookup button. <see cref="OnPanelExit"/> is raised when the focus leaves the
	/// panel; <see cref="IsChanged"/> tells whether the text changed since the panel was last left.
	/// </summary>
	public class TVEditPanel : UserControl
	{
		private readonly TVEdit mEdit = new TVEdit();
		private readonly Button mButton = new Button();
		private string mLeftText = "";

		public event PanelExitEventHandler OnPanelExit;
		public event ButtonClickEventHandler OnButtonClick;

		public TVEditPanel()
		{
			mButton.Dock = DockStyle.Right;
			mButton.Width = 21;
			mButton.Text = "...";
			mButton.TabStop = false;
			mButton.Click += delegate { if (OnButtonClick != null) OnButtonClick(this); };
			mEdit.Dock = DockStyle.Fill;
			Controls.Add(mEdit);
			Controls.Add(mButton);
			Size = new Size(120, 21);
		}

		/// <summary>The button's image; without one the button shows "...".</summary>
		public Bitmap Bitmap
		{
			get { return mButton.Image as Bitmap; }
			set
			{
				mButton.Image = value;
				mButton.Text = value == null ? "..." : "";
			}
		}

		public int MaxLength
		{
			get { return mEdit.MaxLength; }
			set { mEdit.MaxLength = value; }
		}

		/// <summary>Whether the edit must be filled (see <see cref="TVEdit.Required"/>).</summary>
		public bool Required
		{
			get { return mEdit.Required; }
			set { mEdit.Required = value; }
		}

		public Color RequiredColor
		{
			get { return mEdit.RequiredColor; }
			set { mEdit.RequiredColor = value; }
		}

		/// <summary>The edit's text.</summary>
		public override string Text
		{
			get { return mEdit.Text; }
			set { mEdit.Text = value; }
		}

		/// <summary>Whether the text differs from the text it had when the panel was last left.</summary>
		public bool IsChanged()
		{
			return mEdit.Text != mLeftText;
		}

		public void SetFocus()
		{
			mEdit.Focus();
		}

		/// <summary>Raises OnPanelExit (whose handlers may ask IsChanged), then takes the text as left.</summary>
		protected override void OnLeave(EventArgs e)
		{
			base.OnLeave(e);
			if (OnPanelExit != null)
				OnPanelExit(this);
			mLeftText = mEdit.Text;
		}
	}
}
