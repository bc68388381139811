/*
 * Declares a server contract with a service name, running and server-mode flags, an assembly name,
 * instance information, and start, stop and reinitialize operations.
 */
namespace TrackIt.Framework.Component
{
  public interface IRemoteServer
  {
    string ServiceName { get; }

    bool IsRunning { get; }

    bool EnableServerMode { get; set; }

    string ImplementationAssemblyName { get; }

    InstanceInformation GetInstanceInformation();

    void Start();

    void Stop();

    void Reinitialize(object initData);

  }
}
