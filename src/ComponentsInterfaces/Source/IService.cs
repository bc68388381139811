/*
 * Adds a running flag and instance information to lifecycle and disposal.
 */
namespace TrackIt.Framework.Component
{
  public interface IService : IFrameworkComponent, System.IDisposable
  {
    bool IsRunning { get; }
    InstanceInformation GetInstanceInformation();
  }
}
