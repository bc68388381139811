/*
 * Declares parameterless Start and Stop operations and no other members.
 */
namespace TrackIt.Framework.Component
{
  public interface IWindowsServicesManageable
  {
    void Start();
    void Stop();
  }
}
