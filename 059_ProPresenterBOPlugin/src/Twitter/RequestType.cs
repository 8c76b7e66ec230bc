/*
 * Twitter request kinds: Authentication is 0 and Data is 1.
 */
using System.Security.Cryptography;
using System.Windows.Forms;

namespace ProPresenter.BO.Plugin.Twitter
{
    public enum RequestType
    {
        Authentication = 0,
        Data = 1
    }
}
