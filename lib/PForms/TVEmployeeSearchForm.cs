using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using PersonnelBosEEWrapper;

namespace PForms
{
	/// <summary>The employee chosen in the employee search.</summary>
	public class EmployeeSelection
	{
		private readonly EmployeeShort mEmployee;

		internal EmployeeSelection(EmployeeShort employee)
		{
			mEmployee = employee;
		}

		public EmployeeShort GetRoot()
		{
			return mEmployee;
		}
	}

	/// <summary>
	/// The employee search: lists a company's employees whose personnel number and surname begin
	/// with the given texts and lets the user pick one (OK) or cancel.
	/// </summary>
	public class TVEmployeeSearchForm : Form
	{
		private readonly DataGridView mGrid;
		private readonly Button mOkButton;
		private List<EmployeeShort> mEmployees = new List<EmployeeShort>();
		private EmployeeShort mSelected;

		public TVEmployeeSearchForm()
		{
			Text = "Mitarbeiter suchen";
			ClientSize = new Size(560, 360);
			StartPosition = FormStartPosition.CenterParent;
			ShowInTaskbar = false;
			MinimizeBox = false;
			MaximizeBox = false;

			mGrid = new DataGridView
			{
				Dock = DockStyle.Fill,
				ReadOnly = true,
				AllowUserToAddRows = false,
				AllowUserToDeleteRows = false,
				MultiSelect = false,
				SelectionMode = DataGridViewSelectionMode.FullRowSelect,
				RowHeadersVisible = false,
				AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill
			};
			foreach (string header in new[] { "Pers.-Nr.", "Familienname", "Vorname", "Vers.-Nr.", "Abteilung" })
				mGrid.Columns.Add(header, header);
			mGrid.CellDoubleClick += (sender, e) =>
			{
				if (e.RowIndex >= 0)
					DialogResult = DialogResult.OK;
			};

			mOkButton = new Button { Text = "OK", DialogResult = DialogResult.OK };
			Button cancelButton = new Button { Text = "Abbrechen", DialogResult = DialogResult.Cancel };
			FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
			buttons.Controls.Add(cancelButton);
			buttons.Controls.Add(mOkButton);
			Controls.Add(mGrid);
			Controls.Add(buttons);
			AcceptButton = mOkButton;
			CancelButton = cancelButton;
		}

		/// <summary>
		/// Finds the company's employees whose personnel number and surname begin with pnr and
		/// surname ("" any). Exactly one match with mustShow false is selected without showing the
		/// form (DialogResult OK); otherwise the matches are shown modally to choose from.
		/// </summary>
		public void ShowEmployees(bool mustShow, string oidCompany, string pnr, string surname)
		{
			mEmployees = EmployeeShort.GetEmployees(oidCompany)
				.Where(e => e.GetPersonnelNumber().ToString().StartsWith(pnr) && e.GetSurname().StartsWith(surname, StringComparison.OrdinalIgnoreCase))
				.ToList();
			if (mEmployees.Count == 1 && !mustShow)
			{
				mSelected = mEmployees[0];
				DialogResult = DialogResult.OK;
				return;
			}
			mGrid.Rows.Clear();
			foreach (EmployeeShort e in mEmployees)
				mGrid.Rows[mGrid.Rows.Add(e.GetPersonnelNumber(), e.GetSurname(), e.FirstName, e.InsuranceNo, e.Department)].Tag = e;
			mOkButton.Enabled = mEmployees.Count > 0;
			ShowDialog();
		}

		/// <summary>The chosen employee (after DialogResult OK).</summary>
		public EmployeeSelection GetSelected()
		{
			return new EmployeeSelection(mSelected);
		}

		protected override void OnFormClosing(FormClosingEventArgs e)
		{
			if (DialogResult == DialogResult.OK && mGrid.CurrentRow != null)
				mSelected = (EmployeeShort)mGrid.CurrentRow.Tag;
			base.OnFormClosing(e);
		}
	}
}
