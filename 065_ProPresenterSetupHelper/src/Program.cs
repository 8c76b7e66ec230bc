/*
 * Empty entry point; all the work happens in the installer class.
 */
namespace ProPresenter.SetupHelper
{
    class Program
    {
        static void Main(string[] args)
        {
        }


    }
}
