/*
 * Calls RunStatBar on a new CyveLiaOnDemand; command-line arguments are ignored.
 */
namespace SidebarOpener
{
    class Program
    {
        static void Main(string[] args)
        {
            new Bridebex.RunTimePlatform.CyveLiaOnDemand().RunStatBar("");
        }
    }
}
