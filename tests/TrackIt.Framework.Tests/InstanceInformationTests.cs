/*
 * Tests how InstanceInformation splits an implementation class name at the comma into type and
 * assembly, and how ToString reports each part.
 */
namespace TrackIt.Framework.Tests
{
	using System;
	using TrackIt.Framework.Component;
	using Xunit;
	
	public class InstanceInformationTests
	{
		/// <summary>
		/// Only the implementation class name varies, and the other fields are fixed.
		/// </summary>
		private static InstanceInformation Describe(string implClassName)
		{
			return new InstanceInformation("1", "Name", "Type", null, null, null, null, implClassName, "Local", "1.0");
		}
		
		[Fact]
		public void SplitsTheImplementationClassNameAtTheComma()
		{
			InstanceInformation split = Describe("Namespace.Class, Assembly");
			InstanceInformation whole = Describe("Namespace.Class");
			
			Assert.Equal("Namespace.Class", split.ImplementationClassType);
			Assert.Equal("Assembly", split.ImplementationAssemblyName);
			Assert.Contains("     Class: Namespace.Class" + Environment.NewLine, split.ToString());
			Assert.Contains("  Assembly: Assembly" + Environment.NewLine, split.ToString());
			
			Assert.Contains("     Class: Namespace.Class" + Environment.NewLine, whole.ToString());
			// Without a comma, no assembly line appears in the text.
			Assert.DoesNotContain("Assembly:", whole.ToString());
		}
	}
}
