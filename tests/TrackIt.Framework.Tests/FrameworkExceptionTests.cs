/*
 * Checks that FrameworkException formats its message from an ErrorCode, keeps its inner exception,
 * and survives a DataContractSerializer round trip, and that wrapping alone reuses the inner
 * message.
 */
namespace TrackIt.Framework.Tests
{
	using System;
	using System.IO;
	using System.Runtime.Serialization;
	using TrackIt.Framework.Component;
	using TrackIt.Framework.ErrorHandling;
	using Xunit;
	
	public class FrameworkExceptionTests
	{
		[Fact]
		public void KeepsTheFormattedMessageAndInnerExceptionThroughSerialization()
		{
			InvalidOperationException inner = new InvalidOperationException("inner");
			FrameworkException raised = new FrameworkException(inner, new ErrorCode(7, "{0} failed in {1}"), "Start", "Server");
			// The inner exception type is registered as a known type so the serializer can write
			// and resolve the concrete type held in InnerException.
			DataContractSerializer serializer = new DataContractSerializer(typeof(FrameworkException), new Type[] { typeof(InvalidOperationException) });
			MemoryStream stream = new MemoryStream();
			serializer.WriteObject(stream, raised);
			// Rewinds so that ReadObject starts at the beginning of the written data.
			stream.Position = 0;
			FrameworkException read = (FrameworkException) serializer.ReadObject(stream);
			
			Assert.Equal("7: Start failed in Server", raised.Message);
			Assert.Same(inner, raised.InnerException);
			Assert.Equal(raised.Message, read.Message);
			// Deserialization produces a new object, so only the type and message are compared,
			// not identity.
			Assert.IsType<InvalidOperationException>(read.InnerException);
			Assert.Equal("inner", read.InnerException.Message);
		}
		
		[Fact]
		public void WrappingAloneKeepsTheWrappedMessage()
		{
			InvalidOperationException inner = new InvalidOperationException("inner");
			FrameworkException wrapping = new FrameworkException(inner);
			
			Assert.Equal("inner", wrapping.Message);
			Assert.Same(inner, wrapping.InnerException);
		}
	}
}
