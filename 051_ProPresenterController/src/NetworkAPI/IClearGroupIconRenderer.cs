/*
 * Renders a clear group's icon into a protobuf ByteString.
 */
using Google.Protobuf;

namespace ProPresenter.Controller.NetworkAPI
{
    public interface IClearGroupIconRenderer
    {
        ByteString Render(ProPresenter.DO.ClearGroups.ClearGroup group);
    }
}
