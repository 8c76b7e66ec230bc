namespace Pro.Entity;

// Each case class of these unions implements its own case interface, beside the union interface
// its state file names.
partial interface IAction
{
    partial class Types
    {
        partial interface IActionTypeData
        {
            partial class AudienceLook : IAudienceLook
            {
            }
            partial class AudioInput : IAudioInput
            {
            }
            partial class Capture : ICapture
            {
            }
            partial class Clear : IClear
            {
            }
            partial class ClearGroup : IClearGroup
            {
            }
            partial class Communication : ICommunication
            {
            }
            partial class ExternalPresentation : IExternalPresentation
            {
            }
            partial class Macro : IMacro
            {
            }
            partial class Media : IMedia
            {
            }
            partial class Message : IMessage
            {
            }
            partial class PlaylistItem : IPlaylistItem
            {
            }
            partial class PresentationDocument : IPresentationDocument
            {
            }
            partial class Prop : IProp
            {
            }
            partial class Slide : ISlide
            {
            }
            partial class SlideDestination : ISlideDestination
            {
            }
            partial class Stage : IStage
            {
            }
            partial class Timer : ITimer
            {
            }
        }
    }
}

partial interface IAction
{
    partial class Types
    {
        partial interface ICaptureType
        {
            partial class Types
            {
                partial interface ICaptureAction
                {
                    partial class Start : IStart
                    {
                    }
                    partial class Stop : IStop
                    {
                    }
                }
            }
        }
    }
}

partial interface IAction
{
    partial class Types
    {
        partial interface ICommunicationType
        {
            partial class Types
            {
                partial interface ICommandTypeData
                {
                    partial class MidiCommand : IMidiCommand
                    {
                    }
                }
            }
        }
    }
}

partial interface IAction
{
    partial class Types
    {
        partial interface IMediaType
        {
            partial class Types
            {
                partial interface IMediaType
                {
                    partial class Audio : IAudio
                    {
                    }
                }
            }
        }
    }
}

partial interface IAction
{
    partial class Types
    {
        partial interface IPropType
        {
            partial class Types
            {
                partial interface ITriggerType
                {
                    partial class Clear : IClear
                    {
                    }
                    partial class Trigger : ITrigger
                    {
                    }
                }
            }
        }
    }
}

partial interface IAction
{
    partial class Types
    {
        partial interface ISlideType
        {
            partial class Types
            {
                partial interface ISlide
                {
                    partial class Presentation : IPresentation
                    {
                    }
                    partial class Prop : IProp
                    {
                    }
                }
            }
        }
    }
}
