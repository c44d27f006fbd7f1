namespace PReportsWrapper
{
	/// <summary>
	/// Where an E-AU request (account) stands. The values are stored in EauAccount.AdviceState;
	/// the list's status combo shows them in this order after its "all" entry.
	/// </summary>
	public enum AdviceStateEauEnum
	{
		/// <summary>0 "zu senden": created (or to be sent again), not yet transmitted.</summary>
		ToSend = 0,
		/// <summary>1 "gesendet": transmitted, no reply of the insurer yet.</summary>
		Sent = 1,
		/// <summary>2 "Rückmeldung erhalten": the insurer replied; the only state that can be marked rejected.</summary>
		ReplyReceived = 2,
		/// <summary>3 "abgelehnt": the employer marked the reply rejected.</summary>
		Rejected = 3,
		/// <summary>4 "storniert": the request was cancelled.</summary>
		Cancelled = 4,
		/// <summary>5 "fehlerhaft": the request failed; the account's error message says why.</summary>
		Error = 5
	}
}
