/*
 * Turns media dropped onto a presentation into media action providers and hands them to the media
 * action handler, along with the target slide cue and where the drop landed relative to it.
 * Existing media cues go straight to the handler, while dropped files are also grouped using the
 * labels supplied at construction.
 */
namespace ProPresenter.ViewModels
{
    using System.Collections.Generic;
    using System.IO;
    using DO.Cues;
    using DO.Presentation;
    using Pro.DO.Label;

    internal class PresentationMediaDropOperation
    {
        private readonly IMediaActionHandler _handler;
        private readonly MediaActionProviderFactory _factory;
        private readonly IEnumerable<GroupLabel> _groupLabels;

        public PresentationMediaDropOperation(IMediaActionHandler handler, MediaActionProviderFactory factory, IEnumerable<GroupLabel> groupLabels)
        {
            _handler = handler;
            _factory = factory;
            _groupLabels = groupLabels;
        }

        internal void Execute(IEnumerable<MediaCue> mediaCues, CustomPresentation presentation, SlideCue targetItem, bool droppedBefore, bool droppedOutside)
        {
            _handler.Execute(_factory.Create(mediaCues), presentation, targetItem, droppedOutside, droppedBefore);
        }

        /// <summary>
        /// Unlike cues, files need the presentation and the outside flag to build their providers.
        /// </summary>
        internal void Execute(IEnumerable<FileInfo> files, CustomPresentation presentation, SlideCue targetItem, bool droppedBefore, bool droppedOutside)
        {
            _handler.ExecuteWithGrouping(_factory.Create(files, presentation, droppedOutside), presentation, _groupLabels, targetItem,
                droppedOutside, droppedBefore);
        }
    }
}
