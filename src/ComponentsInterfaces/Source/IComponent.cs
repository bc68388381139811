/*
 * Combines the lifecycle callbacks with IDisposable and exposes instance information.
 */
namespace TrackIt.Framework.Component
{


	public interface IComponent : IFrameworkComponent, System.IDisposable
	{
		InstanceInformation GetInstanceInformation();
	}
}
