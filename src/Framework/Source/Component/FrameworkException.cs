/*
 * Gives the component framework its own serializable exception type, a BaseException subtype whose
 * constructors pass an error code, parameters or a wrapped exception straight to the base.
 */
namespace TrackIt.Framework.Component
{
	using System;
	using System.Runtime.Serialization;
	using TrackIt.Framework.ErrorHandling;
	
	
	[Serializable()]
	public class FrameworkException : BaseException
	{
		#region Constructor
		
		public FrameworkException() : base()
		{
		}
		
		public FrameworkException(ErrorCode code, params object[] parameters) : base(code, parameters)
		{
		}
		
		public FrameworkException(Exception wrappedException, ErrorCode code, params object[] parameters)
			: base(wrappedException, code, parameters)
		{
		}
		
		public FrameworkException(Exception wrappedException) : base(wrappedException)
		{
		}
		
		/// <summary>
		/// The runtime serializer calls this constructor when it rebuilds the exception, and it
		/// defers entirely to the base.
		/// </summary>
		protected FrameworkException(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		
		#endregion
	}
}
