/*
 * Lists two creation strategies, Singleton and AlwaysCreate, with no Default value.
 */
namespace TrackIt.Framework.Component
{
	public enum InstanceCreationStrategyType
	{
		Singleton,
		AlwaysCreate,
	}
	
}
