/*
 * Declares a stage display client with CreateLayout and UpdateLayout operations, both taking no
 * arguments.
 */
using ProPresenter.Utilities;

namespace ProPresenter.Model
{
    public class StageDisplayClient
    {
        public void CreateLayout()
        {
        }

        public void UpdateLayout()
        {
        }
    }
}
