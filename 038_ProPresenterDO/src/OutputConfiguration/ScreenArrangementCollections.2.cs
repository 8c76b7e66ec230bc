/*
 * Keeps two ordered lists of screen arrangement models, audience and stage, in two-way sync with
 * one merged collection of screen entities. CreateBinder wires an object binder that reacts to
 * changes on either side. Model changes rebuild the entity list from the audience models followed
 * by the stage models. Entity changes, including an item's screen type or arrangement, are
 * deduplicated by UUID and split back into the two model lists. Each newly created counterpart is
 * bound to its source, and the binder is registered as a linked disposable so it is disposed with
 * that entity or model.
 */
using Pro.Common.Collections;
using Pro.Common.Dispatcher;
using Pro.Common.ErrorReporting;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.Entity;
using Pro.Entity.Collections;
using Pro.Entity.Merged.Collections;
using Pro.Entity.Merged.Entities;
using Pro.Entity.Merged.Factory;
using static Pro.Entity.IProPresenterScreen.Types;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Linq;

namespace ProPresenter.DO.OutputConfiguration {
	public sealed class ScreenArrangementCollections {
		private readonly IErrorReporter errorReporter;

		public static IReadOnlyObjectBinder<ScreenArrangementCollections, IMergedCollection<IMergedScreen>> CreateBinder(IUiScheduler scheduler,
		                                                                                                                 IEntityFactory entityFactory,
		                                                                                                                 IMergedEntityFactory mergedEntityFactory,
		                                                                                                                 IErrorReporter errorReporter,
		                                                                                                                 ScreenArrangementCollectionBase audienceArrangementScreens,
		                                                                                                                 ScreenArrangementCollectionBase stageArrangementScreens,
		                                                                                                                 IScreenArrangementFactory screenArrangementFactory,
		                                                                                                                 IMergedCollection<IMergedScreen> mergedScreens) {
			var binder = new ObjectBinder<ScreenArrangementCollections, IMergedCollection<IMergedScreen>>(new(audienceArrangementScreens, stageArrangementScreens, screenArrangementFactory, errorReporter), mergedScreens);
			// On the entity side, Switch drops the previous per-item subscriptions whenever the
			// collection changes, so only current items' ScreenType and Arrangement changes are
			// watched; StartWith covers the items present at subscription time.
			binder.Bind(
				l => Observable.Merge(
					l.Audience.WhenCollectionChanges(),
					l.Stage.WhenCollectionChanges()
				),
				r => Observable.Merge(
					r.WhenCollectionChanges.ToUnit(),
					r.WhenCollectionChanges
					 .StartWith(r.Items)
					 .Select(items => Observable.Merge(
						         items.Select(item => Observable.Merge(
							                      item.ScreenType.WhenValueChanges.ToUnit(),
							                      item.Arrangement.WhenValueChanges.ToUnit()
						                      ))
					         ))
					 .Switch()
				),
				(l, r) => {
					// Audience models come first, so the merged collection ends up holding every
					// audience screen before every stage screen.
					var models = l.Audience.Concat(l.Stage);

					r.SynchronizeFrom(models,
					                  (m, e) => Equal(e, m),
					                  m => {
						                  // The new entity starts from the model's ID and screen
						                  // type, and InitializeRightFromLeft then copies the rest
						                  // of the model's state into it.
						                  IMergedScreen entity = mergedEntityFactory.CreateMergedScreen(m.ID, m.ScreenTargetType.ToEntityScreenType());
						                  var           binder = m.Bind(entityFactory, entity, errorReporter);
						                  binder.InitializeRightFromLeft();
						                  entity.RegisterLinkedDisposable(binder);

						                  return entity;
					                  });
				},
				(r, l) => {
					// DistinctBy keeps the first entity for each UUID, so duplicates never yield a
					// second model with the same ID.
					l.SynchronizeFrom(r.Items.DistinctBy(e => e.Uuid.Value).ToList(),
					                  e => {
						                  // Read from the entity as it arrived, before a model is
						                  // built from it and bound; an entity whose arrangement
						                  // has no screens counts as a first sync.
						                  bool                  isFirstSync = IsFirstSync(e);
						                  ScreenArrangementBase model       = l.Factory.FromEntity(e);
						                  var                   binder      = model.Bind(entityFactory, e, errorReporter);
						                  binder.InitializeLeftFromRight();
						                  if (isFirstSync) {
							                  PhysicalDevice? defaultDevice = null;
							                  // Only the screen with the fixed default audience ID
							                  // is offered an automatic display; every other
							                  // first-synced model gets placeholders.
							                  if (model.ID == DefaultAudienceScreenId) {
								                  defaultDevice = DefaultAudienceDisplay(r.Items, e);
							                  }

							                  if (defaultDevice != null) {
								                  // The chosen device drives the first screen's main
								                  // output, and Full targets the whole device.
								                  model.Screens[0].MainOutput.OutputDevice      = defaultDevice;
								                  model.Screens[0].MainOutput.SubrectTargetMode = SubrectTargetMode.Full;
							                  } else {
								                  model.AssignPlaceholderToUnconfiguredScreens();
							                  }

							                  // Raised once after the automatic device or
							                  // placeholder changes.
							                  model.NotifyScreensChanged();
						                  }

						                  e.RegisterLinkedDisposable(binder);

						                  return model;
					                  },
					                  e => e.ScreenType.Value.ToScreenTargetType(),
					                  Equal);
				},
				null,
				scheduler.Scheduler,
				"");

			return binder;
		}

