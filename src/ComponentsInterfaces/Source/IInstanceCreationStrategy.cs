/*
 * Declares a strategy that returns a component for an implementation class name.
 */
namespace TrackIt.Framework.Component
{



  public interface IInstanceCreationStrategy
  {
    IFrameworkComponent GetInstance(string implClass);
  }
}
