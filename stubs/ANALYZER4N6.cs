// Stand-in for the maker's ANALYZER4N6 library, which is not to be had: it only keeps the time-out
// the start hands it.
namespace ANALYZER4N6
{
    public static class BinFileImportSchedulingThreadWorker
    {
        public static int BINTIMEOUT;
    }
}
