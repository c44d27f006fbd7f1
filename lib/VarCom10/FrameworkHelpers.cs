using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Burkovsky.Controls;

namespace VarCom10
{
	/// <summary>Shows the wait cursor while it lives.</summary>
	public class VWaitCursor : IDisposable
	{
		private Cursor mPrevious;

		public VWaitCursor()
		{
			mPrevious = Cursor.Current;
			Cursor.Current = Cursors.WaitCursor;
		}

		public void Dispose()
		{
			if (mPrevious != null)
				Cursor.Current = mPrevious;
			mPrevious = null;
		}
	}

	/// <summary>Small helpers of the framework.</summary>
	public static class NetHelpers
	{
		/// <summary>Disposes the list's elements (those that are disposable) and drops the list.</summary>
		public static void delVec<T>(ref List<T> list)
		{
			if (list != null)
			{
				foreach (IDisposable item in list.OfType<IDisposable>())
					item.Dispose();
			}
			list = null;
		}

		/// <summary>True when a designer creates the components, not the running program.</summary>
		public static bool Designing()
		{
			return LicenseManager.UsageMode == LicenseUsageMode.Designtime;
		}

		/// <summary>The action with this ID in an action list of <paramref name="form"/>, or null.</summary>
		public static TTntAction FindActionByName(Form form, string name)
		{
			return form == null ? null : FindAction(form, name);
		}

		private static TTntAction FindAction(Control parent, string name)
		{
			foreach (Control control in parent.Controls)
			{
				TTntActionList list = control as TTntActionList;
				TTntAction action = list == null ? FindAction(control, name) : list.Actions.FirstOrDefault(a => a.ID == name);
				if (action != null)
					return action;
			}
			return null;
		}
	}

	/// <summary>Helpers for windows.</summary>
	public static class GuiHelper
	{
		/// <summary>
		/// True while the main window is activated again (after a dialog closed): Mono then hands the
		/// focus back to the active document and raises Leave in its focused controls, though the focus stays.
		/// </summary>
		public static bool Reactivating { get; set; }

		/// <summary>The translation run of a window: every translator in it starts (one language: the texts stay).</summary>
		public static void TranslateComponent(Control c)
		{
			foreach (Control child in c.Controls)
			{
				TVTranslator translator = child as TVTranslator;
				if (translator != null)
					translator.StartTranslate();
				TranslateComponent(child);
			}
		}
	}

	/// <summary>Selects all / none / the other rows of a grid through its check box column 0.</summary>
	public class GridHelper : IDisposable
	{
		private readonly VGrid mGrid;

		public GridHelper(VGrid grid)
		{
			mGrid = grid;
		}

		public void SelectAll()
		{
			Set(b => true);
		}

		public void UnselectAll()
		{
			Set(b => false);
		}

		public void ReverseAll()
		{
			Set(b => !b);
		}

		private void Set(Func<bool, bool> value)
		{
			mGrid.EndEdit();
			for (int row = 0; row < mGrid.GetRowCount(); row++)
				mGrid.SetCellValue(0, row, value(mGrid.GetCellValueAsBool(0, row)));
		}

		public void Dispose()
		{
		}
	}
}
