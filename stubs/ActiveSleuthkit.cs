// Stand-in for the maker's ActiveSleuthkit library, which is not to be had: it only keeps the two
// folder names the start hands it.
namespace ActiveSleuthkit
{
    public static class Project
    {
        public static string TEMPORARY;
        public static string OUTPUT;
    }
}
