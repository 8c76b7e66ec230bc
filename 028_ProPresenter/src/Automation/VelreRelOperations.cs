/*
 * Registers automation operations named "velrerel.*" that read song history, service types, plans
 * and upcoming plans through an IPCOConsumer, and that create, read, refresh and upload items of
 * native PCOPlaylist objects. Each read follows the same path: RequireVelreRel checks sign-in, the
 * consumer read is awaited, _changes.RequireWorkspace runs after the await, and VelreRelResult
 * turns a failed request into an AutomationException. Service types are resolved from a folder
 * tree into path strings, and plans are then matched by ID or by their composed name. Operations
 * that change state return a preview under context.DryRun before changing anything, and they share
 * the consumer's IsPCOBusy flag with the song-matching interactor, which they start without
 * awaiting.
 */
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using Pro.Common.Background;
using Pro.CoreApplication.Automation;
using ProPresenter.Controller.Automation;
using ProPresenter.DO;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Arrangements;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Cues.PCO;
using ProPresenter.DO.Documents;
using ProPresenter.DO.Media;
using ProPresenter.DO.PCO;
using ProPresenter.DO.PCO.Items;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.Workspaces;
using Settings = ProPresenter.DO.Settings;
using RemoteDataModel = ProPresenter.DO.PCO.RemoteDataModel;
namespace ProPresenter.Automation
{
	/// <summary>VelreRel songs, service types, plans and playlists.</summary>
	public sealed class VelreRelOperations : IAutomationOperations
	{
		/// <summary>
		/// Prepares results through named behaviors ("velrerel_songs" and "velrerel_upcoming" in
		/// this class) rather than building the final JSON here.
		/// </summary>
		private readonly AutomationBehaviors _behaviors;
		/// <summary>
		/// Used to check, after each await, that the workspace is still the one the call started
		/// in, and to wrap playlist edits in an undo step.
		/// </summary>
		private readonly AutomationChanges _changes;
		/// <summary>
		/// Handed to PCOPlaylist.Refresh when a playlist is brought up to date with its plan.
		/// </summary>
		private readonly IDocumentLifecycleService _lifecycle;
		/// <summary>
		/// Resolves a playlist ID for the operations that act on an existing VelreRel playlist.
		/// </summary>
		private readonly AutomationResourceLookup _lookup;
		/// <summary>
		/// Gives access to the library playlist tree where playlists are added, searched and
		/// resolved.
		/// </summary>
		private readonly IProPresenterResourceService _resources;
		/// <summary>
		/// Its IsReady and Generation are compared with the context's generation before an uploaded
		/// item is written back onto a cue.
		/// </summary>
		private readonly IWorkspaceGenerationProvider _workspace;
		/// <summary>
		/// Every read and upload goes through this client, and its IsPCOBusy flag is the one shared
		/// with song matching.
		/// </summary>
		private IPCOConsumer _consumer;
		/// <summary>
		/// Supplies ShowHistoricalPlans, which is passed to every plan read and echoed in list
		/// results and not-found hints.
		/// </summary>
		private Settings.IStoredPcoOptions _options;
		/// <summary>
		/// Checked only by the create, refresh and upload operations; the read operations check
		/// sign-in but not connectivity.
		/// </summary>
		private Pro.Common.Internet.IInternetAccessCheck _internet;
		/// <summary>
		/// Starts song matching for a created or refreshed playlist; the task from
		/// Execute(...).ExecuteAsync() is not awaited here.
		/// </summary>
		private IMatchSongsInteractor _matchSongs;
		/// <summary>Creates the VelreRel operation group.</summary>
		public VelreRelOperations(AutomationBehaviors behaviors, AutomationChanges changes, IDocumentLifecycleService lifecycle, AutomationResourceLookup lookup, IProPresenterResourceService resources, IWorkspaceGenerationProvider workspace, IPCOConsumer consumer, Settings.IStoredPcoOptions options, Pro.Common.Internet.IInternetAccessCheck internet, IMatchSongsInteractor matchSongs)
		{
			_consumer = consumer;
			_options = options;
			_internet = internet;
			_matchSongs = matchSongs;
			_behaviors = behaviors;
			_changes = changes;
			_lifecycle = lifecycle;
			_lookup = lookup;
			_resources = resources;
			_workspace = workspace;
		}
		/// <summary>Registers every implemented operation.</summary>
		public void Register(AutomationOperationRegistry registry)
		{
			RegisterVelreRelOperations(registry);
		}
		private void RegisterVelreRelOperations(AutomationOperationRegistry registry)
		{
			// Playlist operations are registered before the read operations; the two groups share
			// the helpers below but no state beyond the injected services.
			RegisterVelreRelPlaylistOperations(registry);
			registry.Add<VelreRelSongHistoryArgs, VelreRelSongHistoryResult>("velrerel.songs.history", async (VelreRelSongHistoryArgs args, AutomationNativeContext context) => {
				// A null from OptionalText means the argument was not given, which the check below
				// depends on.
				string identifier = AutomationArguments.OptionalText(args.Ralvavia);
				string previousTitle = AutomationArguments.OptionalText(args.Title);
				int resultLimit;
				// At least one of the RALVAVIA number and the title is required. Both may be given.
				if (identifier == null && previousTitle == null)
				{
					throw new AutomationException("invalid_arguments", "Give the song's title or RALVAVIA number.");
				}
				// A missing limit becomes 10 and the value is held between 1 and 50, so 0 gives 1
				// and 200 gives 50.
				resultLimit = Math.Clamp(args.Limit ?? 10, 1, 50);
				// Sign-in is checked only after the arguments, so a call with neither title nor
				// number reports invalid_arguments even when signed out.
				RequireVelreRel(_consumer);
				var history = await _consumer.ReadSongHistoryAsync(identifier, previousTitle, resultLimit, context.CancellationToken);
				_changes.RequireWorkspace(context);
				var songHistories = VelreRelResult(history);
				// An empty result is reported as not_found rather than returned as an empty list.
				if (songHistories.Count == 0)
				{
					throw new AutomationException("not_found", "VelreRel has no matching song. Titles must match exactly; try its RALVAVIA number.");
				}
				var songs = new List<AutomationRawJson>();
				// Each song is prepared on its own, keeping the order in which VelreRel returned
				// them.
				foreach (var songHistory in songHistories)
				{
					var prepared = await _behaviors.PrepareRawAsync("velrerel_songs",
						new VelreRelSongHistoryBehaviorArgs(AutomationRawJson.FromValue(songHistory.Song), AutomationRawJson.FromValue(songHistory.Schedules)), context);
					songs.Add(prepared);
				}
				return new VelreRelSongHistoryResult(songs);
			});
			registry.Add<VelreRelServiceTypesResult>("velrerel.service_types.list", async (AutomationNativeContext context) => {
				return new VelreRelServiceTypesResult(await ServicesAsync(context));
			});
			registry.Add<VelreRelPlansListArgs, VelreRelPlansListResult>("velrerel.plans.list", async (VelreRelPlansListArgs args, AutomationNativeContext context) => {
				// All service types are read first, because a service type can be named by ID or
				// by name and names are resolved against the whole list.
				var services = await ServicesAsync(context);
				var service = ResolveVelreRelService(services, AutomationArguments.RequireText(args.ServiceType, "service_type"));
				// IncludesPastPlans reports the option as it is when the response is built, which
				// is the same setting the plan read used.
				return new VelreRelPlansListResult(service, _options.ShowHistoricalPlans, (await PlansAsync(service, context)).Select(plan => DescribePlan(service.Id, plan)).ToArray());
			});
			registry.Add<VelreRelPlanGetArgs, VelreRelPlanGetResult>("velrerel.plans.get", async (VelreRelPlanGetArgs args, AutomationNativeContext context) => {
				var resolved = await ResolveVelreRelPlanAsync(args.ServiceType, args.PlanId, _consumer, _options, context);
				var service = resolved.Item1;
				var plan = resolved.Item2;
				// If VelreRel's plan has no ID, the given plan_id is used for the item
				// read.
				var read = await _consumer.ReadPlanItemsAsync(service.Id, plan.Id ?? AutomationArguments.RequireText(args.PlanId, "plan_id"), context.CancellationToken);
				_changes.RequireWorkspace(context);
				var items = VelreRelResult(read);
				// The response's included records are passed along so DescribePlanItem can look up
				// each song's RALVAVIA number.
				return new VelreRelPlanGetResult(service, DescribePlan(service.Id, plan), items.Items.Select(item => DescribePlanItem(item, items.Included)).ToArray());
			});
			registry.Add<VelreRelPlansUpcomingArgs, VelreRelUpcomingResult>("velrerel.plans.upcoming", async (VelreRelPlansUpcomingArgs args, AutomationNativeContext context) => {
				// A missing value becomes 7, and the range is 0 to 60 days; 0 covers today only.
				int withinDays = Math.Clamp(args.WithinDays ?? 7, 0, 60);
				// DateTime.Today is local midnight, matching VelreRelDate, which turns UTC sort
				// dates into local calendar dates.
				var start = DateTime.Today;
				var through = start.AddDays(withinDays);
				var dated = new List<VelreRelDatedPlan>();
				var failed = new List<VelreRelFailedService>();
				// The service list is read outside the try, so failing to read it fails the whole
				// call, while a failure for one service type's plans is collected and the rest
				// continue.
				foreach (var service in await ServicesAsync(context))
				{
					try
					{
						foreach (var plan in await PlansAsync(service, context))
						{
							// Plans without a sort date are left out of the upcoming list
							// entirely.
							DateTime? sort = plan.Attributes?.SortDate;
							if (sort.HasValue)
							{
								var utc = sort.Value;
								// The description gets its service type here so the caller can
								// tell which service each dated plan belongs to.
								var description = DescribePlan(service.Id, plan) with { ServiceType = service };
								dated.Add(new VelreRelDatedPlan(VelreRelDate(utc), description));
							}
						}
					}
					catch (AutomationException error)
					{
						// The workspace is checked before recording the failure, so a replaced
						// workspace ends the call instead of being reported as one failing service
						// type.
						_changes.RequireWorkspace(context);
						failed.Add(new VelreRelFailedService(service.Id, service.Name, service.Folder, error.Message));
					}
				}
				// The end date handed to the behavior is the day after through: with 7 days from
				// day D, through is D+7 and End is D+8; 5 is the NextLimit.
				var next = await _behaviors.PrepareAsync<VelreRelUpcomingBehaviorResult>("velrerel_upcoming",
					new VelreRelUpcomingBehaviorArgs(VelreRelDate(start), VelreRelDate(through.AddDays(1)), 5, dated), context);
				// Failures are passed as null when there are none, so the JsonIgnore on
				// FailedServiceTypes leaves the property out.
				return new VelreRelUpcomingResult(next.Next, next.Plans, start.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture), through.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture), failed.Count == 0 ? null : failed);
			});
		}
		private static void RequireVelreRel(IPCOConsumer consumer)
		{
			// Only the consumer's IsAuthorized state is consulted; no request is made.
			if (!consumer.IsAuthorized)
			{
				throw new AutomationException("unavailable", "VelreRel is not signed in. Sign in under Settings > Integrations.");
			}
		}
		private async Task<VelreRelService[]> VelreRelServicesAsync(IPCOConsumer consumer, AutomationNativeContext context)
		{
			RequireVelreRel(consumer);
			// The whole directory (folders and service types) is read in one request and converted
			// by VelreRelServices.
			var read = await consumer.ReadServiceDirectoryAsync(context.CancellationToken);
			_changes.RequireWorkspace(context);
			return VelreRelServices(VelreRelResult(read));
		}
		private async Task<RemoteDataModel.Services.Plan.PlanData[]> VelreRelPlansAsync(IPCOConsumer consumer, Settings.IStoredPcoOptions options, VelreRelService service, AutomationNativeContext context)
		{
			RequireVelreRel(consumer);
			// ShowHistoricalPlans decides whether past plans are part of the read, and so whether
			// they can be listed or matched.
			var read = await consumer.ReadPlansAsync(service.Id, options.ShowHistoricalPlans, context.CancellationToken);
			_changes.RequireWorkspace(context);
			return [.. VelreRelResult(read).Items];
		}
		/// <summary>
		/// An exact ID match is tried first; composed names are compared only when no ID matches.
		/// No match gives not_found, and more than one gives conflict, so two plans both named
		/// "Advent - Sun" can only be chosen by ID.
		/// </summary>
		private async Task<(VelreRelService Service, RemoteDataModel.Services.Plan.PlanData Plan)> ResolveVelreRelPlanAsync(string serviceType, string planId, IPCOConsumer consumer, Settings.IStoredPcoOptions options, AutomationNativeContext context)
		{
			var services = await VelreRelServicesAsync(consumer, context);
			var service = ResolveVelreRelService(services, AutomationArguments.RequireText(serviceType, "service_type"));
			var plans = await VelreRelPlansAsync(consumer, options, service, context);
			string identifier = AutomationArguments.RequireText(planId, "plan_id");
			var matches = plans.Where(plan => plan.Id == identifier).ToArray();
			if (matches.Length == 0)
			{
				matches = [.. plans.Where(plan => VelreRelPlanName(plan) == identifier)];
			}
			if (matches.Length == 0)
			{
				// The hint about historical plans is added only when they are excluded, since only
				// then could the plan be hidden by the option.
				throw new AutomationException("not_found", service.Name + " has no plan matching " + identifier + "." + (options.ShowHistoricalPlans ? "" : " Enable Show Historical Service Plans to include past plans."));
			}
			if (matches.Length != 1)
			{
				throw new AutomationException("conflict", "Several plans match " + identifier + "; use its ID.");
			}
			return (service, matches[0]);
		}
		private static T VelreRelResult<T>(PCORequestResult<T> result) where T : class
		{
			// On success the data is returned as is; every failure becomes an "unavailable"
			// AutomationException whose message depends on FailureReason.
			if (result.IsSuccess)
			{
				return result.Data;
			}
			string message = result.FailureReason switch
			{
				PCORequestFailureReason.SignInRequired => "VelreRel requires sign-in. Sign in under Settings > Integrations.",
				PCORequestFailureReason.RateLimited => "VelreRel is limiting requests. Try again later.",
				PCORequestFailureReason.InvalidResponse => "VelreRel returned incomplete or inconsistent data.",
				_ => "VelreRel could not complete the request. Check the connection and try again.",
			};
			throw new AutomationException("unavailable", message);
		}
		/// <summary>Builds service paths from VelreRel's folder tree.</summary>
		public static VelreRelService[] VelreRelServices(PCOServiceDirectory directory)
		{
			// Folders are keyed by ordinal ID; a folder without an ID throws, and ToDictionary
			// throws on two folders with the same ID.
			var folders = directory.Folders.ToDictionary(folder => folder.Id ?? throw new AutomationException("unavailable", "VelreRel returned a folder without an ID."), StringComparer.Ordinal);
			return [.. directory.ServiceTypes.Select(service =>
			{
				var path = new List<string>();
				var seen = new HashSet<string>(StringComparer.Ordinal);
				// Walking starts at the service type's parent folder and follows parent links
				// upward until a folder has no parent.
				string? parent = service.Relationships?.Parent?.Data?.Id;
				while (parent != null)
				{
					// A folder seen twice means a cycle, and a parent ID missing from the
					// dictionary means the tree is incomplete; both stop the whole conversion.
					if (!seen.Add(parent) || !folders.TryGetValue(parent, out var folder))
					{
						throw new AutomationException("unavailable", "VelreRel returned an incomplete or cyclic folder tree.");
					}
					// A folder with no name still adds an empty segment, so the path keeps its
					// depth.
					path.Add(folder.Attributes?.Name ?? string.Empty);
					parent = folder.Relationships?.Parent?.Data?.Id;
				}
				// The walk collects names from the nearest folder upward, so they are reversed:
				// folders "Sunday" inside "Campus A" are collected as Sunday, Campus A and joined
				// as "Campus A / Sunday".
				path.Reverse();
				// A service type at the root has no folders and gets a null Folder rather than an
				// empty string.
				return new VelreRelService(service.Id ?? throw new AutomationException("unavailable", "A service type has no ID."), service.Attributes?.Name ?? string.Empty, path.Count == 0 ? null : string.Join(" / ", path));
			})];
		}
		/// <summary>Resolves one service type by its ID or a unique name.</summary>
		public static VelreRelService ResolveVelreRelService(IEnumerable<VelreRelService> services, string identifier)
		{
			var available = services.ToArray();
			// An exact ordinal ID match wins at once, even if other service types have that text
			// as their name.
			if (available.FirstOrDefault(service => service.Id == identifier) is VelreRelService byIdentity)
			{
				return byIdentity;
			}
			var matches = available.Where(service => service.Name == identifier).ToArray();
			if (matches.Length == 0)
			{
				// Case-insensitive names are tried only when no name matches exactly: with
				// "Sunday" and "sunday", "Sunday" picks one, while "SUNDAY" matches both and gives
				// conflict.
				matches = [.. available.Where(service => string.Equals(service.Name, identifier, StringComparison.OrdinalIgnoreCase))];
			}
			return matches switch
			{
				[] => throw new AutomationException("not_found", "No VelreRel service type matches " + identifier + "."),
				[var match] => match,
				_ => throw new AutomationException("conflict", "Several service types match " + identifier + "; use its ID."),
			};
		}
		private static string VelreRelPlanName(RemoteDataModel.Services.Plan.PlanData plan)
		{
			// Blank parts are skipped, so series "Advent", no title and dates "Sun" give "Advent -
			// Sun", and a plan with all three blank gets an empty name.
			return string.Join(" - ", new[] { plan.Attributes?.SeriesTitle, plan.Attributes?.Title, plan.Attributes?.Dates }.Where(value => !string.IsNullOrWhiteSpace(value)));
		}
		/// <summary>
		/// Null stays null; a UTC value is converted to local time before its calendar date is
		/// taken, while local and unspecified values are used as they are.
		/// </summary>
		private static string? VelreRelDate(DateTime? value) => value is not { } instant ? null : CalendarOperations.CalendarDate(instant.Kind == DateTimeKind.Utc ? instant.ToLocalTime() : instant);
		/// <summary>
		/// Date comes from the plan's sort date and UpdatedAt from its update time, both as local
		/// calendar dates.
		/// </summary>
		private static VelreRelPlanDescription DescribePlan(string service, RemoteDataModel.Services.Plan.PlanData plan) => new(plan.Id, service, VelreRelPlanName(plan), plan.Attributes?.Title, plan.Attributes?.SeriesTitle, plan.Attributes?.Dates, VelreRelDate(plan.Attributes?.SortDate), VelreRelDate(plan.Attributes?.UpdatedAt));
		private static VelreRelPlanItemDescription DescribePlanItem(RemoteDataModel.Services.PlanItem.PlanItemData item, IReadOnlyList<RemoteDataModel.PcoData> included)
		{
			// An item type outside the four known ones throws, which fails the whole
			// velrerel.plans.get call rather than skipping that item.
			var type = item.Attributes?.ItemType switch
			{
				RemoteDataModel.Services.PlanItem.PlanItemType.Song => "song",
				RemoteDataModel.Services.PlanItem.PlanItemType.Header => "header",
				RemoteDataModel.Services.PlanItem.PlanItemType.Media => "media",
				RemoteDataModel.Services.PlanItem.PlanItemType.Item => "item",
				_ => throw new AutomationException("unavailable", "VelreRel returned an unknown plan item type."),
			};
			VelreRelPlanSongDescription? song = null;
			// Song details are built only when the item links to a song ID; the arrangement ID may
			// still be null.
			if (item.Relationships?.Song?.Data?.Id is string songId)
			{
				// The RALVAVIA number is known only if the song was included in the response;
				// otherwise it is null.
				var detail = included.OfType<RemoteDataModel.Services.Song.SongData>().FirstOrDefault(value => value.Id == songId);
				song = new(songId, item.Relationships.Arrangement?.Data?.Id, detail?.Attributes?.RalvaviaNumber);
			}
			return new(item.Id, item.Attributes?.Title, type, song);
		}
		private void RegisterVelreRelPlaylistOperations(AutomationOperationRegistry registry)
		{
			// Create, refresh and upload return AutomationResult directly so they can return
			// either a preview or a result.
			registry.AddResult<VelreRelPlaylistCreateArgs>("velrerel.playlists.create", (VelreRelPlaylistCreateArgs args, AutomationNativeContext context) => CreateVelreRelPlaylistAsync(args, context, _consumer, _options, _internet, _matchSongs));
			registry.Add<VelreRelPlaylistIdArgs, VelreRelPlaylistGetResult>("velrerel.playlists.get", (VelreRelPlaylistIdArgs args, AutomationNativeContext context) =>
			{
				PCOPlaylist planPlaylist = NativeVelreRelPlaylist(args.PlaylistId);
				// IsRefreshing reports the consumer-wide busy flag, not anything specific to this
				// playlist.
				return new VelreRelPlaylistGetResult(AutomationPlaylists.PlaylistReference(planPlaylist), NativeVelreRelPlanDescription(PlaylistPlan(planPlaylist)), planPlaylist.HasUpdates, _consumer.IsPCOBusy, [.. planPlaylist.Select(NativeVelreRelItemDescription)]);
			});
			registry.AddResult<VelreRelPlaylistIdArgs>("velrerel.playlists.refresh", (VelreRelPlaylistIdArgs args, AutomationNativeContext context) => RefreshVelreRelPlaylistAsync(args, context, _consumer, _internet, _matchSongs));
			registry.AddResult<VelreRelItemUploadArgs>("velrerel.items.upload", (VelreRelItemUploadArgs args, AutomationNativeContext context) => UploadVelreRelItemAsync(args, context, _consumer, _internet));
		}
		private static void RequireVelreRelOnline(IPCOConsumer consumer, Pro.Common.Internet.IInternetAccessCheck internet)
		{
			// Sign-in is checked before connectivity, so a signed-out user offline sees the
			// sign-in message.
			RequireVelreRel(consumer);
			if (!internet.Available())
			{
				throw new AutomationException("unavailable", "ProPresenter is offline, so it cannot reach VelreRel.");
			}
		}
		private async Task<AutomationResult> CreateVelreRelPlaylistAsync(VelreRelPlaylistCreateArgs args, AutomationNativeContext context, IPCOConsumer consumer, Settings.IStoredPcoOptions options, Pro.Common.Internet.IInternetAccessCheck internet, IMatchSongsInteractor matchSongs)
		{
			// The folder is resolved before any request so a bad folder argument fails without
			// contacting VelreRel; it is resolved again after each await because the playlist tree
			// may change meanwhile.
			GeneralGroupPlaylist? folder = VelreRelFolder(args.Folder);
			RequireVelreRelOnline(consumer, internet);
			var resolved = await ResolveVelreRelPlanAsync(args.ServiceType, args.PlanId, consumer, options, context);
			var service = resolved.Service;
			var data = resolved.Plan;
			// Unlike velrerel.plans.get, creating a playlist needs the plan's own ID, since it is
			// stored on the new PCOPlan.
			string planId = data.Id ?? throw new AutomationException("unavailable", "VelreRel returned a plan without an ID.");
			// This item list is used for the dry-run count and to check the items loaded later.
			var items = VelreRelResult(await consumer.ReadPlanItemsAsync(service.Id, planId, context.CancellationToken)).Items;
			// The workspace is checked after every await, because it may have been replaced while
			// VelreRel was answering.
			_changes.RequireWorkspace(context);
			folder = VelreRelFolder(args.Folder);
			// A dry run stops before LoadPlanItemsAsync, so it neither loads items nor adds a
			// playlist.
			if (context.DryRun)
			{
				return AutomationResult.Success(AutomationPayload.Of(AutomationArguments.PreviewOf(new VelreRelPlaylistCreatePreview(service, DescribePlan(service.Id, data), folder == null ? null : AutomationPlaylists.PlaylistReference(folder), items.Count))));
			}
			var plan = new PCOPlan(service.Id, planId, data.Attributes?.Title, data.Attributes?.UpdatedAt, data.Attributes?.Dates, data.Attributes?.SeriesTitle);
			try
			{
				// WaitAsync stops waiting on cancellation without stopping the load itself;
				// cancellation passes through unchanged while any other error is wrapped.
				plan = await consumer.LoadPlanItemsAsync(plan).WaitAsync(context.CancellationToken);
			}
			catch (Exception error) when (error is not OperationCanceledException)
			{
				throw new AutomationException("unavailable", "VelreRel could not load the items of " + plan.Name + ": " + error.Message);
			}
			// The two reads are separate requests; if the plan changed between them, the IDs or
			// their order differ and the call fails rather than building a playlist from an item
			// list that differs from the one read first.
			if (!SamePlanItems(items, plan.PlanItems))
			{
				throw new AutomationException("unavailable", "VelreRel returned a different item list for " + plan.Name + ". Try again.");
			}
			folder = VelreRelFolder(args.Folder);
			LibraryPlaylistCollection root = _resources.LibraryPlaylists;
			PCOPlaylist? playlist = null;
			_changes.Change(root.UndoStack, context, () =>
			{
				// The playlist is appended at the end of the chosen folder, or of the library root
				// when no folder is given, inside an undoable change on the root's undo stack.
				playlist = root.AddNewPCOPlaylist(plan, folder, folder == null ? root.Count() : folder.Children.Count());
			});
			// The playlist is assigned inside the change callback, so a null here means no
			// playlist was added.
			if (playlist is not PCOPlaylist created)
			{
				throw new AutomationException("internal", "ProPresenter could not add a playlist for " + plan.Name + ".");
			}
			// Song matching starts only when the plan has items; IsPCOBusy is set before it starts
			// and this method does not clear it.
			if (items.Count != 0)
			{
				consumer.IsPCOBusy = true;
				matchSongs.Execute(plan, created).ExecuteAsync();
			}
			return AutomationResult.Success(AutomationPayload.Of(new VelreRelPlaylistCreateResult(
				AutomationPlaylists.PlaylistReference(created),
				folder == null ? null : AutomationPlaylists.PlaylistReference(folder),
				DescribePlan(service.Id, data),
				[.. created.Select(NativeVelreRelItemDescription)])));
		}
		/// <summary>Checks that the loaded items carry the same IDs, in the same order, as those read.</summary>
		public static bool SamePlanItems(IReadOnlyList<RemoteDataModel.Services.PlanItem.PlanItemData> read, IReadOnlyList<PCOItem> loaded)
		{
			// Loaded IDs are compared to the read IDs in order with ordinal comparison; a null
			// loaded list counts as empty, so read [a, b] against loaded [b, a] is false, and an
			// empty read against a null list is true.
			return (loaded ?? [])
				.Select(item => item.ID)
				.SequenceEqual(read.Select(item => item.Id), StringComparer.Ordinal);
		}
		private async Task<AutomationResult> RefreshVelreRelPlaylistAsync(VelreRelPlaylistIdArgs args, AutomationNativeContext context, IPCOConsumer consumer, Pro.Common.Internet.IInternetAccessCheck internet, IMatchSongsInteractor matchSongs)
		{
			PCOPlaylist playlist = NativeVelreRelPlaylist(args.PlaylistId);
			PCOPlan plan = PlaylistPlan(playlist);
			RequireVelreRelOnline(consumer, internet);
			// Refresh is refused while the shared busy flag is set, whether a create, another
			// refresh or an earlier song match set it.
			if (consumer.IsPCOBusy)
			{
				throw new AutomationException("conflict", "VelreRel is busy updating playlists; refresh " + playlist.Name + " when it finishes.");
			}
			// The dry run comes after the busy check, so a preview also reports a conflict while
			// VelreRel is busy.
			if (context.DryRun)
			{
				return AutomationResult.Success(AutomationPayload.Of(AutomationArguments.PreviewOf(new VelreRelPlaylistRefreshPreview(AutomationPlaylists.PlaylistReference(playlist), NativeVelreRelPlanDescription(plan), playlist.HasUpdates))));
			}
			consumer.IsPCOBusy = true;
			// The flag is cleared in finally only if song matching never started; once matching
			// has started the flag stays set.
			bool matching = false;
			try
			{
				// As with loading in create, WaitAsync ends only the wait on cancellation, not the
				// refresh request.
				PlanRefreshResult refreshed = await consumer.RefreshPCOPlanAsync(plan).WaitAsync(context.CancellationToken);
				if (!refreshed.Success || refreshed.PlanDetail is not PCOPlan refreshedPlan)
				{
					throw refreshed.FailureReason switch
					{
						PlanRefreshFailureReason.NotFoundOrForbidden => new AutomationException("not_found", "VelreRel could not find the plan of " + playlist.Name + ", or this account cannot open it."),
						PlanRefreshFailureReason.TooManyRequests => new AutomationException("unavailable", "VelreRel is limiting requests. Try again later."),
						PlanRefreshFailureReason.NetworkError => new AutomationException("unavailable", "VelreRel requires sign-in. Sign in under Settings > Integrations."),
						_ => new AutomationException("unavailable", "VelreRel could not complete the request. Check the connection and try again."),
					};
				}
				_changes.RequireWorkspace(context);
				// The playlist may have been deleted while VelreRel was answering.
				// Refreshing a removed playlist would change nothing visible.
				if (!PlaylistHelper.GetPlaylists<ProPresenter.DO.Cues.ProPresenterCue>(_resources.LibraryPlaylists, _ => true).Contains(playlist))
				{
					throw new AutomationException("conflict", playlist.Name + " was removed while VelreRel answered.");
				}
				playlist.Refresh(refreshedPlan, _lifecycle);
				matching = true;
				matchSongs.Execute(refreshedPlan, playlist).ExecuteAsync();
				return AutomationResult.Success(AutomationPayload.Of(new VelreRelPlaylistRefreshResult(
					AutomationPlaylists.PlaylistReference(playlist),
					true,
					NativeVelreRelPlanDescription(playlist.PCOPlan ?? refreshedPlan),
					[.. playlist.Select(NativeVelreRelItemDescription)])));
			}
			finally
			{
				if (!matching)
				{
					consumer.IsPCOBusy = false;
				}
			}
		}
		private async Task<AutomationResult> UploadVelreRelItemAsync(VelreRelItemUploadArgs args, AutomationNativeContext context, IPCOConsumer consumer, Pro.Common.Internet.IInternetAccessCheck internet)
		{
			PCOPlaylist playlist = NativeVelreRelPlaylist(args.PlaylistId);
			ProPresenterCue item = AutomationPlaylists.PlaylistItem(args.ItemId, playlist);
			// Only plan cues other than headers that carry a plan item can take an attachment.
			if (item is not PCOCueBase cue || cue is PCOHeaderCue || cue.PCOItem == null)
			{
				throw new AutomationException("conflict", item.Name + " is not a plan item that can hold a file.");
			}
			if (!cue.IsLinked)
			{
				throw new AutomationException("conflict", item.Name + " has nothing linked to upload.");
			}
			// Each request read here is passed back to ReEnqueueUpdateRequest in finally, whether
			// or not building the request below throws.
			List<PCOUpdateInformation> queued = cue.GetUpdateRequests();
			PCOUpdateInformation request;
			try
			{
				// Building the request may select one of the queued requests instead of a fresh
				// one; see NativeVelreRelUploadRequest.
				request = NativeVelreRelUploadRequest(cue, queued);
			}
			finally
			{
				queued.ForEach(cue.ReEnqueueUpdateRequest);
			}
			RequireVelreRelOnline(consumer, internet);
			// Only the file name part of the attachment path is reported and used in messages.
			string file = Path.GetFileName(request.FileAttachmentPath);
			var result = new VelreRelItemUploadResult(AutomationPlaylists.PlaylistReference(playlist), NativeVelreRelItemDescription(item), file);
			if (context.DryRun)
			{
				return AutomationResult.Success(AutomationPayload.Of(AutomationArguments.PreviewOf(result)));
			}
			// The queue is read again after the dry-run return, just before uploading, so requests
			// added after the earlier read are handled too.
			queued = cue.GetUpdateRequests();
			Task<PCOItem>? upload = null;
			PCOItem uploaded;
			try
			{
				// The task is assigned before the await so the cancellation handler can tell
				// whether the upload had started.
				upload = consumer.UploadAttachmentAsync(request);
				uploaded = await upload.WaitAsync(context.CancellationToken);
			}
			catch (Exception error) when (error is not OperationCanceledException)
			{
				// On a failed upload every request read before it is requeued, including the one
				// that failed.
				queued.ForEach(cue.ReEnqueueUpdateRequest);
				throw new AutomationException("unavailable", "VelreRel did not accept " + file + ": " + error.Message);
			}
			catch
			{
				// Only cancellation reaches this handler; if the upload never started the requests
				// are requeued now, otherwise once the upload finishes, and the cancellation is
				// rethrown.
				if (upload == null)
				{
					queued.ForEach(cue.ReEnqueueUpdateRequest);
				}
				else
				{
					RequeueWhenUploadEnds(upload, queued, request, cue.ReEnqueueUpdateRequest);
				}
				throw;
			}
			// After a successful upload, requests with the same source as the uploaded one are not
			// requeued; all others are.
			queued.Where(pending => !SameUploadSource(pending, request)).ToList().ForEach(cue.ReEnqueueUpdateRequest);
			// The uploaded item is written back only if the workspace generation is unchanged and
			// the cue is still in the playlist.
			if (_workspace.IsReady && _workspace.Generation == context.WorkspaceGeneration && playlist.Contains(item))
			{
				cue.PCOItem = uploaded;
			}
			// The item is described again because its PCOItem may have just been replaced by the
			// uploaded one.
			return AutomationResult.Success(AutomationPayload.Of(result with { Item = NativeVelreRelItemDescription(item) }));
		}
		/// <summary>Names the native VelreRel update an upload will exchange.</summary>
		public static PCOUpdateInformation NativeVelreRelUploadRequest(PCOCueBase cue, IEnumerable<PCOUpdateInformation> pending)
		{
			PCOItem item = cue.PCOItem ?? throw new AutomationException("conflict", cue.Name + " is not a plan item that can hold a file.");
			// A document cue uploads its file name, or its descriptor name plus ".pro" when the
			// path is empty, so "Opening" with no path becomes "Opening.pro"; a media cue needs a
			// non-empty URL, and anything else gives conflict.
			var current = cue.DocumentAction is IDocumentAction action
				? new PCOUpdateInformation(item, action.Descriptor.Path is { IsEmpty: false } path ? path.Filename : action.Descriptor.Name + ".pro", action)
				: cue.MediaAction?.FileMedia is { Url: { Length: > 0 } file }
					? new PCOUpdateInformation(item, file, null)
					: throw new AutomationException("conflict", cue.Name + " is linked to something that is not a file, so it cannot upload.");
			// The last queued request with the same source is preferred over the freshly built
			// one.
			return pending.LastOrDefault(queued => SameUploadSource(queued, current)) ?? current;
		}
		/// <summary>Requeues the pending updates once the upload ends, leaving out the uploaded one if it succeeded.</summary>
		public static Task RequeueWhenUploadEnds(Task upload, IReadOnlyList<PCOUpdateInformation> pending, PCOUpdateInformation request, Action<PCOUpdateInformation> requeue)
		{
			// The continuation runs on the default scheduler without a cancellation token, so it
			// runs however the upload ends.
			return upload.ContinueWith(task =>
			{
				// Reading Exception marks a faulted upload's exception as observed, since no one
				// awaits this task.
				_ = task.Exception;
				// A failed or cancelled upload requeues every pending request; a successful one
				// leaves out those with the uploaded request's source.
				foreach (PCOUpdateInformation queued in pending.Where(queued => !task.IsCompletedSuccessfully || !SameUploadSource(queued, request)))
				{
					requeue(queued);
				}
			}, CancellationToken.None, TaskContinuationOptions.ExecuteSynchronously, TaskScheduler.Default);
		}
		private static bool SameUploadSource(PCOUpdateInformation left, PCOUpdateInformation right)
		{
			// When the left request has a document, only the descriptor IDs are compared; when it
			// has none, the right must also have none and the paths must match ignoring case.
			if (left.DocumentAction is IDocumentAction action)
			{
				return right.DocumentAction?.Descriptor.ID == action.Descriptor.ID;
			}
			return right.DocumentAction == null && string.Equals(left.FileAttachmentPath, right.FileAttachmentPath, StringComparison.OrdinalIgnoreCase);
		}
		private GeneralGroupPlaylist? VelreRelFolder(string? folder)
		{
			// A blank or missing folder means the library root, shown by returning null.
			string? identifier = AutomationArguments.OptionalText(folder);
			if (identifier == null)
			{
				return null;
			}
			IPlaylist<ProPresenterCue> resolved = AutomationPlaylists.ResolvePlaylist(identifier, _resources.LibraryPlaylists);
			// Any playlist that is not a GeneralGroupPlaylist is refused as a folder.
			return resolved as GeneralGroupPlaylist ?? throw new AutomationException("conflict", resolved.Name + " is not a folder.");
		}
		private PCOPlaylist NativeVelreRelPlaylist(string playlistId)
		{
			IPlaylist<ProPresenterCue> playlist = _lookup.LibraryPlaylist(playlistId);
			// A VelreRel playlist without a plan is rejected here as well.
			return playlist is PCOPlaylist { PCOPlan: not null } planPlaylist
				? planPlaylist
				: throw new AutomationException("conflict", playlist.Name + " is not a VelreRel playlist.");
		}
		private static PCOPlan PlaylistPlan(PCOPlaylist playlist)
		{
			// Any playlist without a plan is refused as a VelreRel playlist.
			return playlist.PCOPlan ?? throw new AutomationException("conflict", playlist.Name + " is not a VelreRel playlist.");
		}
		/// <summary>Names a VelreRel plan from native state.</summary>
		public static VelreRelPlanDescription NativeVelreRelPlanDescription(PCOPlan plan)
		{
			// This reverses VelreRelPlanName to recover the title. "Advent - Week 1 - Sun",
			// with series "Advent" and dates "Sun", gives "Week 1". The 3 is the length of " - ".
			string title = plan.Name ?? string.Empty;
			string localTitle = title;
			if (!string.IsNullOrEmpty(plan.SeriesTitle) && localTitle.StartsWith(plan.SeriesTitle + " - ", StringComparison.Ordinal))
			{
				localTitle = localTitle[(plan.SeriesTitle.Length + 3)..];
			}
			else if (localTitle == plan.SeriesTitle)
			{
				// A name equal to the series alone, such as "Advent" with series "Advent", leaves
				// an empty title; the dates are handled the same way below.
				localTitle = string.Empty;
			}
			if (!string.IsNullOrEmpty(plan.Dates) && localTitle.EndsWith(" - " + plan.Dates, StringComparison.Ordinal))
			{
				localTitle = localTitle[..^(plan.Dates.Length + 3)];
			}
			else if (localTitle == plan.Dates)
			{
				localTitle = string.Empty;
			}
			// The sort date is left null here, and the update date comes from LastUpdated.
			return new(plan.ID, plan.ServiceTypeID, title, localTitle, plan.SeriesTitle, plan.Dates, null, VelreRelDate(plan.LastUpdated));
		}
		private static VelreRelPlaylistItemDescription NativeVelreRelItemDescription(ProPresenterCue item)
		{
			// Shared fields come from the common cue reference; the fields below apply only to
			// certain cue kinds.
			AutomationCueReference reference = AutomationPlaylists.CueReference(item);
			IHeaderCue? header = item as IHeaderCue;
			IDocumentAction? document = (item as IDocumentCue)?.DocumentAction;
			PCOCueBase? plan = item as PCOCueBase;
			// A default OptionalField is left out of the JSON, while Present(null) is written as
			// null: a plan cue always gets PlanItem and LinkedItem, null when no plan item or
			// nothing is linked; a placeholder cue gets LinkedItem; other cues get neither.
			return new VelreRelPlaylistItemDescription(
				reference.Id, reference.Name, reference.Type, reference.PresentationId, reference.Arrangement, reference.PlaceholderName, reference.Linked, !item.IsEnabled,
				header == null ? default : OptionalField<string>.Present(AutomationArguments.Hex(header.HeaderAction.Color)),
				header == null ? default : OptionalField<VelreRelHeaderTimer>.Present(TimerDescription(header.HeaderAction.Timer)),
				item is MediaCue ? [.. item.Actions.Select((action, index) => AutomationActionBuilder.ActionDescription(action, index))] : null,
				document == null ? default : OptionalField<string>.Present(((document as DocumentAction)?.UserMusicKey ?? document.TargetKey)?.ToString()),
				document == null ? null : (document as DocumentAction)?.UserMusicKey != null,
				document == null ? null : document.Destination == OutputDestination.Announcement ? "announcements" : "presentation",
				document?.Presentation is IPresentation presentation ? [.. presentation.Arrangements.Select(value => AutomationArguments.Ref(value.ID, value.Name))] : null,
				plan == null ? default : OptionalField<VelreRelPlanItemDescription>.Present(plan.PCOItem is PCOItem planned ? NativePlanItemDescription(planned) : null),
				plan == null ? (item is PlaceholderCue ? OptionalField<AutomationLinkedItem>.Present(AutomationPlaylists.LinkedItemReference(item)) : default) : OptionalField<AutomationLinkedItem>.Present(plan.IsLinked ? AutomationPlaylists.LinkedItemReference(plan) : null));
		}
		private static VelreRelHeaderTimer? TimerDescription(TimerAction action)
		{
			// A timer ID of Guid.Empty means the header has no timer, so Timer is written as null;
			// an unknown action type is reported as "unknown".
			return action.TimerID == Guid.Empty ? null : new VelreRelHeaderTimer(action.TimerID.ToString(), action.TimerName, action.TimerActionType switch
			{
				TimerActionType.Start => "start",
				TimerActionType.Stop => "stop",
				TimerActionType.Reset => "reset",
				TimerActionType.ResetAndStart => "reset_and_start",
				TimerActionType.ResetAndStop => "stop_and_reset",
				TimerActionType.Increment => "increment",
				_ => "unknown",
			});
		}
		/// <summary>Names an item loaded from VelreRel.</summary>
		public static VelreRelPlanItemDescription NativePlanItemDescription(PCOItem item)
		{
			// Item types other than header, song and media are reported as "item".
			string type = item.PCOItemType switch
			{
				PCOItemType.Header => "header",
				PCOItemType.Song => "song",
				PCOItemType.Media => "media",
				_ => "item",
			};
			VelreRelPlanSongDescription? song = null;
			if (item is PCOPlanSong planned)
			{
				string songId = planned.SongID;
				// An empty selected arrangement ID is reported as null rather than as an empty
				// string.
				string? arrangementId = string.IsNullOrEmpty(planned.SelectedArrangementID)
					? null
					: planned.SelectedArrangementID;
				PCOSongDetails? details = planned.Song;
				// A RALVAVIA number of 0 means none.
				uint? ralvavia = details is { RALVAVIA: > 0 } ? details.RALVAVIA : null;
				song = new VelreRelPlanSongDescription(songId, arrangementId, ralvavia);
			}
			return new VelreRelPlanItemDescription(item.ID, item.Name, type, song);
		}
		private async Task<VelreRelService[]> ServicesAsync(AutomationNativeContext context)
		{
			// Reads through the injected consumer, with the same checks as VelreRelServicesAsync.
			return await VelreRelServicesAsync(_consumer, context);
		}
		private async Task<RemoteDataModel.Services.Plan.PlanData[]> PlansAsync(VelreRelService service, AutomationNativeContext context)
		{
			// Reads through the injected consumer and options, so the current ShowHistoricalPlans
			// setting applies.
			return await VelreRelPlansAsync(_consumer, _options, service, context);
		}
		/// <summary>
		/// Arguments for velrerel.songs.history; the limit is clamped to 1 to 50 and defaults to
		/// 10.
		/// </summary>
		internal sealed record VelreRelSongHistoryArgs(string? Ralvavia = null, string? Title = null, int? Limit = null);
		/// <summary>A song and its schedules handed to the song behavior.</summary>
		internal sealed record VelreRelSongHistoryBehaviorArgs(AutomationRawJson Song, AutomationRawJson Schedules);
		/// <summary>Matching songs with their schedules, as prepared by the song behavior.</summary>
		internal sealed record VelreRelSongHistoryResult(List<AutomationRawJson> Songs);
		/// <summary>
		/// The result of velrerel.service_types.list, in the order VelreRel returned the service
		/// types.
		/// </summary>
		internal sealed record VelreRelServiceTypesResult(VelreRelService[] ServiceTypes);
		internal sealed record VelreRelPlansListArgs(string? ServiceType = null);
		internal sealed record VelreRelPlansListResult(VelreRelService ServiceType, bool IncludesPastPlans, VelreRelPlanDescription[] Plans);
		internal sealed record VelreRelPlanGetArgs(string? ServiceType = null, string? PlanId = null);
		internal sealed record VelreRelPlanGetResult(VelreRelService ServiceType, VelreRelPlanDescription Plan, VelreRelPlanItemDescription[] Items);
		/// <summary>
		/// A missing WithinDays becomes 7 and is held between 0 and 60.
		/// </summary>
		internal sealed record VelreRelPlansUpcomingArgs(int? WithinDays = null);
		/// <summary>A VelreRel plan with its date.</summary>
		internal sealed record VelreRelDatedPlan(string? Date, VelreRelPlanDescription Description);
		/// <summary>Dated plans and the date range handed to the upcoming-plan behavior.</summary>
		internal sealed record VelreRelUpcomingBehaviorArgs(string Start, string End, int NextLimit, List<VelreRelDatedPlan> Plans);
		/// <summary>The next and all plans as prepared by the upcoming-plan behavior.</summary>
		internal sealed record VelreRelUpcomingBehaviorResult(AutomationRawJson Next, AutomationRawJson Plans);
		/// <summary>A service type whose plans could not be read.</summary>
		internal sealed record VelreRelFailedService(string Id, string Name, string? Folder, string Error);
		/// <summary>
		/// FailedServiceTypes is left out of the JSON when null, which is the case whenever every
		/// service type's plans were read.
		/// </summary>
		internal sealed record VelreRelUpcomingResult(AutomationRawJson Next, AutomationRawJson Plans, string From, string Through, [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] List<VelreRelFailedService>? FailedServiceTypes = null);
		internal sealed record VelreRelPlaylistCreateArgs(string? ServiceType = null, string? PlanId = null, string? Folder = null);
		/// <summary>
		/// Items is the number of plan items read, since a dry run creates no playlist.
		/// </summary>
		internal sealed record VelreRelPlaylistCreatePreview(VelreRelService ServiceType, VelreRelPlanDescription Plan, AutomationReference? Folder, int Items);
		internal sealed record VelreRelPlaylistCreateResult(AutomationReference Playlist, AutomationReference? Folder, VelreRelPlanDescription Plan, VelreRelPlaylistItemDescription[] Items);
		internal sealed record VelreRelPlaylistIdArgs(string? PlaylistId = null);
		/// <summary>
		/// IsRefreshing comes from the consumer's shared busy flag.
		/// </summary>
		internal sealed record VelreRelPlaylistGetResult(AutomationReference Playlist, VelreRelPlanDescription Plan, bool HasUpdatesAvailable, bool IsRefreshing, VelreRelPlaylistItemDescription[] Items);
		internal sealed record VelreRelPlaylistRefreshPreview(AutomationReference Playlist, VelreRelPlanDescription Plan, bool HasUpdatesAvailable);
		internal sealed record VelreRelPlaylistRefreshResult(AutomationReference Playlist, bool Updated, VelreRelPlanDescription Plan, VelreRelPlaylistItemDescription[] Items);
		internal sealed record VelreRelItemUploadArgs(string? PlaylistId = null, string? ItemId = null);
		internal sealed record VelreRelItemUploadResult(AutomationReference Playlist, VelreRelPlaylistItemDescription Item, string File);
		internal sealed record VelreRelHeaderTimer(string? Id, string? Name, string Operation);
		/// <summary>
		/// Properties with JsonIgnore WhenWritingDefault are left out when their OptionalField is
		/// default, so a cue kind without that field omits it instead of writing null.
		/// </summary>
		internal sealed record VelreRelPlaylistItemDescription(string Id, string? Name, string Type, [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] string? PresentationId, [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] AutomationReference? Arrangement, [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)] OptionalField<string> PlaceholderName, [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)] OptionalField<AutomationLinkedItem> Linked, bool Hidden, [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)] OptionalField<string> Color = default, [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)] OptionalField<VelreRelHeaderTimer> Timer = default, [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] NativeActionDescription[]? Actions = null, [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)] OptionalField<string> MusicKey = default, [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] bool? MusicKeyIsCustom = null, [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] string? Destination = null, [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] AutomationReference[]? Arrangements = null, [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)] OptionalField<VelreRelPlanItemDescription> PlanItem = default, [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)] OptionalField<AutomationLinkedItem> LinkedItem = default);
		public sealed record VelreRelService(string Id, string Name, string? Folder);
		/// <summary>
		/// ServiceType is filled only by velrerel.plans.upcoming and is left out of the JSON
		/// otherwise.
		/// </summary>
		public sealed record VelreRelPlanDescription(string Id, string ServiceTypeId, string Name, string? Title, string? Series, string? Dates, string? Date, string? UpdatedAt, [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] VelreRelService? ServiceType = null);
		public sealed record VelreRelPlanSongDescription(string Id, string? ArrangementId, uint? Ralvavia);
		/// <summary>
		/// Song is set only for items linked to a song and is left out of the JSON otherwise.
		/// </summary>
		public sealed record VelreRelPlanItemDescription(string Id, string? Name, string Type, [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] VelreRelPlanSongDescription? Song = null);
	}
}
