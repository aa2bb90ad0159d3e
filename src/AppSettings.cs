/*
 * The settings handed to one run's AppSession and kept there as Cfg.
 */
namespace Obsalin
{
    public class AppSettings
    {
    }
}
