// Stand-in for the maker's string decryption helper, which is not to be had: it returns its text
// unchanged and decodes nothing.
namespace App
{
    internal static class StringCipher
    {
        internal static string DecryptString(string text)
        {
            return text;
        }
    }
}
