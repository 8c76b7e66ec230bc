/*
 * Lists file kinds; Unknown comes first, so it is the enum's default (zero) value.
 */
namespace ProPresenter.Model
{
    public enum ProFileType { Unknown, Pro4, Pro5, Pro6 }
}
