/*
 * Builds and shows the program's own modal message window in place of the standard message box.
 * MessageDlg lays out an optional system icon and the wrapped text, then adds one button per
 * answer that Answers gives for the buttons value. Caption and IconOf choose the title and picture
 * from the icon value. ShowMessage and TVMessageForm.ShowException both go through MessageDlg with
 * a single OK button.
 */
using System.Drawing;
using System.Windows.Forms;
using BaseWrapper;

namespace VarCom10
{
	/// <summary>The program's message box: a small modal window with the text, an icon and one button per answer.</summary>
	public static class TVMessageDialog
	{
		/// <summary>Shows <paramref name="msg"/> and returns the answer (the window's close box answers Cancel).</summary>
		public static DialogResult MessageDlg(string msg, MessageBoxIcon icon, MessageBoxButtons buttons, int helpContext)
		{
			// The using block disposes the window once ShowDialog returns, because a modal form is
			// hidden rather than disposed when it closes.
			using (Form form = new Form())
			{
				form.Text = Caption(icon);
				form.FormBorderStyle = FormBorderStyle.FixedDialog;
				form.MinimizeBox = false;
				form.MaximizeBox = false;
				form.ShowInTaskbar = false;
				form.StartPosition = FormStartPosition.CenterParent;
				form.AutoSize = true;
				form.AutoSizeMode = AutoSizeMode.GrowAndShrink;

				TableLayoutPanel layout = new TableLayoutPanel();
				layout.AutoSize = true;
				layout.ColumnCount = 2;
				layout.Padding = new Padding(10);
				// When IconOf gives null, no picture box is added, but the text still goes into
				// column 1, so the layout stays the same.
				Icon image = IconOf(icon);
				if (image != null)
					layout.Controls.Add(new PictureBox { Image = image.ToBitmap(), Size = new Size(32, 32), Margin = new Padding(0, 0, 10, 0) }, 0, 0);
				// A maximum height of 0 leaves the height free, so the text wraps at 420 pixels
				// and the label grows downwards.
				layout.Controls.Add(new Label { Text = msg, AutoSize = true, MaximumSize = new Size(420, 0) }, 1, 0);

				FlowLayoutPanel row = new FlowLayoutPanel();
				row.AutoSize = true;
				row.Anchor = AnchorStyles.Right;
				foreach (DialogResult answer in Answers(buttons))
				{
					Button button = new Button();
					button.Text = answer.ToString();
					button.DialogResult = answer;
					row.Controls.Add(button);
					// The first button becomes the Enter button: Yes for YesNoCancel, OK for
					// OKCancel.
					if (form.AcceptButton == null)
						form.AcceptButton = button;
					// Escape answers Cancel; YesNo has no Cancel button, so No takes Escape
					// instead, and AbortRetryIgnore gets no Escape button.
					if (answer == DialogResult.Cancel || (answer == DialogResult.No && buttons == MessageBoxButtons.YesNo))
						form.CancelButton = button;
				}
				layout.Controls.Add(row, 1, 1);
				form.Controls.Add(layout);

				DialogResult result = form.ShowDialog(Form.ActiveForm);
				// A None result is passed on as Cancel, so callers never get None.
				return result == DialogResult.None ? DialogResult.Cancel : result;
			}
		}

		/// <summary>Shows a message with an OK button.</summary>
		public static void ShowMessage(string msg)
		{
			MessageDlg(msg, MessageBoxIcon.Information, MessageBoxButtons.OK, 0);
		}

		private static DialogResult[] Answers(MessageBoxButtons buttons)
		{
			switch (buttons)
			{
				case MessageBoxButtons.OKCancel:
					return new[] { DialogResult.OK, DialogResult.Cancel };
				case MessageBoxButtons.AbortRetryIgnore:
					return new[] { DialogResult.Abort, DialogResult.Retry, DialogResult.Ignore };
				case MessageBoxButtons.YesNoCancel:
					return new[] { DialogResult.Yes, DialogResult.No, DialogResult.Cancel };
				case MessageBoxButtons.YesNo:
					return new[] { DialogResult.Yes, DialogResult.No };
				case MessageBoxButtons.RetryCancel:
					return new[] { DialogResult.Retry, DialogResult.Cancel };
				// OK, and any value not listed above, gives a single OK button.
				default:
					return new[] { DialogResult.OK };
			}
		}

		private static string Caption(MessageBoxIcon icon)
		{
			switch (icon)
			{
				case MessageBoxIcon.Question:
					return "Question";
				case MessageBoxIcon.Warning:
					return "Warning";
				case MessageBoxIcon.Error:
					return "Error";
				default:
					// None and Information both get the title "Information".
					return "Information";
			}
		}

		private static Icon IconOf(MessageBoxIcon icon)
		{
			switch (icon)
			{
				case MessageBoxIcon.Question:
					return SystemIcons.Question;
				case MessageBoxIcon.Warning:
					return SystemIcons.Warning;
				case MessageBoxIcon.Error:
					return SystemIcons.Error;
				case MessageBoxIcon.Information:
					return SystemIcons.Information;
				default:
					// Only None falls through to here, so no picture is shown for it.
					return null;
			}
		}
	}

	/// <summary>Shows an error of the business layer.</summary>
	public static class TVMessageForm
	{
		public static void ShowException(VException e)
		{
			// Only the exception's message is shown, with help context 0.
			TVMessageDialog.MessageDlg(e.Message, MessageBoxIcon.Error, MessageBoxButtons.OK, 0);
		}
	}
}
