using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using BaseWrapper;

namespace PReportsWrapper
{
	/// <summary>Reads the values of a stored E-AU record; a missing value reads as empty.</summary>
	internal static class EauRow
	{
		internal static string Text(XElement row, string name)
		{
			return (string)row.Attribute(name) ?? "";
		}

		internal static VDate Date(XElement row, string name)
		{
			DateTime? d = (DateTime?)row.Attribute(name);
			return d == null ? new VDate() : new VDate(d.Value);
		}

		internal static int Int(XElement row, string name)
		{
			return (int?)row.Attribute(name) ?? 0;
		}
	}

	/// <summary>A contact person (data block DBAP) of a request or of an insurer's reply.</summary>
	public class EauDbap
	{
		private readonly XElement mRow;

		internal EauDbap(XElement row)
		{
			mRow = row;
		}

		public string GetKennung() { return "DBAP"; }
		public string GetAnredeap() { return EauRow.Text(mRow, "Anredeap"); }
		public string GetNameap() { return EauRow.Text(mRow, "Nameap"); }
		public string GetTelefonap() { return EauRow.Text(mRow, "Telefonap"); }
		public string GetFaxap() { return EauRow.Text(mRow, "Faxap"); }
		public string GetEmailap() { return EauRow.Text(mRow, "Emailap"); }
		public string GetName1() { return EauRow.Text(mRow, "Name1"); }
		public string GetName2() { return EauRow.Text(mRow, "Name2"); }
		public string GetName3() { return EauRow.Text(mRow, "Name3"); }
		public string GetPlz() { return EauRow.Text(mRow, "Plz"); }
		public string GetOrt() { return EauRow.Text(mRow, "Ort"); }
		public string GetStrasse() { return EauRow.Text(mRow, "Strasse"); }
		public string GetHausnr() { return EauRow.Text(mRow, "Hausnr"); }
	}

	/// <summary>The employer's request (data block DXAG): the employee and the start of incapacity.</summary>
	public class EauDxag
	{
		internal readonly XElement Row;

		internal EauDxag(XElement row)
		{
			Row = row;
		}

		public string GetKennung() { return "DXAG"; }
		public int GetVersionsnr() { return EauRow.Int(Row, "Versionsnr"); }
		public string GetBbnrabsender() { return EauRow.Text(Row, "Bbnrabsender"); }
		public string GetBbnrempfaenger() { return EauRow.Text(Row, "Bbnrempfaenger"); }
		/// <summary>Created at, as the data holds it: yyyyMMddHHmmss.</summary>
		public string GetDatumerstellung() { return EauRow.Text(Row, "Datumerstellung"); }
		public string GetVsnr() { return EauRow.Text(Row, "Vsnr"); }
		public string GetBbnrverursacher() { return EauRow.Text(Row, "Bbnrverursacher"); }
		public string GetAzvu() { return EauRow.Text(Row, "Azvu"); }
		public string GetGeschlecht() { return EauRow.Text(Row, "Geschlecht"); }
		public string GetVorname() { return EauRow.Text(Row, "Vorname"); }
		public string GetFamilienname() { return EauRow.Text(Row, "Familienname"); }
		public string GetGebname() { return EauRow.Text(Row, "Gebname"); }
		public string GetGebort() { return EauRow.Text(Row, "Gebort"); }
		public VDate GetGebdatum() { return EauRow.Date(Row, "Gebdatum"); }
		/// <summary>"J" when the request is a cancellation, else "N".</summary>
		public string GetKennzstorno() { return EauRow.Text(Row, "Kennzstorno"); }
		public string GetDatensatzid() { return EauRow.Text(Row, "Datensatzid"); }
		/// <summary>The record id of the request a follow-up request continues.</summary>
		public string GetDatensatzidursprung() { return EauRow.Text(Row, "Datensatzidursprung"); }
		/// <summary>Incapacity since (as the employer knows it).</summary>
		public VDate GetAuabag() { return EauRow.Date(Row, "Auabag"); }
		public bool HasEauDbap() { return Row.Element("EauDbap") != null; }
		public EauDbap GetEauDbap() { return HasEauDbap() ? new EauDbap(Row.Element("EauDbap")) : null; }
	}

