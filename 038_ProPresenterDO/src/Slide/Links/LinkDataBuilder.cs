/*
 * Fills one LinkData step by step through chained With methods and returns it from Finalize. Each
 * method applies its assignment to the shared instance at once through AppendExpression, so a
 * later call overwrites an earlier one for the same property. Finalize hands back that same
 * instance, so builder calls made afterwards still change the returned object.
 */
using System;
using System.Windows.Media.Imaging;
using Pro.Common.Time;
using ProPresenter.DO.Chords;

namespace ProPresenter.DO.Slide.Links
{
    public class LinkDataBuilder
    {
        #region Fields

        private readonly LinkData _linkData;
        #endregion

        #region .ctor

        public LinkDataBuilder()
        {
            _linkData = new LinkData();
        }
        #endregion

        #region Builder Methods

        public LinkDataBuilder WithCurrentSlide(SlideBase slide)
        {
            return AppendExpression(l => l.CurrentSlide = slide);
        }

        public LinkDataBuilder WithNextSlide(SlideBase slide)
        {
            return AppendExpression(l => l.NextSlide = slide);
        }

        /// <summary>
        /// Always replaces CountdownInfo with a new object before filling the source's slot, so a
        /// second video countdown or an earlier audio countdown is discarded. Any other source
        /// leaves an empty CountdownInfo.
        /// </summary>
        public LinkDataBuilder WithVideoCountdown(SourceType source, TimeSlice time)
        {
            _linkData.CountdownInfo = new CountdownInfo();
            var countdownData = new CountdownData(time);
            switch (source)
            {
                case SourceType.Presentation:
                    return AppendExpression(l => l.CountdownInfo.Presentation = countdownData);
                case SourceType.Announcement:
                    return AppendExpression(l => l.CountdownInfo.Announcement = countdownData);
            }

            return this;
        }

        /// <summary>
        /// Also replaces CountdownInfo entirely, dropping any video countdown set before; a later
        /// WithVideoCountdown drops this audio value in turn.
        /// </summary>
        public LinkDataBuilder WithAudioCountdown(TimeSlice time)
        {
            return AppendExpression(l => l.CountdownInfo = new CountdownInfo()
            {
                Audio = new CountdownData(time)
            });
        }

        public LinkDataBuilder WithStageMessage(string message)
        {
            return AppendExpression(l => l.StageMessage = message);
        }

        public LinkDataBuilder WithPCOLiveBitmap(BitmapSource bitmap)
        {
            return AppendExpression(l => l.PCOLiveBitmap = bitmap);
        }

        public LinkDataBuilder WithGroupInformation(ISlideGroupInformation groupInformation)
        {
            return AppendExpression(l => l.GroupInformation = groupInformation);
        }

        public LinkDataBuilder WithPlaylistItemInfo(IPlaylistItemInfo playlistItemInfo)
        {
            return AppendExpression(l => l.PlaylistItemInfo = playlistItemInfo);
        }

        public LinkDataBuilder WithArrangementInformation(IArrangementInformation arrangementInformation)
        {
            return AppendExpression(l => l.ArrangementInformation = arrangementInformation);
        }

        public LinkDataBuilder WithPresentationInfo(IPresentationInfo presentationInfo)
        {
            return AppendExpression(l => l.PresentationInfo = presentationInfo);
        }

        public LinkDataBuilder WithSlideLabelInfo(ISlideLabelInfo slideLabelInfo)
        {
            return AppendExpression(l => l.SlideLabelInfo = slideLabelInfo);
        }

        /// <summary>
        /// Returns the builder's own instance, not a copy.
        /// </summary>
        public LinkData Finalize()
        {
            return _linkData;
        }

        /// <summary>
        /// Runs the assignment at once rather than storing it, then returns this for chaining.
        /// </summary>
        private LinkDataBuilder AppendExpression(Action<LinkData> expression)
        {
            expression(_linkData);
            return this;
        }
        #endregion
    }
}
