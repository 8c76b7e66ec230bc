/*
 * Collects diagnostic data for one application run and hands it to a report delivery client. Start
 * builds a session record from process, version and configuration data and pushes delivery
 * settings. When the build enables crash reporting, Start also hooks the undo stack events and the
 * log breadcrumb callback so user actions and log lines become breadcrumbs. Breadcrumbs and error
 * reports are published as messages tagged with the session id; managed exceptions and native
 * errors become handled reports with flattened exception chains, stack frames, extra properties
 * and registration details. One lock guards the enable flag and the session's graphics adapter
 * map, and changes there re-send the delivery settings.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Channels;
using System.Windows;
using Microsoft.Win32;
using Pro.Reporting.CrashRecovery;
using Pro.Common;
using Pro.Common.Components.Reversibility;
using Pro.Common.ErrorReporting;
using Pro.Common.Logging;
using Pro.Common.Nullability;
using Pro.Common.Utility;
using Pro.Common.Versioning;
using Pro.Localization;
using RestSharp;

namespace Pro.Reporting;

/// <summary>
/// Start must run once before anything is published; until then breadcrumbs and error reports are
/// dropped without error.
/// </summary>
public sealed class ReportingService : IReportingService, IDisposable
{
    /// <summary>
    /// Receives both published messages (breadcrumbs, errors) and delivery settings through Notify.
    /// </summary>
    readonly IReportDeliveryClient _reportDeliveryClient;
    /// <summary>
    /// Supplies the user id stored in the session when Start runs.
    /// </summary>
    readonly IIdProvider _diagnosticIdentity;
    /// <summary>
    /// Written in place of empty registration fields.
    /// </summary>
    const string FieldNotAvailable = @"not available";
    /// <summary>
    /// Set by Start; NotifyReportDelivery does nothing while it is false.
    /// </summary>
    bool _started;
    /// <summary>
    /// Null until Start; readers copy it to a local first so one call works with a single session
    /// value.
    /// </summary>
    ReportSession? _session;
    /// <summary>
    /// Volatile because ReportError reads it without the lock, while the setter writes it under the
    /// lock.
    /// </summary>
    volatile bool _enableCrashReporting;
    /// <summary>
    /// System.Threading.Lock is re-entrant, which matters because the setter and
    /// RetainGraphicsAdapter already hold it when they call NotifyReportDelivery, which takes it
    /// again.
    /// </summary>
    readonly Lock ReportDeliverySync = new();

    public ReportingService(IReportDeliveryClient reportDeliveryClient,
                            IIdProvider diagnosticIdentity)
    {
        _reportDeliveryClient = reportDeliveryClient;
        _diagnosticIdentity = diagnosticIdentity;
    }

    /// <summary>
    /// Removing handlers that were never added is harmless, so this also works when Start returned
    /// before hooking events. The log callback is cleared only if it still points at this
    /// instance's method, leaving any other callback in place.
    /// </summary>
    public void Dispose()
    {
        UndoStack.Undoing -= Undoing;
        UndoStack.Redoing -= Redoing;
        UndoStack.Doing -= Doing;
        
        if (Log.BreadcrumbCallback == LogBreadcrumb)
        {
            Log.BreadcrumbCallback = null;
        }
    }

    /// <summary>
    /// Recomputed on each read from the app setting and version info.
    /// </summary>
    public static string ReleaseStage
    {
        get
        {
            return GetReleaseStage(ConfigurationManager.AppSettings[@"bugsnagReleaseStage"],
                                   VersionInfo.FullDisplayAppVersion,
                                   VersionInfo.AppVersion);
        }
    }

    public bool EnableCrashReporting
    {
        get => _enableCrashReporting;
        set
        {
            lock(ReportDeliverySync)
            {
                _enableCrashReporting = value;
                NotifyReportDelivery();
            }
        }
    }

    public IRegistrationInformationProvider RegistrationInfoProvider { get; set; }

    /// <summary>
    /// Without a provider, without registration info, or with an empty hardware identifier, only
    /// one "Registration Data" = "not loaded" entry is written. Otherwise each field is written,
    /// using the placeholder for empty ones, and the registration code is added only when a
    /// registration name exists.
    /// </summary>
    void AddUserRegistrationInformation(Action<string, string> addAction)
    {
        RegistrationInfo registrationInfo = RegistrationInfoProvider?.Get();

        // If registrationInfo is null, the whole expression is null and ?? true sends it down the
        // not-loaded path.
        if (registrationInfo?.HardwareIdentifier.NullableIsNullOrEmpty()
         ?? true)
        {
            addAction(@"Registration Data", @"not loaded");
            return;
        }

        addAction(@"Device Name", registrationInfo.DeviceName.NullableIsNullOrEmpty() ? FieldNotAvailable : registrationInfo.DeviceName);
        addAction(@"Activation Key", registrationInfo.ActivationKey.NullableIsNullOrEmpty() ? FieldNotAvailable : registrationInfo.ActivationKey);
        addAction(@"Hardware Fingerprint", registrationInfo.HardwareFingerprint.NullableIsNullOrEmpty() ? FieldNotAvailable : registrationInfo.HardwareFingerprint);
        addAction(@"Hardware Identifier", registrationInfo.HardwareIdentifier);
        addAction(@"Registration Name", registrationInfo.RegistrationName.NullableIsNullOrEmpty() ? FieldNotAvailable : registrationInfo.RegistrationName);
        if (!registrationInfo.RegistrationName.NullableIsNullOrEmpty())
        {
            addAction(@"Registration Code", registrationInfo.RegistrationCode);
        }
    }

    public static string GetReleaseStage(string? requestedStage, string displayVersion, Version appVersion)
    {
        if (!string.IsNullOrEmpty(requestedStage))
        {
            return requestedStage;
        }
        if (displayVersion == @"LOCAL_DEBUG")
        {
            return @"debug";
        }
        if (displayVersion.StartsWith(@"main"))
        {
            return @"main";
        }
        if (appVersion.Major >= 2000)
        {
            return @"daily";
        }
        if (appVersion?.Minor == 999 && appVersion.Revision == 999)
        {
            return @"development";
        }
        return @"production";
    }

    public void Start()
    {
        if (_started)
        {
            throw new InvalidOperationException(@"Reporting has already started.");
        }

        _started = true;
        using var appProc = Process.GetCurrentProcess();

        // Reuses the crash session's id when one exists, otherwise a new GUID; the start time
        // comes from the process, not from this call.
        _session = new ReportSession
        {
            Id = CrashSession.Current?.Data.SessionId ?? Guid.NewGuid().ToString(),
            StartedAt = Google.Protobuf.WellKnownTypes.Timestamp.FromDateTime(appProc.StartTime.ToUniversalTime()),
            Version = VersionInfo.ShortDisplayAppVersion,
            Build = VersionInfo.AppVersion.Build.ToString(),
            ReleaseStage = ReleaseStage,
            UserId = _diagnosticIdentity.Id.ToString(),
            RuntimeVersion = Environment.Version.ToString(),
            ProcessArchitecture = Environment.Is64BitProcess ? @"64 bit" : @"32 bit",
            InstallDate = VersionInfo.InstallDate.ToString(),
            BuildDate = VersionInfo.BuildDate.ToString(@"MM/dd/yyyy"),
            CommitHash = VersionInfo.CommitHash,
            MachineIdentifier = ConfigurationManager.AppSettings[@"machineIdentifier"] ?? string.Empty
        };

        // Sent even when the build disables crash reporting; the settings then carry Enabled =
        // false.
        NotifyReportDelivery();

        // With crash reporting off in the build, no hooks are installed, but direct
        // LeaveBreadcrumb calls still publish because they only check for a session.
        if (!VersionInfo.EnableCrashReporting)
        {
            return;
        }

        Log.BreadcrumbCallback = LogBreadcrumb;

        UndoStack.Undoing += Undoing;
        UndoStack.Redoing += Redoing;
        UndoStack.Doing += Doing;
    }

    /// <summary>
    /// Returns the localized text and sets metadata to hold the key. If no localization exists, it
    /// returns the raw key with null metadata. It returns null when the enum value has no
    /// LocalizedStringAttribute.
    /// </summary>
    string GetEnumKey(Enum e, out Dictionary<string, string> metadata)
    {
        metadata = null;
        if (e.GetAttribute<Enum, LocalizedStringAttribute>() is { } localizedStringAttribute)
        {
            var value = LocalizedStrings.Get(localizedStringAttribute.Key);
            if (value is not null)
            {
                metadata = new Dictionary<string, string>
                {
                    { @"Action key", localizedStringAttribute.Key }
                };
                return value;
            }

            return localizedStringAttribute.Key;
        }
        return null;
    }

    /// <summary>
    /// Example: undoing a value localized as "Delete layer" leaves "Undo Delete layer", and Doing
    /// (null prefix) leaves just "Delete layer". When no key is found, Undo and Redo still leave a
    /// bare "Undo" or "Redo", while Doing leaves nothing.
    /// </summary>
    private void BreadcrumbFromUndoStackEvent(Enum e, string prefix)
    {
        if (e is not null)
        {
            string key = GetEnumKey(e, out var metadata);
            if (key is not null)
            {
                LeaveBreadcrumb(prefix is not null ? $"{prefix} {key}" : key, BreadcrumbType.User, metadata);
                return;
            }
        }

        if (prefix is not null)
        {
            LeaveBreadcrumb(prefix, BreadcrumbType.User);
        }
    }

    void Undoing(Enum e) => BreadcrumbFromUndoStackEvent(e, @"Undo");
    void Redoing(Enum e) => BreadcrumbFromUndoStackEvent(e, @"Redo");
    void Doing(Enum e) => BreadcrumbFromUndoStackEvent(e, null);

    /// <summary>
    /// A type containing "ERROR" (case-sensitive) is classed as Error and anything else as Log. The
    /// thread id is that of the thread that logged.
    /// </summary>
    void LogBreadcrumb(string type, string config, string message)
    {
        var metadata = new Dictionary<string, string>
        {
            [@"Logged type"] = type,
            [@"Build configuration"] = config,
            [@"Thread ID"] = Environment.CurrentManagedThreadId.ToString(),
        };
        LeaveBreadcrumb(message, type.Contains(@"ERROR") ? BreadcrumbType.Error : BreadcrumbType.Log, metadata);
    }

    /// <summary>
    /// ToDictionary throws ArgumentException if two properties share a key.
    /// </summary>
    public void LeaveBreadcrumb(string message, BreadcrumbType breadcrumbType, params (string Key, string Value)[] properties)
    {
        LeaveBreadcrumb(message, breadcrumbType, properties.ToDictionary(p => p.Key, p => p.Value));
    }

    /// <summary>
    /// A State breadcrumb tagged "d3d11-adapter-v1" also updates the session's adapter map. That
    /// happens before the session check, and the breadcrumb itself is still published.
    /// </summary>
    public void LeaveBreadcrumb(string message, BreadcrumbType type, IDictionary<string, string> metadata)
    {
        if (type == BreadcrumbType.State &&
            metadata is not null &&
            metadata.TryGetValue("diagnostic", out var diagnostic) &&
            diagnostic == "d3d11-adapter-v1")
        {
            RetainGraphicsAdapter(metadata);
        }

        var currentSession = _session;
        if (currentSession is null)
        {
            return;
        }

        // Unlike ReportError, this is not gated by the crash reporting flags; only a missing
        // session stops it.
        _reportDeliveryClient.Publish(new ReportMessage
        {
            SessionId = currentSession.Id,
            Timestamp = Google.Protobuf.WellKnownTypes.Timestamp.FromDateTime(DateTime.UtcNow),
            Breadcrumb = new ReportBreadcrumb
            {
                Message = message,
                Category = type.ToString(),
                Properties = { metadata ?? new Dictionary<string, string>() },
            },
        });
    }

    /// <summary>
    /// All five keys must be present and non-empty, otherwise a warning is logged and nothing is
    /// stored. driver_version_error is optional and becomes an empty string. Entries are keyed by
    /// LUID, so each adapter keeps one entry and a later report replaces it.
    /// </summary>
    private void RetainGraphicsAdapter(IDictionary<string, string> metadata)
    {
        if (!metadata.TryGetValue("adapter_luid", out var luid) ||
            string.IsNullOrEmpty(luid) ||
            !metadata.TryGetValue("adapter", out var adapter) ||
            string.IsNullOrEmpty(adapter) ||
            !metadata.TryGetValue("vendor_id", out var vendorId) ||
            string.IsNullOrEmpty(vendorId) ||
            !metadata.TryGetValue("device_id", out var deviceId) ||
            string.IsNullOrEmpty(deviceId) ||
            !metadata.TryGetValue("driver_version", out var driverVersion) ||
            string.IsNullOrEmpty(driverVersion))
        {
            Log.Warning(@"Core reported incomplete D3D11 adapter diagnostics.");
            return;
        }

        var adapterInformation = new ReportGraphicsAdapter
        {
            Adapter = adapter,
            VendorId = vendorId,
            DeviceId = deviceId,
            DriverVersion = driverVersion,
            DriverVersionError = metadata.TryGetValue("driver_version_error", out var driverVersionError)
                ? driverVersionError
                : string.Empty,
        };

        // Taken so the map update and the notification cannot interleave with an enable flag
        // change.
        lock (ReportDeliverySync)
        {
            var session = _session;
            if (session is null)
            {
                Log.Warning(@"D3D11 adapter diagnostics arrived before reporting started.");
                return;
            }

            // An identical repeat skips the notification, so only new or changed adapter data
            // re-sends the settings.
            if (session.GraphicsAdapters.TryGetValue(luid, out var retainedAdapter) &&
                retainedAdapter.Equals(adapterInformation))
            {
                return;
            }

            session.GraphicsAdapters[luid] = adapterInformation;
            NotifyReportDelivery();
        }
    }

    /// <summary>
    /// Enabled needs both the build flag and the runtime flag. Exceptions from the client are
    /// logged and swallowed so that Start, the setter and adapter updates don't fail because of
    /// delivery.
    /// </summary>
    void NotifyReportDelivery()
    {
        lock (ReportDeliverySync)
        {
            if (!_started)
            {
                return;
            }

            try
            {
                _reportDeliveryClient.Notify(new ReportDeliverySettings
                {
                    Enabled = VersionInfo.EnableCrashReporting && EnableCrashReporting,
                    Session = _session,
                });
            }
            catch (Exception exception)
            {
                Log.Warning(@"Unable to notify crash recovery of report delivery settings: {0}",
                                 exception);
            }
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void ReportError(string error, params (string Key, string Value)[] properties)
    {
        ReportError(null, error, properties);
    }

    public void ReportError(Exception error, params (string Key, string Value)[] properties)
    {
        ReportError((Exception)error, error.Message, properties);
    }

    public void ReportError(NativeError error, params (string Key, string Value)[] properties)
    {
        ReportError(null, error.Message, properties, error);
    }

    /// <summary>
    /// Returns silently when either flag is off or Start has not run. Otherwise it builds the
    /// report, adds registration data and the active window title, then publishes.
    /// </summary>
    void ReportError(Exception error, string message, (string Key, string Value)[] properties, NativeError? nativeError = null)
    {
        if (!VersionInfo.EnableCrashReporting || !EnableCrashReporting)
        {
            return;
        }

        var session = _session;
        if (session is null)
        {
            return;
        }

        var handled = (nativeError is null ? CaptureError(error, message, properties) : CaptureError(nativeError, properties));

        // Entries are written by key into the report's registration map, so a repeated key
        // overwrites the earlier value.
        AddUserRegistrationInformation((key, value) => handled.Registration[key] = value);

        // WPF windows may only be read on the dispatcher thread; off that thread, or with no
        // Application, Context stays unset.
        if (Application.Current?.Dispatcher.CheckAccess() ?? false)
        {
            handled.Context = Application.Current.Windows
                .OfType<Window>()
                .FirstOrDefault(window => window.IsActive)
                ?.Title
                ?? string.Empty;
        }

        _reportDeliveryClient.Publish(new ReportMessage
        {
            SessionId = session.Id,
            Timestamp = Google.Protobuf.WellKnownTypes.Timestamp.FromDateTime(DateTime.UtcNow),
            Error = handled,
        });
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static HandledReport CaptureError(string error, params (string Key, string Value)[] properties)
    {
        return CaptureError(null, error, properties);
    }

    public static HandledReport CaptureError(Exception error, params (string Key, string Value)[] properties)
    {
        return CaptureError(error, error.Message, properties);
    }

    /// <summary>
    /// Native frames are copied as given; each line is clamped to int range, so 3000000000 becomes
    /// 2147483647. Origin file and line are stored first, so a property with the same key
    /// overwrites them.
    /// </summary>
    public static HandledReport CaptureError(NativeError error, params (string Key, string Value)[] properties)
    {
        var exception = new ReportException
        {
            Type = error.Type,
            Message = error.Message,
        };
        exception.Frames.AddRange(error.Frames.Select(frame => new ReportStackFrame
        {
            File = frame.File,
            Line = (int)Math.Min(frame.Line, int.MaxValue),
            Method = frame.Method,
            InstructionAddress = frame.InstructionAddress,
        }));

        var report = new HandledReport
        {
            Exceptions = { exception },
        };
        report.Resources[@"Origin file"] = error.File;
        report.Resources[@"Origin line"] = error.Line.ToString(CultureInfo.InvariantCulture);
        foreach (var (key, value) in properties)
        {
            report.Resources[key] = value;
        }
        return report;
    }

    /// <summary>
    /// Flatten yields the error and every nested exception, and each becomes one ReportException. A
    /// null error yields a single null entry, giving one exception with an empty type and the
    /// passed message.
    /// </summary>
    static HandledReport CaptureError(Exception error, string message, (string Key, string Value)[] properties)
    {
        var report = new HandledReport();

        foreach (var currentException in Flatten(error))
        {
            var reportException = new ReportException
            {
                Type = currentException?.GetType().FullName ?? currentException?.GetType().Name ?? string.Empty,
                Message = currentException?.Message ?? message,
            };
            var frames = currentException is null
                ? []
                : new StackTrace(currentException, true).GetFrames();
            // Recorded before the fallback replaces frames, because it decides whether frames are
            // filtered.
            var stackTraceExists = frames.Length > 0;
            if (frames.Length is 0)
            {
                // An exception that was never thrown has no trace, so the current stack is used.
                // It skips this method and then drops frames from ReportingService and
                // HandledErrorReporter so the trace starts at the caller.
                frames = new StackTrace(1, true).GetFrames();
            }

            foreach (var frame in frames)
            {
                if (frame.GetMethod() is { } method &&
                    (stackTraceExists ||
                     (method.DeclaringType != typeof(ReportingService) && method.DeclaringType != typeof(HandledErrorReporter))))
                {
                    reportException.Frames.Add(new ReportStackFrame
                    {
                        File = frame.GetFileName() ?? string.Empty,
                        Line = frame.GetFileLineNumber(),
                        Method =
                        $@"{method.DeclaringType?.FullName}.{method.Name}({string.Join(@", ", method.GetParameters().Select(parameter => parameter.ParameterType.FullName))})",
                    });
                }
            }

            report.Exceptions.Add(reportException);
        }

        // Later properties win when keys repeat.
        foreach (var (key, value) in properties)
        {
            report.Resources[key] = value;
        }

        return report;
    }

    /// <summary>
    /// Walks the exception tree depth-first, parent before children. AggregateException uses
    /// InnerExceptions, ReflectionTypeLoadException uses LoaderExceptions with nulls dropped by
    /// OfType, and others use InnerException. Example: an aggregate of A (with inner C) and B
    /// yields the aggregate, then A, C, B.
    /// </summary>
    static IEnumerable<Exception> Flatten(Exception error)
    {
        yield return error;

        var children = error switch
        {
            AggregateException aggregate => aggregate.InnerExceptions.AsEnumerable(),
            ReflectionTypeLoadException reflection => reflection.LoaderExceptions.OfType<Exception>(),
            _ => error?.InnerException is { } inner ? [inner] : [],
        };

        foreach (var child in children)
        {
            foreach (var recursed in Flatten(child))
            {
                yield return recursed;
            }
        }
    }

    /// <summary>
    /// Matches the three-argument LeaveBreadcrumb signature.
    /// </summary>
    public delegate void LeaveBreadcrumbDelegate(string message, BreadcrumbType type, IDictionary<string, string> metadata);
}

/// <summary>
/// A positional record with value equality; the memory sizes are unsigned byte counts.
/// </summary>
public record SystemData(string Manufacturer, string Model, ulong TotalPhysicalMemoryBytes, string GpuName, ulong GpuRamBytes);