	/// <summary>
	/// An insurer's reply (data block DXKK): the certified period of incapacity and its flags. Flags
	/// are "J"/"N"; Kzaktuelleau is the current-AU code ("" when the insurer gave none).
	/// </summary>
	public class EauDxkk
	{
		internal readonly XElement Row;

		internal EauDxkk(XElement row)
		{
			Row = row;
		}

		public string GetKennung() { return "DXKK"; }
		public int GetVersionsnr() { return EauRow.Int(Row, "Versionsnr"); }
		public string GetMessage() { return EauRow.Text(Row, "Message"); }
		public string GetDatumerstellung() { return EauRow.Text(Row, "Datumerstellung"); }
		public string GetKennzstorno() { return EauRow.Text(Row, "Kennzstorno"); }
		public string GetBbnrabsender() { return EauRow.Text(Row, "Bbnrabsender"); }
		public string GetBbnrempfaenger() { return EauRow.Text(Row, "Bbnrempfaenger"); }
		public string GetBbnrverursacher() { return EauRow.Text(Row, "Bbnrverursacher"); }
		public string GetBbnrabrechnungsstelle() { return EauRow.Text(Row, "Bbnrabrechnungsstelle"); }
		public string GetDatensatzid() { return EauRow.Text(Row, "Datensatzid"); }
		public string GetDatensatzidursprung() { return EauRow.Text(Row, "Datensatzidursprung"); }
		public string GetAzvu() { return EauRow.Text(Row, "Azvu"); }
		public string GetFamilienname() { return EauRow.Text(Row, "Familienname"); }
		public string GetVorname() { return EauRow.Text(Row, "Vorname"); }
		public string GetVsnr() { return EauRow.Text(Row, "Vsnr"); }
		public VDate GetAuabag() { return EauRow.Date(Row, "Auabag"); }
		public VDate GetAuabkk() { return EauRow.Date(Row, "Auabkk"); }
		public VDate GetAubisvoraussicht() { return EauRow.Date(Row, "Aubisvoraussicht"); }
		public VDate GetAubistatsaechlich() { return EauRow.Date(Row, "Aubistatsaechlich"); }
		public VDate GetFestgestelltam() { return EauRow.Date(Row, "Festgestelltam"); }
		public string GetKzaktuelleau() { return EauRow.Text(Row, "Kzaktuelleau"); }
		public string GetArbeitsunfall() { return EauRow.Text(Row, "Arbeitsunfall"); }
		public string GetDarztzugewiesen() { return EauRow.Text(Row, "Darztzugewiesen"); }
		public string GetSonstigerunfall() { return EauRow.Text(Row, "Sonstigerunfall"); }
		public VDate GetStationab() { return EauRow.Date(Row, "Stationab"); }
		public VDate GetStationbis() { return EauRow.Date(Row, "Stationbis"); }
		/// <summary>1 first certificate, 2 follow-up certificate (0 when not given).</summary>
		public int GetNachweisart() { return EauRow.Int(Row, "Nachweisart"); }
		public bool HasEauDbap() { return Row.Element("EauDbap") != null; }
		public EauDbap GetEauDbap() { return HasEauDbap() ? new EauDbap(Row.Element("EauDbap")) : null; }
	}

	/// <summary>
	/// The advice of one account: the employer's request and the insurers' replies in the order they
	/// came. A new advice is empty: stored through Eau.SetEauData it marks the request rejected.
	/// </summary>
	public class EauAdvice
	{
		private readonly EauDxag mDxag;
		private readonly List<EauDxkk> mDxkks;

		public EauAdvice()
		{
			mDxkks = new List<EauDxkk>();
		}

		internal EauAdvice(XElement account)
		{
			XElement dxag = account.Element("EauDxag");
			mDxag = dxag == null ? null : new EauDxag(dxag);
			mDxkks = account.Elements("EauDxkk").Select(e => new EauDxkk(e)).ToList();
		}

		internal bool IsEmpty => mDxag == null && mDxkks.Count == 0;

		/// <summary>The request, or null for an empty advice.</summary>
		public EauDxag GetEauDxag()
		{
			return mDxag;
		}

		public List<EauDxkk> GetEauDxkks()
		{
			return mDxkks;
		}
	}
}
