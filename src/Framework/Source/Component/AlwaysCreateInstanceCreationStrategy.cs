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
			IFrameworkComponent component = null;
			
			Type type = Type.GetType(implClass);
			component = (IFrameworkComponent) Activator.CreateInstance(type);
			
			return component;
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
