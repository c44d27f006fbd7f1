/*
 * Tests for the program's form controls, with expected values written as the users' machines show
 * them. Number and date fields parse and format with the thread's culture, so those tests run
 * inside InGerman, which swaps the culture and restores it. The edit panel tests track changes
 * across focus changes, and the page control tests set the active page before any page exists.
 * Tests that move focus or check layout show a real Form, since focus only moves between visible
 * controls.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using BaseWrapper;
using VarCom10;
using Xunit;

namespace Enterprise.Tests
{
	public class ControlsTests
	{
		/// <summary>Runs the action in the German culture (comma decimals, dd.MM.yyyy), as on the users' machines.</summary>
		private static void InGerman(Action action)
		{
			// The culture is saved first so that the finally block can put it back even when an
			// assertion throws. Otherwise a failing test would leave later tests on this thread in
			// German.
			CultureInfo old = Thread.CurrentThread.CurrentCulture;
			Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
			try
			{
				action();
			}
			finally
			{
				Thread.CurrentThread.CurrentCulture = old;
			}
		}

		[Fact]
		public void NumberFieldReadsTheMachineCultureAndNoNumberAsZero()
		{
			InGerman(() =>
			{
				TVNumberField field = new TVNumberField { DecimalPlaces = 2 };
				// In German "." groups thousands and "," is the decimal mark, so this reads as
				// 1234.5.
				field.Text = "1.234,5";
				Assert.Equal(1234.5m, field.GetDecimal());
				// This text is 12.345, and with DecimalPlaces 2 the test expects it rounded to
				// 12.35.
				field.Text = "12,345";
				Assert.Equal(12.35m, field.GetDecimal());
				// Text that is no number reads as zero, and so does empty text.
				field.Text = "abc";
				Assert.Equal(0m, field.GetDecimal());
				field.Text = "";
				Assert.Equal(0m, field.GetDecimal());
			});
		}

		[Fact]
		public void NumberFieldShowsTheValueAsItsSettingsSay()
		{
			InGerman(() =>
			{
				TVNumberField amount = new TVNumberField { DecimalPlaces = 2, ShowThousandSeparator = true, ShowZero = true };
				// 1234567.555 is rounded to 1234567.56 and shown with dot groups and a comma.
				// GetDecimal then returns the rounded value, not the one passed in.
				amount.SetDecimal(1234567.555m);
				Assert.Equal("1.234.567,56", amount.Text);
				Assert.Equal(1234567.56m, amount.GetDecimal());
				amount.SetDecimal(0m);
				Assert.Equal("0,00", amount.Text);

				// With IntegerOnly set, 12.6 rounds to 13 and MinDigits pads it to "0013". Without
				// ShowZero, zero shows as empty text.
				TVNumberField number = new TVNumberField { DecimalPlaces = 2, IntegerOnly = true, MinDigits = 4 };
				number.SetDecimal(12.6m);
				Assert.Equal("0013", number.Text);
				number.SetInt(0);
				Assert.Equal("", number.Text);
			});
		}

		[Fact]
		public void DateFieldHoldsTheCultureShortDateAndEmptyIsNoDate()
		{
			InGerman(() =>
			{
				TVDateField field = new TVDateField();
				// A new field with no text has no date: DateTime.MinValue, and an empty VDate.
				Assert.Equal(DateTime.MinValue, field.GetDate());
				Assert.True(field.GetVDate().IsEmpty());
				// A short date without leading zeros is read day first.
				field.Text = "7.3.2024";
				Assert.Equal(new DateTime(2024, 3, 7), field.GetDate());
				field.Text = "kein Datum";
				Assert.Equal(DateTime.MinValue, field.GetDate());
				// SetDate drops the time of day and writes two-digit day and month, so GetVDate
				// gives back midnight.
				field.SetDate(new DateTime(2024, 3, 7, 15, 30, 0));
				Assert.Equal("07.03.2024", field.Text);
				Assert.Equal(new DateTime(2024, 3, 7), field.GetVDate().ToDateTime());
				field.SetDate(new VDate());
				Assert.Equal("", field.Text);
			});
		}

		[Fact]
		public void EditPanelIsChangedComparesWithTheTextWhenLastLeft()
		{
			using (Form form = new Form())
			{
				TVEditPanel panel = new TVEditPanel();
				TextBox other = new TextBox { Top = 40 };
				form.Controls.Add(panel);
				form.Controls.Add(other);
				// The value is nullable so that the test can tell an exit event that never fired
				// (null) from one that reported false.
				bool? changedOnExit = null;
				panel.OnPanelExit += sender => changedOnExit = panel.IsChanged();
				form.Show();

				panel.SetFocus();
				// The text is edited while the panel has focus. Leaving reports it as changed, and
				// afterwards IsChanged compares against this new text, so it is false.
				panel.Text = "4711";
				other.Focus();
				Assert.True(changedOnExit);
				Assert.False(panel.IsChanged());

				// Entering and leaving again without an edit makes the exit event report no
				// change.
				panel.SetFocus();
				other.Focus();
				Assert.False(changedOnExit);

				// IsChanged sees an edit at once, without the panel being left first.
				panel.Text = "";
				Assert.True(panel.IsChanged());
			}
		}

		[Fact]
		public void RequiredFieldsShowRequiredColourOnlyWhileEmpty()
		{
			// RequiredColor replaces BackColor only while the text is empty. Clearing Required
			// brings back the plain colour.
			TVEdit edit = new TVEdit { BackColor = Color.White, RequiredColor = Color.Red, Required = true };
			Assert.Equal(Color.Red, edit.BackColor);
			edit.Text = "R1";
			Assert.Equal(Color.White, edit.BackColor);
			edit.Text = "";
			Assert.Equal(Color.Red, edit.BackColor);
			edit.Required = false;
			Assert.Equal(Color.White, edit.BackColor);

			TVComboBox combo = new TVComboBox { RequiredColor = Color.Red, Required = true };
			combo.Items.Add("EUR");
			// A combo box with nothing selected counts as empty.
			Assert.Equal(Color.Red, combo.BackColor);
			combo.SelectedIndex = 0;
			Assert.NotEqual(Color.Red, combo.BackColor);
		}

		[Fact]
		public void ComboBoxShowsItsStringListWithOneSelection()
		{
			TTntStringList years = new TTntStringList();
			years.Add("2023");
			years.Add("2024");
			// ItemIndex and SelectedIndex follow each other both ways. Assigning VItems fills
			// Items from the string list.
			TVComboBox combo = new TVComboBox { DropDownStyle = ComboBoxStyle.DropDownList, ItemIndex = -1 };
			combo.VItems = years;
			Assert.Equal(new object[] { "2023", "2024" }, combo.Items.Cast<object>());
			combo.ItemIndex = 1;
			Assert.Equal(1, combo.SelectedIndex);
			combo.SelectedIndex = 0;
			Assert.Equal(0, combo.ItemIndex);

			// Clear empties the items and resets ItemIndex to -1. Setting VItems to null empties
			// them as well.
			combo.Clear();
			Assert.Empty(combo.Items);
			Assert.Equal(-1, combo.ItemIndex);
			combo.VItems = years;
			combo.VItems = null;
			Assert.Empty(combo.Items);
		}

		[Fact]
		public void PageControlShowsTheActivePageSetBeforeItWasAdded()
		{
			TVPageControl pages = new TVPageControl();
			TabPage first = new TabPage(), second = new TabPage();
			// The active page is set before any page has been added, and the choice is kept until
			// that page exists.
			pages.ActivePage = second;
			pages.ActivePageIndex = 1;
			pages.Controls.Add(first);
			pages.Controls.Add(second);
			Assert.Same(second, pages.SelectedTab);
			Assert.Same(second, pages.ActivePage);

			using (Form form = new Form())
			{
				TVPageControlWithoutTabs noTabs = new TVPageControlWithoutTabs { Dock = DockStyle.Fill };
				TabPage list = new TabPage(), detail = new TabPage();
				noTabs.ActivePage = detail;
				noTabs.Controls.Add(list);
				noTabs.Controls.Add(detail);
				form.Controls.Add(noTabs);
				form.Show();
				Assert.Same(detail, noTabs.ActivePage);
				noTabs.ActivePageIndex = 0;
				Assert.Same(list, noTabs.SelectedTab);
				// Without tabs, the selected page fills the whole client area because no tab strip
				// takes up space.
				Assert.Equal(noTabs.ClientRectangle, list.Bounds);
			}
		}
	}
}