		private static readonly Guid DefaultAudienceScreenId = new("76DF51A3-11ED-5E71-ABB9-23DDFBD54B09");

		/// <summary>
		/// Ignores the default screen itself, collects the render IDs of displays used by every
		/// other screen, and keeps attached devices that are not Blackmagic cards and not already
		/// used. A free non-primary monitor wins; otherwise the primary monitor is returned only
		/// when no stage screen exists. For example, with only the primary monitor free and a stage
		/// screen present, the result is null.
		/// </summary>
		private static PhysicalDevice? DefaultAudienceDisplay(IEnumerable<IMergedScreen> screens, IMergedScreen defaultScreen) {
			var existingScreens = screens.Where(s => s.Uuid.Value != defaultScreen.Uuid.Value).ToArray();
			var usedDeviceIds = existingScreens.SelectMany(OutputDisplays)
			                                   .Select(d => d.RenderId.Value)
			                                   .ToHashSet();

			var usableDevices = PhysicalDevice.AttachedPhysicalDevices
			                                   .Where(d => d.DeviceType != DeviceType.BlackmagicCard
			                                               && !usedDeviceIds.Contains(d.DeviceID))
			                                   .ToArray();

			var secondaryMonitor = usableDevices.FirstOrDefault(d => !d.IsPrimaryMonitor);
			if (secondaryMonitor != null) {
				return secondaryMonitor;
			}

			bool stageExists = existingScreens.Any(s => s.ScreenType.Value == ScreenType.Stage);
			return stageExists ? null : usableDevices.FirstOrDefault(d => d.IsPrimaryMonitor);
		}

		/// <summary>
		/// Arrangement kinds other than single, combined and edge blend contribute no screens, and
		/// OfType drops screens whose OutputDisplay value is not an IOutputDisplay, such as null.
		/// </summary>
		private static IEnumerable<IOutputDisplay> OutputDisplays(IMergedScreen screen) {
			IEnumerable<IScreen> screens = screen.Arrangement.Value switch {
				IArrangement.IArrangementSingle single => single.Value.Screens.Items,
				IArrangement.IArrangementCombined combined => combined.Value.Screens.Items,
				IArrangement.IArrangementEdgeBlend blend => blend.Value.Screens.Items,
				_ => [],
			};

			return screens.Select(s => s.OutputDisplay.Value).OfType<IOutputDisplay>();
		}

		public ScreenArrangementCollections(ScreenArrangementCollectionBase audience, ScreenArrangementCollectionBase stage, IScreenArrangementFactory factory, IErrorReporter errorReporter) {
			Audience      = audience;
			Stage         = stage;
			Factory       = factory;
			this.errorReporter = errorReporter;
		}

		public ScreenArrangementCollectionBase Audience { get; }
		public ScreenArrangementCollectionBase Stage    { get; }

		public IScreenArrangementFactory Factory { get; }

