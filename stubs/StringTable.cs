// Stand-in for the program's hidden string table, which is not part of this source and is not to
// be decoded or replaced by plain text. Every id gives string.Empty, so the jobs that read it do
// not reach their targets here.
namespace SytaVik
{
    public static class StringTable
    {
        public static string Get(int id)
        {
            return string.Empty;
        }
    }
}
