/*
 * Builds a new component on every call by resolving the class name to a type and running its
 * parameterless constructor; the singleton strategy builds on this.
 */
namespace TrackIt.Framework.Component
{
	using System;
	using System.Diagnostics;
	
	[DebuggerNonUserCode]
	public class AlwaysCreateInstanceCreationStrategy : IInstanceCreationStrategy
	{
		#region Constructors
		
		public AlwaysCreateInstanceCreationStrategy()
		{
		}
		
		#endregion
		

		#region IInstanceCreationStrategy Interface	
		
		public virtual IFrameworkComponent GetInstance(string implClass)
		{
			// An unresolved name yields null here, and CreateInstance then throws
			// ArgumentNullException.
			Type type = Type.GetType(implClass);
			return (IFrameworkComponent) Activator.CreateInstance(type);
		}
		#endregion
		
		#region ToString
		
		public override string ToString()
		{
			return "AlwaysCreateInstanceCreationStrategy";
		}
		
		#endregion
		

	}
}
