/*
 * Reuses the base class's reflective creation but caches the first component it builds and returns
 * that same instance on every later call to this strategy object.
 */
namespace TrackIt.Framework.Component
{
	using System.Diagnostics;
	
	
	[DebuggerNonUserCode]
	public class SingletonInstanceCreationStrategy : AlwaysCreateInstanceCreationStrategy
	{
		private IFrameworkComponent _component = null;
		#region Constructors
		
		public SingletonInstanceCreationStrategy()
		{
		}
		
		#endregion
		
		#region IInstanceCreationStrategy Interface
		
		public override IFrameworkComponent GetInstance(string implClass)
		{						
			// After the first call implClass is ignored, so a different class name still returns
			// the first cached component.
			if (_component == null)
			{
				_component = base.GetInstance(implClass);
			}
			
			return _component;
		}	
		
		#endregion
		
		#region ToString
		
		public override string ToString()
		{
			return "SingletonInstanceCreationStrategy";
		}
		
		#endregion
	}
}