		/// <summary>
		/// Any arrangement kind not listed, including a null value, is treated as a first sync.
		/// </summary>
		private static bool IsFirstSync(IMergedScreen entity) {
			return entity.Arrangement.Value switch {
				IArrangement.IArrangementSingle single => single.Value.Screens.Items.Count == 0,
				IArrangement.IArrangementCombined combined => combined.Value.Screens.Items.Count == 0,
				IArrangement.IArrangementEdgeBlend blend => blend.Value.Screens.Items.Count == 0,
				_ => true,
			};
		}

		/// <summary>
		/// Walks the source once with one cursor per list, instructionCount for audience and back
		/// for stage, placing each item at its list's cursor by moving an equal model there or
		/// inserting a new one, then trims everything past each cursor. Example: audience [A,B,C]
		/// and audience source items [C,A]: C moves from 2 to 0 giving [C,A,B], A already sits at
		/// 1, then B is removed. Items of any other target type are skipped. Both lists stay in
		/// synchronization mode for the whole pass.
		/// </summary>
		private void SynchronizeFrom<T>(IReadOnlyList<T> source, Func<T, ScreenArrangementBase> createAndBind, Func<T, ScreenTargetType> targetType, Func<T, ScreenArrangementBase, bool> equal) {
			using (Audience.BeginSynchronization())
			using (Stage.BeginSynchronization()) {
				int instructionCount = 0;
				int back             = 0;

				foreach (var item in source) {
					switch (targetType(item)) {
						case ScreenTargetType.Audience:
							// createAndBind runs only when no equal model exists at or after the
							// cursor; the cursor advances whether or not the insert succeeds.
							if (!FindAndMove(item, Audience, instructionCount, equal)
							    && !Audience.TryInsertScreenArrangementWithoutSideEffects(instructionCount,
							                                                              createAndBind(item))) {
								errorReporter.Error("Failed to insert synchronized audience screen arrangement.");
							}

							instructionCount++;
							break;

						case ScreenTargetType.Stage:
							if (!FindAndMove(item, Stage, back, equal)
							    && !Stage.TryInsertScreenArrangementWithoutSideEffects(back,
							                                                           createAndBind(item))) {
								errorReporter.Error("Failed to insert synchronized stage screen arrangement.");
							}

							back++;
							break;
					}
				}

				// Models left past the cursor matched no source item and are removed in one range.
				if (instructionCount < Audience.Count) {
					int removeFrontCount = Audience.Count - instructionCount;
					Audience.RemoveRange(instructionCount, removeFrontCount);
				}

				if (back < Stage.Count) {
					int removeBackCount = Stage.Count - back;
					Stage.RemoveRange(back, removeBackCount);
				}
			}
		}

		/// <summary>
		/// The search starts at startIndex because slots before it already hold matched items; a
		/// match found later is moved up to startIndex.
		/// </summary>
		private static bool FindAndMove<TSource>(TSource source, ScreenArrangementCollectionBase collection, int startIndex, Func<TSource, ScreenArrangementBase, bool> equal) {
			for (int index = startIndex; index < collection.Count; index++) {
				if (equal(source, collection[index])) {
					if (startIndex == index) {
						return true;
					}

					collection.Move(index, startIndex);
					return true;
				}
			}

			return false;
		}

		/// <summary>
		/// A model matches an entity only if ID, target type and arrangement kind all agree, so
		/// changing an entity's arrangement kind inserts a fresh model and the old one is trimmed
		/// at the end.
		/// </summary>
		private static bool Equal(IMergedScreen entity, ScreenArrangementBase model) {
			return model.ID == entity.Uuid.Value &&
			       model.ScreenTargetType == entity.ScreenType.Value.ToScreenTargetType() &&
			       model.ArrangementType == GetArrangementType(entity.Arrangement.Value);
		}

		/// <summary>
		/// Anything other than combined or edge blend, including null, maps to Single.
		/// </summary>
		private static ScreenArrangementType GetArrangementType(IArrangement arrangement) {
			return arrangement switch {
				IArrangement.IArrangementCombined => ScreenArrangementType.Group,
				IArrangement.IArrangementEdgeBlend => ScreenArrangementType.EdgeBlend,
				_ => ScreenArrangementType.Single,
			};
		}
	}
}
