// The program's hidden-string lookup. No decoder is written here: SERT returns its text as given.
namespace Obsalin.Shared
{
    public static class Module1
    {
        public static string SERT(string text, int number)
        {
            return text;
        }
    }
}
