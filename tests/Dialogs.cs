using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Enterprise.Tests
{
	/// <summary>
	/// Answers the modal dialogs that open while an action runs, as a user would: it finds the open
	/// modal window and presses the button with the given text (the program's own message dialog,
	/// Mono's MessageBox, or any modal form of the program).
	/// </summary>
	public static class Dialogs
	{
		/// <summary>The answer that closes the dialog with its window's close box.</summary>
		public const string CloseBox = "(close box)";

		/// <summary>
		/// Runs <paramref name="action"/>; the dialogs that open get <paramref name="answers"/> in order
		/// (button texts, e.g. "Yes"; '&amp;' is ignored; or CloseBox). Returns the dialogs' messages. Fails when a
		/// dialog has no answer left or no such button, or when answers are left over.
		/// </summary>
		public static List<string> Answer(Action action, params string[] answers)
		{
			Queue<string> pending = new Queue<string>(answers);
			HashSet<Form> seen = new HashSet<Form>();
			List<string> messages = new List<string>();
			List<string> errors = new List<string>();
			using (Timer timer = new Timer())
			{
				timer.Interval = 50;
				timer.Tick += (s, e) =>
				{
					Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && !seen.Contains(f));
					if (dialog == null)
						return;
					seen.Add(dialog);
					string message = MessageOf(dialog);
					messages.Add(message);
					string answer = pending.Count > 0 ? pending.Dequeue() : null;
					Button button = answer == null ? null : All<Button>(dialog).FirstOrDefault(b => b.Text.Replace("&", "") == answer);
					if (answer == CloseBox)
						dialog.Close();
					else if (button != null)
						button.PerformClick();
					else
					{
						errors.Add((answer == null ? "No answer left for the dialog: " : "No button '" + answer + "' in the dialog: ") + message);
						dialog.Close();
					}
				};
				timer.Start();
				action();
			}
			if (pending.Count > 0)
				errors.Add("Dialogs not shown for the answers: " + string.Join(", ", pending));
			if (errors.Count > 0)
				throw new InvalidOperationException(string.Join("\n", errors));
			return messages;
		}

		internal static IEnumerable<T> All<T>(Control parent) where T : Control
		{
			foreach (Control control in parent.Controls)
			{
				if (control is T)
					yield return (T)control;
				foreach (T child in All<T>(control))
					yield return child;
			}
		}

		/// <summary>The dialog's text: its labels, or Mono's message box text (drawn, not a control).</summary>
		internal static string MessageOf(Form dialog)
		{
			FieldInfo field = dialog.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
			if (field != null)
				return (string)field.GetValue(dialog);
			return string.Join("\n", All<Label>(dialog).Select(l => l.Text));
		}
	}
}
