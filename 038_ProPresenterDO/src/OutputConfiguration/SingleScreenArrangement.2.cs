/*
 * Holds one output arrangement in which every screen mirrors the first screen's output. The count
 * is clamped to 1..5 and is reported as Single when it is 1 and as Mirror otherwise. Screen bounds
 * and the total size come from the first screen's main output subrect. Resizing writes back into
 * that same subrect. On deserialization, setting ScreenCount runs the count-change handler before
 * the stored screens are read in.
 */
using System;
using System.Linq;
using Pro.Common.Mathematics;
using Pro.SerializationInterop.RVProtoData;

namespace ProPresenter.DO.OutputConfiguration;

public class SingleScreenArrangement : ScreenArrangementBase
{
    public static readonly int MaxMirroredScreens = 5;

    #region Properties

    int _screenCount = 1;

    public override ScreenArrangementType ArrangementType => ScreenCount == 1 ? ScreenArrangementType.Single : ScreenArrangementType.Mirror;

    public int ScreenCount
    {
        get => _screenCount;
        // Out-of-range values are clamped rather than rejected: 7 becomes 5 and 0 becomes 1.
        set => SetValue(ref _screenCount, value.Clamp(1, MaxMirroredScreens), OnScreenCountChanged);
    }

    #endregion

    #region Constructors

    public SingleScreenArrangement(ScreenTargetType screenTargetType, Screen[] oldScreens = null, int screenCount = 1, Guid? screenID = null)
        : base(screenTargetType, screenID)
    {
        // Writes the field directly so the change handler does not run during construction.
        // ChangeScreenCount then builds the screens, reusing oldScreens when given.
        _screenCount = Math.Clamp(screenCount, 1, MaxMirroredScreens);
        ChangeScreenCount(_screenCount, true, oldScreens);
    }

    #endregion

    #region Methods

    protected override void UpdateScreenRects()
    {
        // Relies on there being at least one screen. Every screen gets the first screen's subrect
        // size at the origin.
        Rect<double> subrect = Screens[0].MainOutput.Subrect;

        foreach (Screen s in Screens)
        {
            s.Bounds = new Rect<double>(Vector2<double>.Zero, subrect.Size);
        }
        UpdateTotalSize();
    }

    protected override void UpdateTotalSize()
    {
        TotalSize = Screens[0].MainOutput.Subrect.Size;
    }

    /// <summary>
    /// Only the first screen's subrect is resized.
    /// </summary>
    protected override void UpdateTotalSize(Vector2<double> newSize)
    {
        Rect<double> rect = Screens[0].MainOutput.Subrect;
        rect.Size = newSize;
        Screens[0].MainOutput.Subrect = rect;
    }

    public override ProPresenterScreen Serialize()
    {
        ProPresenterScreen s = base.Serialize();

        ProPresenterScreen.Types.SingleArrangement arrangement = new();
        arrangement.Screens.AddRange(Screens.Select(s => s.Serialize()));
        s.ArrangementSingle = arrangement;

        return s;
    }

    public override void Deserialize(ProPresenterScreen screen)
    {
        base.Deserialize(screen);
        ProPresenterScreen.Types.SingleArrangement data = screen.ArrangementSingle;
        // A missing or empty screen list keeps the current count and screens.
        if (data?.Screens?.Any() ?? false)
        {
            // Going through the setter clamps the stored count, so 8 stored screens yield a count
            // of 5. Only that many are deserialized.
            ScreenCount = data.Screens.Count;
            DeserializeScreens(ScreenCount, data.Screens);
        }
    }

    private void OnScreenCountChanged(int o, int n)
    {
        ChangeScreenCount(n, true);
        // ArrangementType is derived from the count, so bindings are told it may have changed.
        OnPropertyChanged(nameof(ArrangementType));
    }

    #endregion
}
