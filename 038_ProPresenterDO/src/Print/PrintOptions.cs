/*
 * Exposes ten print settings in one of two modes: live, read from and written to IApp's Print_*
 * properties, or detached, held in a private value bag. The public constructor makes a live
 * instance and re-raises the app's change events under this class's property names. Snapshot
 * copies the app's current values into a detached instance, so later edits to it never reach the
 * app. Every property picks its store by whether _app is null.
 */
using Pro.Common.Components;
using ProPresenter.DO.Settings;

namespace ProPresenter.DO.Print;

public class PrintOptions : NotifyPropertyChangedBase
{
    /// <summary>
    /// Null only in detached instances.
    /// </summary>
    private readonly IApp? _app;
    /// <summary>
    /// The initializer runs for both constructors, so a live instance also holds a default bag; the
    /// private constructor replaces it with the values it is given.
    /// </summary>
    private readonly DetachedValues? _detached = new();

    public PrintOptions(IApp app)
    {
        _app = app;
        // Lets bindings to this object update when the app's print settings change.
        _app.PropertyChanged += app_PropertyChanged;
    }

    private PrintOptions(DetachedValues values)
    {
        _detached = values;
    }

    public bool IsThumbnail
    {
        // The lifted read is null only when _app is null, so the detached value is the fallback;
        // with an app whose Print_IsThumbnail is false the result is false, not the bag's value.
        get => _app?.Print_IsThumbnail ?? _detached!.IsThumbnail;
        set
        {
            // A detached setter raises no PropertyChanged; in live mode the notification comes
            // back through app_PropertyChanged.
            if (_app is null)
            {
                _detached!.IsThumbnail = value;
                return;
            }

            _app.Print_IsThumbnail = value;
        }
    }

    public bool IsOutline
    {
        get => _app?.Print_IsOutline ?? _detached!.IsOutline;
        set
        {
            if (_app is null)
            {
                _detached!.IsOutline = value;
                return;
            }

            _app.Print_IsOutline = value;
        }
    }

    public bool DisableSlides
    {
        get => _app?.Print_DisableSlides ?? _detached!.DisableSlides;
        set
        {
            if (_app is null)
            {
                _detached!.DisableSlides = value;
                return;
            }

            _app.Print_DisableSlides = value;
        }
    }

    public bool ShowCurrentDate
    {
        get => _app?.Print_ShowCurrentDate ?? _detached!.ShowCurrentDate;
        set
        {
            if (_app is null)
            {
                _detached!.ShowCurrentDate = value;
                return;
            }

            _app.Print_ShowCurrentDate = value;
        }
    }

    public bool ShowNotes
    {
        get => _app?.Print_ShowNotes ?? _detached!.ShowNotes;
        set
        {
            if (_app is null)
            {
                _detached!.ShowNotes = value;
                return;
            }

            _app.Print_ShowNotes = value;
        }
    }

    public bool ShowMetaData
    {
        get => _app?.Print_ShowMetaData ?? _detached!.ShowMetaData;
        set
        {
            if (_app is null)
            {
                _detached!.ShowMetaData = value;
                return;
            }

            _app.Print_ShowMetaData = value;
        }
    }

    public bool ShowSlideLabels
    {
        get => _app?.Print_ShowSlideLabels ?? _detached!.ShowSlideLabels;
        set
        {
            if (_app is null)
            {
                _detached!.ShowSlideLabels = value;
                return;
            }

            _app.Print_ShowSlideLabels = value;
        }
    }

    public bool ShowSlideNotes
    {
        get => _app?.Print_ShowSlideNotes ?? _detached!.ShowSlideNotes;
        set
        {
            if (_app is null)
            {
                _detached!.ShowSlideNotes = value;
                return;
            }

            _app.Print_ShowSlideNotes = value;
        }
    }

    public bool ShowSlideNumbers
    {
        get => _app?.Print_ShowSlideNumbers ?? _detached!.ShowSlideNumbers;
        set
        {
            if (_app is null)
            {
                _detached!.ShowSlideNumbers = value;
                return;
            }

            _app.Print_ShowSlideNumbers = value;
        }
    }

    public int PrintColumns
    {
        // This property maps to Print_ColumnCount, a different name, and the event switch maps it
        // back.
        get => _app?.Print_ColumnCount ?? _detached!.PrintColumns;
        set
        {
            if (_app is null)
            {
                _detached!.PrintColumns = value;
                return;
            }

            _app.Print_ColumnCount = value;
        }
    }

    /// <summary>
    /// Reads each app value once; the result has a null _app and never subscribes to app events.
    /// </summary>
    public static PrintOptions Snapshot(IApp app) => new(new DetachedValues
    {
        IsThumbnail = app.Print_IsThumbnail,
        IsOutline = app.Print_IsOutline,
        DisableSlides = app.Print_DisableSlides,
        ShowCurrentDate = app.Print_ShowCurrentDate,
        ShowNotes = app.Print_ShowNotes,
        ShowMetaData = app.Print_ShowMetaData,
        ShowSlideLabels = app.Print_ShowSlideLabels,
        ShowSlideNotes = app.Print_ShowSlideNotes,
        ShowSlideNumbers = app.Print_ShowSlideNumbers,
        PrintColumns = app.Print_ColumnCount
    });

    private void app_PropertyChanged(object? sender, System.ComponentModel.PropertyChangedEventArgs e)
    {
        // Any other property name is ignored.
        switch (e.PropertyName)
        {
            case nameof(IApp.Print_IsThumbnail): OnPropertyChanged(nameof(IsThumbnail)); break;
            case nameof(IApp.Print_IsOutline): OnPropertyChanged(nameof(IsOutline)); break;
            case nameof(IApp.Print_DisableSlides): OnPropertyChanged(nameof(DisableSlides)); break;
            case nameof(IApp.Print_ShowCurrentDate): OnPropertyChanged(nameof(ShowCurrentDate)); break;
            case nameof(IApp.Print_ShowNotes): OnPropertyChanged(nameof(ShowNotes)); break;
            case nameof(IApp.Print_ShowMetaData): OnPropertyChanged(nameof(ShowMetaData)); break;
            case nameof(IApp.Print_ShowSlideLabels): OnPropertyChanged(nameof(ShowSlideLabels)); break;
            case nameof(IApp.Print_ShowSlideNotes): OnPropertyChanged(nameof(ShowSlideNotes)); break;
            case nameof(IApp.Print_ShowSlideNumbers): OnPropertyChanged(nameof(ShowSlideNumbers)); break;
            case nameof(IApp.Print_ColumnCount): OnPropertyChanged(nameof(PrintColumns)); break;
        }
    }

    /// <summary>
    /// Defaults are false for every flag and 0 for PrintColumns.
    /// </summary>
    private sealed class DetachedValues
    {
        public bool IsThumbnail { get; set; }
        public bool IsOutline { get; set; }
        public bool DisableSlides { get; set; }
        public bool ShowCurrentDate { get; set; }
        public bool ShowNotes { get; set; }
        public bool ShowMetaData { get; set; }
        public bool ShowSlideLabels { get; set; }
        public bool ShowSlideNotes { get; set; }
        public bool ShowSlideNumbers { get; set; }
        public int PrintColumns { get; set; }
    }
}
