/*
 * Action that stores a social media play mode and a play duration, and converts both to and from
 * the protobuf Action message. Both properties go through SetValue with OnDataModified, so
 * assigning either one triggers the change handling. Serialize adds a SocialMedia part that holds
 * the mapped mode and the duration in seconds, and Deserialize reads that part back through the
 * properties. The two private mappers translate between the two-member local enum and the protobuf
 * enum, and throw NotSupportedException for any other value. The scrim source members return fixed
 * values.
 */
using Pro.SerializationInterop.RVProtoData;
using Action = Pro.SerializationInterop.RVProtoData.Action;
using Pro.Common.Time;
using Pro.DO.Triggering;
using Pro.Localization;
using ProPresenter.DO.Localization;

namespace ProPresenter.DO.Actions
{
    // Represents an 'action' which can be triggered by the media clock
    public class SocialMediaAction : ActionBase, IScrimSource
    {
        /// <summary>
        /// Backing field for SocialMediaActionType; Clone sets it directly, so copying does not run
        /// the setter or OnDataModified.
        /// </summary>
        private SocialMediaActionType _sociaMediaActionType;
        private TimeSlice _playDuration;

        public override ActionType ActionType => ActionType.Media;

        // Scrim Source Interface
        public ScrimPosition Position => ScrimPosition.TopLeft;
        /// <summary>
        /// Constant scrim source answers: not editable, no list panel handling, a label display and
        /// no list view.
        /// </summary>
        public bool IsEditable => false;
        public bool HandleListPanelView => false; 
        public DisplayMode DisplayMode => DisplayMode.Label;
        public ListViewType ListViewType => ListViewType.None;

        public SocialMediaActionType SocialMediaActionType
        {
            get { return _sociaMediaActionType; }
            set { SetValue(nameof(SocialMediaActionType), ref _sociaMediaActionType, value, OnDataModified); }
        }
        public TimeSlice PlayDuration
        {
            get { return _playDuration; }
            set
            {
                SetValue(nameof(PlayDuration), ref _playDuration, value, OnDataModified);
            }
        }

        public SocialMediaAction()
        {
            // The mode is left at its default, LengthOfGotoNextTimer, which is the first enum
            // member.
            _playDuration = TimeSlice.Zero;
            this.Name = (string)ProPresenter.DO.Localization.LocaleStrings.SlideContextMenu.CUETYPE_SOCIALMEDIA;
        }

        public override ActionBase Clone()
        {
            return CopyProperties(new SocialMediaAction()
            {
                _sociaMediaActionType = _sociaMediaActionType,

                _playDuration = _playDuration
            });
        }

        public override Action Serialize()
        {
            var protoAction = base.Serialize();

            // Duration is written as total seconds, so a TimeSlice of 90 seconds becomes 90.
            protoAction.SocialMedia = new Action.Types.SocialMediaType()
            {
                ActionType = ToProtoSocialMediaActionType(),
                Duration = PlayDuration.TotalSeconds
            };

            return protoAction;
        }

        public override void Deserialize(Action data, Pro.DO.Application.ApplicationData applicationData)
        {
            base.Deserialize(data, applicationData);

            // An unknown proto mode throws here, before PlayDuration is assigned.
            SocialMediaActionType = ToSocialMediaActionType(data.SocialMedia.ActionType);
            PlayDuration = TimeSlice.FromSeconds(data.SocialMedia.Duration);
        }

        private Action.Types.SocialMediaType.Types.SocialMediaAction ToProtoSocialMediaActionType()
        {
            // Exact inverse of ToSocialMediaActionType, so a serialize and deserialize round trip
            // keeps the mode.
            switch (_sociaMediaActionType)
            {
                case SocialMediaActionType.LengthOfGotoNextTimer:
                    return Action.Types.SocialMediaType.Types.SocialMediaAction.PlayDuration;
                case SocialMediaActionType.SpecifiedTime:
                    return Action.Types.SocialMediaType.Types.SocialMediaAction.PlaySpecifiedTime;
                default:
                    // Reached for a value outside both members, such as an integer cast to the
                    // enum, and Serialize then fails.
                    throw new System.NotSupportedException();
            }
        }

        private SocialMediaActionType ToSocialMediaActionType(Action.Types.SocialMediaType.Types.SocialMediaAction protoSocialMediaActionType)
        {
            switch (protoSocialMediaActionType)
            {
                case Action.Types.SocialMediaType.Types.SocialMediaAction.PlayDuration:
                    return SocialMediaActionType.LengthOfGotoNextTimer;
                case Action.Types.SocialMediaType.Types.SocialMediaAction.PlaySpecifiedTime:
                    return SocialMediaActionType.SpecifiedTime;
                default:
                    throw new System.NotSupportedException();
            }
        }
    }

    // Defines various actions available for Social Media action
    public enum SocialMediaActionType
    {
        [ContentTag("PLAYLENGTHOFGTNT")]
        LengthOfGotoNextTimer,
        [ContentTag("PLAYSPECIFICTIME")]
        SpecifiedTime,
    }
}
