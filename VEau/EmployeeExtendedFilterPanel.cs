using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using BaseDB;
using PersonnelBosEEWrapper;
using VarCom10;

namespace VEau
{
	/// <summary>
	/// The further filters of the E-AU list, on the employee: department, cost centre, kind of the
	/// latest employment and whether the employee is still employed. Each box offers the values
	/// the company's employees have; its first entry ("alle") does not filter.
	/// </summary>
	public class EmployeeExtendedFilterPanel : UserControl
	{
		private const string All = "alle";

		private readonly TVComboBox mDepartment = new TVComboBox();
		private readonly TVComboBox mCostCentre = new TVComboBox();
		private readonly TVComboBox mEmploymentType = new TVComboBox();
		private readonly TVComboBox mActive = new TVComboBox();

		public EmployeeExtendedFilterPanel()
		{
			Add("Abteilung", mDepartment, 110, 8);
			Add("Kostenstelle", mCostCentre, 430, 8);
			Add("Beschäftigungsart", mEmploymentType, 110, 35);
			Add("Beschäftigt", mActive, 430, 35);
			mActive.Items.AddRange(new object[] { All, "aktiv", "ausgetreten" });
			mActive.SelectedIndex = 0;
		}

		private void Add(string caption, TVComboBox box, int x, int y)
		{
			TVLabel label = new TVLabel { Text = caption, AutoSize = true, Location = new Point(x == 110 ? 8 : 340, y + 4), FocusControl = box };
			box.DropDownStyle = ComboBoxStyle.DropDownList;
			box.Location = new Point(x, y);
			box.Size = new Size(170, 21);
			Controls.Add(label);
			Controls.Add(box);
		}

		/// <summary>Offers the values of the company's employees; nothing is filtered afterwards.</summary>
		public void SetCompany(string oidCompany)
		{
			List<XElement> employees = Store.Rows("Employee").Where(e => (string)e.Attribute("Company") == oidCompany).ToList();
			HashSet<string> oids = new HashSet<string>(employees.Select(e => (string)e.Attribute("ObjectID")));
			Fill(mDepartment, employees.Select(e => (string)e.Attribute("Department")));
			Fill(mCostCentre, employees.Select(e => (string)e.Attribute("CostCentre")));
			Fill(mEmploymentType, Store.Rows("Employment").Where(e => oids.Contains((string)e.Attribute("Employee"))).Select(e => (string)e.Attribute("Kind")));
			ClearFilterFields();
		}

		private static void Fill(TVComboBox box, IEnumerable<string> values)
		{
			box.Items.Clear();
			box.Items.Add(All);
			box.Items.AddRange(values.Where(v => !string.IsNullOrEmpty(v)).Distinct().OrderBy(v => v).ToArray<object>());
		}

		/// <summary>The filter of the chosen values (null fields do not filter).</summary>
		public EmployeeFilter GetFilter()
		{
			return new EmployeeFilter
			{
				Department = Chosen(mDepartment),
				CostCentre = Chosen(mCostCentre),
				EmploymentType = Chosen(mEmploymentType),
				Active = mActive.SelectedIndex <= 0 ? (bool?)null : mActive.SelectedIndex == 1
			};
		}

		private static string Chosen(TVComboBox box)
		{
			return box.SelectedIndex <= 0 ? null : (string)box.SelectedItem;
		}

		/// <summary>Every box back to "alle".</summary>
		public void ClearFilterFields()
		{
			foreach (TVComboBox box in new[] { mDepartment, mCostCentre, mEmploymentType, mActive })
				box.SelectedIndex = box.Items.Count > 0 ? 0 : -1;
		}
	}
}
