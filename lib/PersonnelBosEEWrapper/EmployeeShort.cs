using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using BaseDB;

namespace PersonnelBosEEWrapper
{
	/// <summary>
	/// An employee of a company (table Employee), with what the employee filter asks of the
	/// employments (table Employment): the kind of the latest employment and whether one is open.
	/// </summary>
	public class EmployeeShort
	{
		private readonly XElement mRow;

		internal EmployeeShort(XElement row, List<XElement> employments)
		{
			mRow = row;
			XElement latest = employments.OrderBy(e => (DateTime)e.Attribute("Entry")).LastOrDefault();
			EmploymentKind = latest == null ? "" : (string)latest.Attribute("Kind") ?? "";
			// An employee is active while an employment has no leave date or one not yet passed.
			Active = employments.Any(e => ((DateTime?)e.Attribute("Leave") ?? DateTime.MaxValue) >= DateTime.Today);
		}

		internal string FirstName => (string)mRow.Attribute("FirstName") ?? "";
		internal string InsuranceNo => (string)mRow.Attribute("InsuranceNo") ?? "";
		internal string Department => (string)mRow.Attribute("Department") ?? "";
		internal string CostCentre => (string)mRow.Attribute("CostCentre") ?? "";
		internal string EmploymentKind { get; }
		internal bool Active { get; }

		public int GetPersonnelNumber()
		{
			return (int)mRow.Attribute("PersonnelNumber");
		}

		public string GetSurname()
		{
			return (string)mRow.Attribute("Surname") ?? "";
		}

		public string GetObjectID()
		{
			return (string)mRow.Attribute("ObjectID");
		}

		/// <summary>The company's employees, by personnel number.</summary>
		internal static List<EmployeeShort> GetEmployees(string oidCompany)
		{
			ILookup<string, XElement> employments = Store.Rows("Employment").ToLookup(e => (string)e.Attribute("Employee"));
			return Store.Rows("Employee")
				.Where(e => (string)e.Attribute("Company") == oidCompany)
				.Select(e => new EmployeeShort(e, employments[(string)e.Attribute("ObjectID")].ToList()))
				.OrderBy(e => e.GetPersonnelNumber())
				.ToList();
		}
	}

	/// <summary>
	/// The extended employee filter of the E-AU list: a field that is null or empty does not filter;
	/// texts compare without regard to case.
	/// </summary>
	public class EmployeeFilter
	{
		/// <summary>The employee's department (Employee.Department).</summary>
		public string Department;
		/// <summary>The employee's cost centre (Employee.CostCentre).</summary>
		public string CostCentre;
		/// <summary>The kind of the employee's latest employment (Employment.Kind), e.g. Vollzeit.</summary>
		public string EmploymentType;
		/// <summary>true: only employees with an open employment; false: only those who have left.</summary>
		public bool? Active;

		internal bool Matches(EmployeeShort employee)
		{
			return Same(Department, employee.Department) && Same(CostCentre, employee.CostCentre)
				&& Same(EmploymentType, employee.EmploymentKind) && (Active == null || Active == employee.Active);
		}

		private static bool Same(string wanted, string value)
		{
			return string.IsNullOrEmpty(wanted) || string.Equals(wanted, value, StringComparison.OrdinalIgnoreCase);
		}
	}
}
