/*
 * Minimal IComponent whose lifecycle hooks do nothing and which describes itself as a local
 * component at version 1.0.
 */
namespace TrackIt.Framework.Example
{
	using TrackIt.Framework.Component;
	
	public class SampleComponent : IComponent
	{
		/// <summary>
		/// The type name followed by the assembly name, which the example resolves by default.
		/// </summary>
		public const string ImplementationClassName = "TrackIt.Framework.Example.SampleComponent, Example";
		
		#region IComponent Interface
		
		public InstanceInformation GetInstanceInformation()
		{
			// The object hash code serves as the instance identifier.
			return new InstanceInformation(GetHashCode().ToString(), "SampleComponent", "Component", null, null, null,
			                               null, ImplementationClassName, ComponentInstanceType.Local.ToString(), "1.0");
		}
		
		public void OnInit(object initData) { }
		public void OnReinit(object initData) { }
		public void OnRegister() { }
		public void OnRelease() { }
		public void OnDispose() { }
		public void Dispose() { }
		
		#endregion
	}
}
