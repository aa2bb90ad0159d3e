/*
 * The payload of the site's user response, held in OlxUser.data.
 */
namespace Obsalin
{
    public class OlxUserData
    {
    }
}
