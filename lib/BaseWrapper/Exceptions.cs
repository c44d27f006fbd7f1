using System;

namespace BaseWrapper
{
	/// <summary>An error of the business layer that is shown to the user.</summary>
	public class VException : Exception
	{
		public VException(string message) : base(message)
		{
		}
	}

	/// <summary>An error in the program itself: a state that should not occur.</summary>
	public class InternalException : Exception
	{
		public InternalException(string message) : base(message)
		{
		}
	}
}
