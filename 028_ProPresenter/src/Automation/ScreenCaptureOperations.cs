/*
 * Registers a "screens.capture" automation operation that renders one output screen into a base64
 * JPEG or PNG image. The handler checks the format and chooses a screen: the one requested, else
 * the selected preview screen, else the first audience arrangement screen. It then computes a
 * capped capture size, points the native sidebar preview at that screen, waits, renders a frame on
 * a worker thread and encodes it. A static semaphore allows only one capture at a time, because
 * the native preview selection is shared state. A property-change handler and checks before and
 * after rendering reject the capture if the selection, the screen list, enablement or size
 * changed. The finally block restores the earlier preview screen and destroys any render view this
 * call created.
 */
using System.ComponentModel;
using System.IO;
using System.Threading;
using System.Windows.Media.Imaging;
using Pro.Common.Mathematics;
using Pro.DO;
using ProPresenter.Controller;
using ProPresenter.Controller.Automation;
using ProPresenter.DO.OutputConfiguration;
using ProPresenter.DO.Settings;
using ProPresenter.DO.Workspaces;
using ProPresenter.UI.ViewModels;
using ProPresenterCore.ProCore.Interop;

namespace ProPresenter.Automation;

public sealed class
	ScreenCaptureOperations(IApp app,
	AutomationChanges changes,
	IMainLayoutVM layout,
	ICoreManager manager,
	IOutputConfiguration outputConfiguration,
	AutomationScreens screens,
	IWorkspaceGenerationProvider workspace,
	IWorkspacePathProvider workspacePaths) : IAutomationOperations
{
	private readonly IApp _app = app;
	private readonly AutomationChanges _changes = changes;
	private readonly IMainLayoutVM _layout = layout;
	private readonly ICoreManager _manager = manager;
	private readonly IOutputConfiguration _outputConfiguration = outputConfiguration;
	private readonly AutomationScreens _screens = screens;
	private readonly IWorkspaceGenerationProvider _workspace = workspace;
	private readonly IWorkspacePathProvider _workspacePaths = workspacePaths;

	internal sealed record ScreenCaptureRequest(string? Format = null,
		string? ScreenId = null,
		int? Width = null);

	internal sealed record CapturedScreenReference(string Id,
		string Name,
		string Type);

	internal sealed record ScreenCaptureResult(string Data,
		string MimeType,
		int Width,
		int Height,
		CapturedScreenReference Screen);
	/// <summary>
	/// Static, so it is shared by every instance; with a count of one, concurrent captures wait
	/// their turn.
	/// </summary>
	private static readonly SemaphoreSlim NativeCaptureGate = new(1, 1);

	public void Register(AutomationOperationRegistry registry) =>
		registry.Add<ScreenCaptureRequest, ScreenCaptureResult>("screens.capture",
			async (args, context) => await NativeOneCaptureAtATime(async () =>
			{
				// When OptionalText yields null the format defaults to "jpeg"; lowercasing makes
				// "PNG" or "JPG" acceptable.
				string format = AutomationArguments.OptionalText(args.Format)?.ToLowerInvariant() ?? "jpeg";
				if (format != "jpeg" && format != "jpg" && format != "png")
				{
					throw new AutomationException("invalid_arguments", "format must be jpeg or png.");
				}
				Guid selected = _app.SelectedPreviewScreenID;
				// Records what the preview panel shows now, falling back to the app's selected id,
				// so the finally block can put it back.
				Guid originalPreview = _layout.ScreenPreviewVM.SelectedPreviewScreen?.Id ?? selected;
				// An explicit id is resolved through NativeEnabledScreen; without one, the
				// selected preview screen is tried, then the first audience arrangement screen,
				// and finding neither throws not_found.
				ScreenArrangementBase? screen = AutomationArguments.OptionalText(args.ScreenId) is { } screenId
					? _screens.NativeEnabledScreen(screenId)
					: _screens.NativeScreens.FirstOrDefault(candidate => candidate.ID == selected)
						?? _outputConfiguration.AudienceArrangementScreens.FirstOrDefault()
						?? throw new AutomationException("not_found",
							"No screens are configured.");
				if (!screen.IsEnabled)
				{
					throw new AutomationException("conflict", $"{screen.Name} is disabled, so it shows nothing.");
				}
				Vector2<double> originalSize = screen.TotalSize;
				Vector2<int> size = NativeScreenCaptureSize(args.Width, originalSize);

				using AutomationImportScope scope = new(_workspacePaths, context.CancellationToken);
				bool changedSelection = false;
				// A null or empty property name means every property may have changed, so it
				// counts as a selection change just like a SelectedPreviewScreenID notice.
				void CaptureChange(object? _, PropertyChangedEventArgs change)
				{
					string? property = change.PropertyName;
					if (string.IsNullOrEmpty(property) || property == nameof(IApp.SelectedPreviewScreenID))
					{
						changedSelection = true;
					}
				}
				((INotifyPropertyChanged)_app).PropertyChanged += CaptureChange;
				nint renderView = nint.Zero;
				IProCoreInstance core = _manager.ProCore;
				try
				{
					// A texture render view is created only when the preview has no active one;
					// renderView stays zero otherwise, so the finally block destroys only a view
					// made here.
					if (!_layout.ScreenPreviewVM.PreviewVM.HasActiveRenderView &&
						(renderView = core.CreateRenderView(
							ProRenderViewType.ProRenderViewTypeTexture,
							nint.Zero)) == nint.Zero)
					{
						throw new AutomationException("unavailable", "ProPresenter's output preview is unavailable.");
					}
					if (core.SetSidebarPreviewScreenID(screen.ID) != ProResult.Success)
					{
						throw new AutomationException("unavailable", $"{screen.Name} is not ready to preview.");
					}
					// Waits 400 ms after switching the preview before rendering, then rechecks,
					// since state can change during the wait.
					await Task.Delay(400, scope.CancellationToken);
					RequireNativeCaptureUnchanged();
					// Rendering runs on a thread-pool thread; the callback reports a frame as good
					// only when RenderOutputPreview returns Success.
					BitmapSource bitmap = await Task.Run(() => AutomationOutputFrame.Capture(size.X, size.Y,
						(texture, width, height) =>
							core.RenderOutputPreview(
								ProRenderViewType.ProRenderViewTypeTexture,
								texture,
								width,
								height) == ProResult.Success,
						scope.CancellationToken), scope.CancellationToken);
					RequireNativeCaptureUnchanged();

					// Both "jpeg" and "jpg" fall through to the JPEG encoder at quality 85.
					BitmapEncoder encoder = format == "png" ? new PngBitmapEncoder() : new JpegBitmapEncoder { QualityLevel = 85 };
					encoder.Frames.Add(BitmapFrame.Create(bitmap));
					using MemoryStream stream = new();
					encoder.Save(stream);
					return new ScreenCaptureResult(Convert.ToBase64String(stream.ToArray()),
						format == "png" ? "image/png" : "image/jpeg",
						bitmap.PixelWidth,
						bitmap.PixelHeight,
						new CapturedScreenReference(screen.ID.ToString(),
							screen.Name,
							screen.ScreenTargetType == ScreenTargetType.Stage ? "stage" : "audience"));
				}
				finally
				{
					((INotifyPropertyChanged)_app).PropertyChanged -= CaptureChange;
					// Restores only if the workspace is still the one the request began in. A
					// current non-empty id is reapplied as is; if nobody changed the selection and
					// it is empty, the original preview id is used instead.
					if (_workspace.IsReady && _workspace.Generation == context.WorkspaceGeneration)
					{
						Guid restore = _app.SelectedPreviewScreenID;
						if (!changedSelection && restore == Guid.Empty)
						{
							restore = originalPreview;
						}
						if (restore != Guid.Empty)
						{
							core.SetSidebarPreviewScreenID(restore);
						}
					}
					if (renderView != nint.Zero)
					{
						core.DestroyRenderView(renderView);
					}
				}

				// Throws if the workspace check fails, the request was cancelled, or the selection
				// or the chosen screen's presence, enablement or size differs from the start.
				void RequireNativeCaptureUnchanged()
				{
					_changes.RequireWorkspace(context);
					scope.CancellationToken.ThrowIfCancellationRequested();
					if (changedSelection ||
						!_screens.NativeScreens.Contains(screen) ||
						!screen.IsEnabled ||
						screen.TotalSize != originalSize)
					{
						throw new AutomationException("conflict",
							"The preview selection or screen configuration changed during capture; retry the capture.");
					}
				}
			}, context.CancellationToken));

	/// <summary>
	/// If WaitAsync is cancelled it throws before the try, so Release runs only after the gate was
	/// actually taken.
	/// </summary>
	public static async Task<T> NativeOneCaptureAtATime<T>(Func<Task<T>> capture,
		CancellationToken cancellationToken)
	{
		await NativeCaptureGate.WaitAsync(cancellationToken);
		try
		{
			return await capture();
		}
		finally
		{
			NativeCaptureGate.Release();
		}
	}

	public static Vector2<int> NativeScreenCaptureSize(int? requestedWidth, Vector2<double> resolution)
	{
		if (!double.IsFinite(resolution.X) || !double.IsFinite(resolution.Y) ||
			resolution.X <= 0 || resolution.Y <= 0)
		{
			throw new AutomationException("unavailable", "The screen has no usable resolution.");
		}
		// Example: no width gives 960, and 1920x1080 gives 960*1080/1920 = 540; a width of 2000
		// clamps to 1280 and gives 720. A width of 64 on a 1x300 screen gives 19200, above 16384,
		// and is rejected.
		int width = Math.Clamp(requestedWidth ?? 960, 64, 1280);
		double exactHeight = Math.Max(1, Math.Round(
			width * resolution.Y / resolution.X,
			MidpointRounding.AwayFromZero));
		if (exactHeight > 16_384)
		{
			throw new AutomationException("invalid_arguments",
				"This screen's aspect ratio exceeds the graphics capture size limit; request a smaller width.");
		}
		return new(width, (int)exactHeight);
	}
}
