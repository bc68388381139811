/*
 * Lists three factory modes: Singleton, AlwaysCreate and Default.
 */
namespace TrackIt.Framework.Component
{
	
	public enum FactoryLoadBalancingMode
	{
		Singleton,
		AlwaysCreate,
		Default,
	}
}
