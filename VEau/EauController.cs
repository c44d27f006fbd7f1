using PReportsWrapper;
using VarCom10;

namespace VEau
{
	/// <summary>
	/// The controller of the E-AU document: its states, and the texts the list and the detail show
	/// for the insurer's current-AU flag and for the advice states.
	/// </summary>
	public class EauController : VDocumentController
	{
		private TTntStringList mKzAktuelleAU;
		private AdviceStateEauEnumStringList mAdviceStates;

		public EauController(TVDocument document) : base(document)
		{
		}

		/// <summary>
		/// The texts of the current-AU flag (reason of the insurer's reply): entry 0 for no flag,
		/// entries 1 to 9 for the flags 1 to 9, entry 10 for every flag above 9.
		/// </summary>
		public TTntStringList GetKzAktuelleAUStringList()
		{
			if (mKzAktuelleAU == null)
			{
				mKzAktuelleAU = new TTntStringList();
				mKzAktuelleAU.Add("");
				mKzAktuelleAU.Add("1 - AU-Daten übermittelt");
				mKzAktuelleAU.Add("2 - keine AU-Daten vorhanden");
				mKzAktuelleAU.Add("3 - AU-Daten storniert");
				mKzAktuelleAU.Add("4 - AU beginnt vor dem angefragten Zeitraum");
				mKzAktuelleAU.Add("5 - AU beginnt nach dem angefragten Zeitraum");
				mKzAktuelleAU.Add("6 - stationärer Aufenthalt");
				mKzAktuelleAU.Add("7 - Arbeitsunfall oder Berufskrankheit");
				mKzAktuelleAU.Add("8 - andere Krankenkasse zuständig");
				mKzAktuelleAU.Add("9 - AU-Daten noch unvollständig");
				mKzAktuelleAU.Add("sonstiger Rückmeldegrund");
			}
			return mKzAktuelleAU;
		}

		/// <summary>The names of the advice states, in the order of AdviceStateEauEnum.</summary>
		public AdviceStateEauEnumStringList GetAdviceStateEauEnumStringList()
		{
			if (mAdviceStates == null)
				mAdviceStates = new AdviceStateEauEnumStringList();
			return mAdviceStates;
		}
	}

	/// <summary>The names of the advice states of an E-AU request, one per AdviceStateEauEnum value.</summary>
	public class AdviceStateEauEnumStringList : TTntStringList
	{
		public AdviceStateEauEnumStringList()
		{
			Add("zu senden");
			Add("gesendet");
			Add("Rückmeldung erhalten");
			Add("abgelehnt");
			Add("storniert");
			Add("fehlerhaft");
		}

		/// <summary>The name of the advice state.</summary>
		public string GetString(AdviceStateEauEnum value)
		{
			return Strings[(int)value];
		}
	}
}
