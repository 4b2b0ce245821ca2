/*
 * Subclasses ShinyStartup with only an empty public constructor and no overrides.
 */
using Shiny;
namespace Domain
{
	public class ClientPortalShinyStartup : ShinyStartup
	{
		public ClientPortalShinyStartup()
		{
		}
	}
}
