/*
 * Immutable pair of an error number and a format template, which BaseException turns into
 * messages.
 */
namespace TrackIt.Framework.ErrorHandling
{
	using System;
	
	[Serializable]
	public class ErrorCode
	{
		#region Variables
		
		private int _number;
		private string _message;
		
		#endregion
		
		#region Read-only Properties
		
		public int Number { get { return _number; } }
		
		/// <summary>
		/// A String.Format template, where a placeholder beyond the supplied parameters makes
		/// formatting throw FormatException.
		/// </summary>
		public string Message { get { return _message; } }
		
		#endregion
		
		#region Constructors
		
		public ErrorCode(int number, string message)
		{
			_number = number;
			_message = message;
		}
		
		#endregion
	}
}
