/*
 * Verifies instance identity for both creation strategies using TestComponent: always-create must
 * return distinct objects on each call, and singleton must return the same one.
 */
namespace TrackIt.Framework.Tests
{
	using TrackIt.Framework.Component;
	using Xunit;
	
	public class InstanceCreationStrategyTests
	{
		/// <summary>
		/// The type name followed by the assembly name, which points resolution at TestComponent in
		/// this test assembly.
		/// </summary>
		private const string TestComponentName = "TrackIt.Framework.Tests.TestComponent, TrackIt.Framework.Tests";
		
		[Fact]
		public void AlwaysCreateReturnsANewInstanceEachCall()
		{
			IInstanceCreationStrategy strategy = new AlwaysCreateInstanceCreationStrategy();
			IFrameworkComponent first = strategy.GetInstance(TestComponentName);
			
			Assert.IsType<TestComponent>(first);
			Assert.NotSame(first, strategy.GetInstance(TestComponentName));
		}
		
		[Fact]
		public void SingletonReturnsTheSameInstanceEachCall()
		{
			IInstanceCreationStrategy strategy = new SingletonInstanceCreationStrategy();
			IFrameworkComponent first = strategy.GetInstance(TestComponentName);
			
			Assert.IsType<TestComponent>(first);
			Assert.Same(first, strategy.GetInstance(TestComponentName));
		}
	}
}
