/*
 * Lists four instance kinds: Local, Remote, Web and Default.
 */
namespace TrackIt.Framework.Component
{
	
	public enum ComponentInstanceType
	{
		Local, 
		Remote, 
		Web, 
		Default,
	}
}
