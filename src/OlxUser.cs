/*
 * Wraps the site's user response, holding its payload in data.
 */
namespace Obsalin
{
    public class OlxUser
    {
        public OlxUserData data { get; set; }
    }
}
