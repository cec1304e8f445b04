// Stand-in for the program's hidden string table, which is not part of this library:
// each id gives back its own digits, so the code that looks strings up can run.
namespace ObfuscationLookups
{
    public static class Resources
    {
        public static string GetString(int id)
        {
            return id.ToString();
        }
    }
}
