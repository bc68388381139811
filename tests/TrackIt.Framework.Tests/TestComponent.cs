/*
 * Framework component with empty lifecycle hooks, which the instance creation strategy tests
 * create by name.
 */
namespace TrackIt.Framework.Tests
{
	using TrackIt.Framework.Component;
	
	public class TestComponent : IFrameworkComponent
	{
		public void OnInit(object initData) { }
		public void OnReinit(object initData) { }
		public void OnRegister() { }
		public void OnRelease() { }
		public void OnDispose() { }
	}
}
