using System.Collections.Generic;
using System.Xml.Linq;
using BaseWrapper;
using PersonnelBosEEWrapper;

namespace PReportsWrapper
{
	/// <summary>
	/// One request of the employer for one employee and one period of incapacity (table EauAccount;
	/// its request and the replies are stored inside it).
	/// </summary>
	public class EauAccount
	{
		private readonly XElement mRow;
		private readonly EmployeeShort mEmployee;

		internal EauAccount(XElement row, EmployeeShort employee)
		{
			mRow = row;
			mEmployee = employee;
		}

		internal string Company => (string)mRow.Attribute("Company");

		public string GetObjectID()
		{
			return (string)mRow.Attribute("ObjectID");
		}

		public int GetPersonnelNumber()
		{
			return mEmployee.GetPersonnelNumber();
		}

		public string GetSurName()
		{
			return mEmployee.GetSurname();
		}

		public string GetFirstName()
		{
			return mEmployee.FirstName;
		}

		public string GetInsuranceNo()
		{
			return mEmployee.InsuranceNo;
		}

		/// <summary>Created at, as the data holds it: yyyyMMddHHmmss (see PHelper).</summary>
		public string GetCreatedOn()
		{
			return EauRow.Text(mRow, "CreatedOn");
		}

		/// <summary>An AdviceStateEauEnum value.</summary>
		public int GetAdviceState()
		{
			return EauRow.Int(mRow, "AdviceState");
		}

		/// <summary>Whether the replies changed the absence recorded for the employee.</summary>
		public bool GetAbsentTimeChanged()
		{
			return (bool?)mRow.Attribute("AbsentTimeChanged") ?? false;
		}

		/// <summary>The number of the transmission file the request went out in (0: not sent yet).</summary>
		public int GetCurrentFileNumber()
		{
			return EauRow.Int(mRow, "CurrentFileNumber");
		}

		public bool GetCanceled()
		{
			return (bool?)mRow.Attribute("Canceled") ?? false;
		}

		/// <summary>Why the request failed; "" when it did not.</summary>
		public string GetErrorMessage()
		{
			return EauRow.Text(mRow, "ErrorMessage");
		}
	}

	/// <summary>
	/// A row of the E-AU list: the account, the request's start of incapacity and the fields of the
	/// latest reply (empty values while there is none). Its ObjectID is the account's.
	/// </summary>
	public class EauInformation : IBo
	{
		private readonly EauAccount mAccount;
		private readonly XElement mDxag;
		private readonly XElement mReply;

		internal EauInformation(EauAccount account, XElement dxag, XElement latestReply)
		{
			mAccount = account;
			mDxag = dxag;
			mReply = latestReply ?? new XElement("EauDxkk");
		}

		public EauAccount GetEauAccount() { return mAccount; }
		public string GetObjectID() { return mAccount.GetObjectID(); }
		public VDate GetDxagAuabag() { return EauRow.Date(mDxag, "Auabag"); }
		public VDate GetAuabkk() { return EauRow.Date(mReply, "Auabkk"); }
		public VDate GetAubisvoraussicht() { return EauRow.Date(mReply, "Aubisvoraussicht"); }
		public VDate GetAubistatsaechlich() { return EauRow.Date(mReply, "Aubistatsaechlich"); }
		public VDate GetStationab() { return EauRow.Date(mReply, "Stationab"); }
		public VDate GetStationbis() { return EauRow.Date(mReply, "Stationbis"); }
		public string GetKzaktuelleau() { return EauRow.Text(mReply, "Kzaktuelleau"); }
		public string GetArbeitsunfall() { return EauRow.Text(mReply, "Arbeitsunfall"); }
		public string GetDarztzugewiesen() { return EauRow.Text(mReply, "Darztzugewiesen"); }
		public string GetSonstigerunfall() { return EauRow.Text(mReply, "Sonstigerunfall"); }
		public int GetNachweisart() { return EauRow.Int(mReply, "Nachweisart"); }
		public string GetDxkkKennzstorno() { return EauRow.Text(mReply, "Kennzstorno"); }
		/// <summary>The insurer's note on taking over the data.</summary>
		public string GetUebernahmehinweis() { return EauRow.Text(mReply, "Uebernahmehinweis"); }

		/// <summary>Deletes the account with its request and replies.</summary>
		public void Delete()
		{
			Eau.DeleteEauAccounts(mAccount.Company, new List<EauAccount> { mAccount });
		}
	}
}
