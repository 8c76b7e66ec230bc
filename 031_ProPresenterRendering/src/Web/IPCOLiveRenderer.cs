/*
 * Declares how callers set the active plan and then activate, fetch and release a rendered view
 * chosen by theme, countdown type and size.
 */
using ProPresenter.DO.PCO;
using System.Threading.Tasks;
using System.Windows.Media.Imaging;
using Pro.Common.Mathematics;

namespace ProPresenter.Rendering.Web;

public interface IPCOLiveRenderer
{
    void SetActivePlan(PCOPlan plan);
    Task ActivateAsync(PCOLiveTheme theme, PCOLiveCountdownType countdownType, Vector2<double> size);

    BitmapSource? GetBitmap(PCOLiveTheme theme, PCOLiveCountdownType countdownType, Vector2<double> size);
    void Deactivate(PCOLiveTheme theme, PCOLiveCountdownType countdownType, Vector2<double> size);
}
