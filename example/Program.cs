/*
 * Runs each assembly-qualified component name from the command line, or the sample component when
 * none is given, through both creation strategies and prints whether two requests yielded one
 * instance. A creation failure becomes a FrameworkException with error code 1, and Main prints its
 * message before moving on to the next name.
 */
namespace TrackIt.Framework.Example
{
	using System;
	using TrackIt.Framework.Component;
	using TrackIt.Framework.ErrorHandling;
	
	public static class Program
	{
		private static readonly ErrorCode CannotCreateComponent = new ErrorCode(1, "The component {0} can't be created.");
		
		public static void Main(string[] args)
		{
			string[] names = args.Length > 0 ? args : new string[] { SampleComponent.ImplementationClassName };
			foreach (string name in names)
			{
				try
				{
					IFrameworkComponent component = CreateTwice(new AlwaysCreateInstanceCreationStrategy(), name);
					// The singleton result is discarded, because this call only reports instance
					// identity.
					CreateTwice(new SingletonInstanceCreationStrategy(), name);
					// Only IComponent implementations expose instance information, so plain
					// framework components print nothing more.
					if (component is IComponent)
					{
						Console.WriteLine(((IComponent) component).GetInstanceInformation());
					}
				}
				catch (FrameworkException e)
				{
					Console.WriteLine(e.Message);
				}
			}
		}
		
		private static IFrameworkComponent CreateTwice(IInstanceCreationStrategy strategy, string name)
		{
			IFrameworkComponent first = Create(strategy, name);
			IFrameworkComponent second = Create(strategy, name);
			Console.WriteLine("{0}: {1}", strategy, Object.ReferenceEquals(first, second) ? "the same instance" : "two different instances");
			return first;
		}
		
		private static IFrameworkComponent Create(IInstanceCreationStrategy strategy, string name)
		{
			try
			{
				return strategy.GetInstance(name);
			}
			catch (Exception e)
			{
				// A failure of any type is rewrapped so the catch in Main handles it, and the name
				// fills the {0} placeholder.
				throw new FrameworkException(e, CannotCreateComponent, name);
			}
		}
	}
}
