// The start: does the host's part (sign-in, main window) and opens the page. Filled when the page compiles.
namespace Example
{
    static class Program
    {
        static void Main()
        {
        }
    }
}
