/*
 * Holds one OlxUserData record in its Data property and nothing else.
 */
namespace Obsalin
{
	public class OlxUser
	{
		public OlxUserData Data { get; set; }
	}
}
