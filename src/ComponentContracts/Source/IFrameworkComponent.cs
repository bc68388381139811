/*
 * Declares lifecycle callbacks for components: init, reinit, register, release and dispose.
 */
namespace TrackIt.Framework.Component
{



  public interface IFrameworkComponent
  {
    void OnInit(object initData);
    void OnReinit(object initData);
    void OnRegister();
    void OnRelease();
    void OnDispose();

  }
}
