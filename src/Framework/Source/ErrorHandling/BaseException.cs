/*
 * Exception base that builds its message from an ErrorCode: the number, a colon, and then the
 * code's template filled with the given parameters.
 */
namespace TrackIt.Framework.ErrorHandling
{
	using System;
	using System.Runtime.Serialization;
	
	[Serializable]
	public class BaseException : Exception
	{
		#region Constructors
		
		public BaseException() : base()
		{
		}
		
		public BaseException(ErrorCode code, params object[] parameters) : base(FormatMessage(code, parameters))
		{
		}
		
		public BaseException(Exception wrappedException, ErrorCode code, params object[] parameters)
			: base(FormatMessage(code, parameters), wrappedException)
		{
		}
		
		/// <summary>
		/// Reuses the wrapped exception's message unchanged, and a null argument throws here when
		/// Message is read.
		/// </summary>
		public BaseException(Exception wrappedException) : base(wrappedException.Message, wrappedException)
		{
		}
		
		protected BaseException(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		
		#endregion
		
		#region Member Methods
		
		private static string FormatMessage(ErrorCode code, object[] parameters)
		{
			// With code 7, template "{0} failed in {1}" and parameters Start and Server, this
			// gives "7: Start failed in Server".
			return code.Number + ": " + String.Format(code.Message, parameters);
		}
		
		#endregion
	}
}
