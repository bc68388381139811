namespace TrackIt.Framework.Component
{
	using System.Diagnostics;
	
	
	[DebuggerNonUserCode]
	public class SingletonInstanceCreationStrategy : AlwaysCreateInstanceCreationStrategy
	{
		private IFrameworkComponent Component = null;
		#region Constructors
		
		public SingletonInstanceCreationStrategy()
		{
		}
		
		#endregion
		
		#region IInstanceCreationStrategy Interface
		
		public override IFrameworkComponent GetInstance(string implClass)
		{						
			if (this.Component == null)
			{
				this.Component = base.GetInstance(implClass);
			}
			
			return this.Component;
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
