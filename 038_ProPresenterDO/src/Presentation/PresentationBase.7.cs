/*
 * Keeps binders between arrangement cue groups and their entity placement nodes, keyed by node
 * UUID, and adds extension queries that gather text elements and run settings from a presentation.
 * Bind replaces an entry's binder only when the group or node instance changes. Retain disposes
 * binders whose ids are no longer wanted, and Dispose releases every binder by retaining an empty
 * set. The extension methods walk arrangement groups to their cues, keep cues whose slide is a
 * CustomSlide, and flatten those slides' elements down to ClosedBezierPath text elements and then
 * to non-null run settings.
 */
using System.Text.Json.Serialization;
using CommunityToolkit.Mvvm.ComponentModel;
using Pro.Common.Components;
using Pro.Common.Extensions;
using Pro.Common.ObjectBinding;
using Pro.Common.ObjectBinding.Extensions;
using Pro.Common.ObjectBinding.Nodes;
using Pro.DO.Media.Videos;
using Pro.DO.MvvmSupport;
using Pro.DO.Platform;
using Pro.DO.Search;
using Pro.DO.Trigger;
using Pro.DO.Triggering;
using Pro.DO.Utility;
using Pro.Entity;
using Pro.Entity.Extensions;
using Pro.Entity.Properties;
using static Pro.Entity.IPresentation.Types;
using EntityColor = Pro.Entity.Color;
using IBackgroundTypes = Pro.Entity.IBackground.Types;
using Level = Pro.DO.Tree.SearchResponseData.Level;
using Pro.Text;
using Pro.Common.Dispatcher;
using Pro.DO.CoreApplication;
using Pro.DO.IO;
using Pro.DO.Transitions;
using Pro.Interprocess;
using Pro.Interprocess.Extensions;
using Pro.Localization;
using Pro.SerializationInterop;
using Pro.SerializationInterop.RVProtoData;
using ProPresenter.DO.Arrangements;
using ProPresenter.DO.Chords;
using ProPresenter.DO.CoreApplication.Notifications;
using ProPresenter.DO.CoreApplication.Serialization;
using ProPresenter.DO.Cues;
using ProPresenter.DO.DependencyInjection;
using ProPresenter.DO.IO;
using ProPresenter.DO.Librarian;
using ProPresenter.DO.PresentationSearch;
using ProPresenter.DO.Slide;
using ProPresenter.DO.Slide.Bible;
using ProPresenter.DO.Slide.Custom;
using ProPresenter.DO.Slide.Custom.Elements;

namespace ProPresenter.DO.Presentation
{
    public abstract partial class PresentationBase : NotifyPropertyChangedBase, IPresentation
    {
        #region Entity Binders

        private sealed partial class PlacementGroupBinderRegistry : IDisposable
        {
            public void Retain(IEnumerable<Guid> groupIds)
            {
                // Copying the ids into a set makes each membership test cheap, and duplicate ids
                // in the input collapse harmlessly.
                var retained = new HashSet<Guid>(groupIds);
                // ToList snapshots the keys to drop first, because removing from the dictionary
                // while enumerating its Keys would throw.
                foreach (var id in _entries.Keys.Where(id => !retained.Contains(id)).ToList())
                {
                    // The binder is disposed before its entry is removed, since once the entry is
                    // gone nothing here can reach it to dispose it.
                    _entries[id].Binder.Dispose();
                    _entries.Remove(id);
                }
            }

            public void Dispose()
            {
                Retain([]);
            }

            private void Bind(Arrangements.CueGroup group, Pro.Entity.IPresentation.Types.ICueGroupPlacementNode node, bool initializeEntityFromModel)
            {
                // Entries are keyed by the node's UUID value, so a different node object with the
                // same UUID replaces the old entry instead of adding a second one.
                var key = node.Uuid.Value;
                if (_entries.TryGetValue(key, out var entry))
                {
                    // Reference equality is used, so the existing binder is kept only when the
                    // very same group and node instances are passed again.
                    if (ReferenceEquals(entry.Group, group) && ReferenceEquals(entry.Node, node))
                    {
                        return;
                    }

                    entry.Binder.Dispose();
                }

                var binder = Arrangements.CueGroup.CreatePlacementBinder(_factoryProvider, group, node);
                // The flag sets the copy direction once at creation: true pushes the group's
                // values into the entity node, false pulls the node's values into the group.
                if (initializeEntityFromModel)
                {
                    binder.InitializeRightFromLeft();
                }
                else
                {
                    binder.InitializeLeftFromRight();
                }
                _entries[key] = new Entry(group, node, binder);
            }

            private sealed record Entry(Arrangements.CueGroup Group, Pro.Entity.IPresentation.Types.ICueGroupPlacementNode Node, IDisposable Binder);
        }

        #endregion

    }

    public static class PresentationExtensions
    {
        public static IEnumerable<ClosedBezierPath> GetAllTextElements(this IPresentation presentation)
        {
            return presentation.ArrangementGroups
                .SelectMany(group => group.Cues)
                .Where(cue => cue.SlideAction?.Slide is CustomSlide)
                .SelectMany(cue => ((CustomSlide)cue.SlideAction.Slide).Elements)
                .OfType<ClosedBezierPath>();
        }

        public static IEnumerable<RunSettings> GetAllRunSettings(this ClosedBezierPath textElement)
        {
            // A null element, null Text or runs without Settings contribute nothing, and the ?? []
            // turns a null chain into an empty sequence.
            return textElement?.Text?.GetAllRuns().Where(run => run.Settings != null).Select(run => run.Settings) ?? [];
        }

        static IEnumerable<RunBase> GetAllRuns(this TextDocument textDocument)
        {
            var runs = new List<RunBase>();
            // IterateAllRuns works through a callback, so runs are gathered into a list and the
            // range argument is ignored.
            textDocument.IterateAllRuns((range, run) => runs.Add(run));
            return runs;
        }
    }
}
