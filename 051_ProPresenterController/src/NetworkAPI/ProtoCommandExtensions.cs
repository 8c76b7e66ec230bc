/*
 * Builds outgoing network API command messages as protobuf objects. Build creates an empty
 * message, hands it to a delegate that calls one of the extension methods, and returns the filled
 * message. For example, Build(c => c.Look(2)) yields a message whose action selects look index 2.
 * Every method except the group-change ones replaces the whole Action, so only the last action
 * call on a message survives. The group-change methods set GroupChange instead and leave Action as
 * it was. Nearly all targets are given by index through IndexOrNameIdentifier; ClearGroup(string)
 * is the one method that targets by name.
 */
using System.Collections.Generic;
using ProPresenter.DO.Messages;
using System.Linq;
using static Pro.SerializationInterop.RVProtoData.NetworkAPI.Types.Action.Types.API_Message.Types;
using static Pro.SerializationInterop.RVProtoData.NetworkAPI.Types;
using static Pro.SerializationInterop.RVProtoData.NetworkAPI.Types.Action.Types;
using static Pro.SerializationInterop.RVProtoData.NetworkAPI.Types.Action.Types.API_Transport.Types;
using static Pro.SerializationInterop.RVProtoData.NetworkAPI.Types.Action.Types.API_Prop.Types;
using static Pro.SerializationInterop.RVProtoData.NetworkAPI.Types.Action.Types.API_Timer.Types;
using static Pro.SerializationInterop.RVProtoData.NetworkAPI.Types.GroupChange.Types;
using ProtoNetworkAPI = Pro.SerializationInterop.RVProtoData.NetworkAPI;

namespace ProPresenter.Controller.NetworkAPI
{
    public static class ProtoCommandExtensions
    {
        /// <summary>
        /// The delegate runs on the new message before it is returned, so the caller gets back
        /// exactly what the delegate set, or an empty message if it set nothing.
        /// </summary>
        public static ProtoNetworkAPI Build(System.Action<ProtoNetworkAPI> action)
        {
            var response = new ProtoNetworkAPI();
            action(response);
            return response;
        }
        /// <summary>
        /// Sets the layer first and then at most one transport action chosen by transportType. The
        /// seconds argument is read only for SkipBackward, SkipForward and GoToEnd; Play and Pause
        /// ignore it.
        /// </summary>
        public static void Transport(this ProtoNetworkAPI command, API_Transport.TransportActionOneofCase transportType, TransportLayer layerType, int seconds = 0)
        {
            command.Action = new ProtoNetworkAPI.Types.Action()
            {
                Transport = new API_Transport()
            };

            // The layer is set before the switch, so it is present even when transportType matches
            // no case.
            command.Action.Transport.Layer = layerType;

            // Each case sets a different member of the transport oneof. Any other value, such as
            // the None case, leaves the transport with only a layer. For example, SkipForward with
            // seconds 10 gives SkipForward { Seconds = 10 }.
            switch (transportType)
            {
                case API_Transport.TransportActionOneofCase.Play:
                    command.Action.Transport.Play = new Play();
                    break;
                case API_Transport.TransportActionOneofCase.Pause:
                    command.Action.Transport.Pause = new Pause();    
                    break;
                case API_Transport.TransportActionOneofCase.SkipBackward:
                    command.Action.Transport.SkipBackward = new SkipBackward() { Seconds = seconds };
                    break;
                case API_Transport.TransportActionOneofCase.SkipForward:
                    command.Action.Transport.SkipForward = new SkipForward() { Seconds = seconds };
                    break;
                case API_Transport.TransportActionOneofCase.GoToEnd:
                    // For GoToEnd, seconds is stored as the time remaining before the end rather
                    // than as a skip distance.
                    command.Action.Transport.GoToEnd = new GoToEnd() { SecondsToEnd = seconds };
                    break;                
            }
        }

        /// <summary>
        /// Clears a whole layer, with no group identifier.
        /// </summary>
        public static void ClearLayer(this ProtoNetworkAPI command, API_Clear.Types.Layer layerType)
        {
            command.Action = new ProtoNetworkAPI.Types.Action()
            {
                Clear = new API_Clear()
                {
                    Layer = layerType
                }
            };
        }

        /// <summary>
        /// Clears a group chosen by its name. The overload below chooses the group by index
        /// instead.
        /// </summary>
        public static void ClearGroup(this ProtoNetworkAPI command, string name)
        {
            command.Action = new ProtoNetworkAPI.Types.Action()
            {
                Clear = new API_Clear()
                {
                    GroupIdentifier = new IndexOrNameIdentifier()
                    {
                        Name = name
                    }
                }
            };
        }

        public static void ClearGroup(this ProtoNetworkAPI command, int index)
        {
            command.Action = new ProtoNetworkAPI.Types.Action()
            {
                Clear = new API_Clear()
                {
                    GroupIdentifier = new IndexOrNameIdentifier()
                    {
                        Index = index
                    }
                }
            };
        }

        /// <summary>
        /// Selects a look by index.
        /// </summary>
        public static void Look(this ProtoNetworkAPI command, int index)
        {
            command.Action = new ProtoNetworkAPI.Types.Action()
            {
                Look = new API_Look()
                {
                    Identifier = new IndexOrNameIdentifier()
                    {
                        Index = index
                    }
                }
            };
        }

        /// <summary>
        /// Triggers a macro by index.
        /// </summary>
        public static void Macro(this ProtoNetworkAPI command, int index)
        {
            command.Action = new ProtoNetworkAPI.Types.Action()
            {
                Macro = new API_Macro()
                {
                    Identifier = new IndexOrNameIdentifier()
                    {
                        Index = index
                    }
                }
            };
        }

        /// <summary>
        /// Clears a message by index. Unlike TriggerMessage, it is sent as a one-step action with
        /// no client id.
        /// </summary>
        public static void ClearMessage(this ProtoNetworkAPI command, int index)
        {
            command.Action = new ProtoNetworkAPI.Types.Action()
            {
                Message = new API_Message()
                {
                    Clear = new ClearMessage()
                    {
                        Identifier = new IndexOrNameIdentifier()
                        {
                            Index = index
                        }
                    }
                }
            };
        }

        /// <summary>
        /// Triggering goes through TwoStepTrigger, tagged with the caller's clientId. Casting to
        /// ulong keeps the id's value only when it is non-negative.
        /// </summary>
        public static void TriggerMessage(this ProtoNetworkAPI command, int index, MessageTokenCollection tokens, int clientId)
        {
            command.Action = new ProtoNetworkAPI.Types.Action()
            {
                TwoStepTrigger = new API_TwoStepTrigger()
                {
                    Id = (ulong)clientId,
                    Message = new TriggerMessage()
                    {
                        Identifier = new IndexOrNameIdentifier()
                        {
                            Index = index
                        }
                    }
                }
            };
            // Protobuf repeated fields have no setter, so the token values are added to the
            // existing list after the message has been built.
            command.Action.TwoStepTrigger.Message.TokenValues.AddRange(tokens.SerializeTokenValues());
        }

        /// <summary>
        /// Clears a prop by index as a plain action, without the two-step trigger or a client id.
        /// </summary>
        public static void ClearProp(this ProtoNetworkAPI command, int index)
        {
            command.Action = new ProtoNetworkAPI.Types.Action()
            {
                Prop = new API_Prop()
                {
                    Clear = new ClearProp()
                    {
                        Identifier = new IndexOrNameIdentifier()
                        {
                            Index = index
                        }
                    }
                }
            };
        }

        /// <summary>
        /// Triggers a prop through the two-step trigger, tagged with clientId as in TriggerMessage.
        /// </summary>
        public static void TriggerProp(this ProtoNetworkAPI command, int index, int clientId)
        {
            command.Action = new ProtoNetworkAPI.Types.Action()
            {
                TwoStepTrigger = new API_TwoStepTrigger()
                {
                    Id = (ulong)clientId,
                    Prop = new TriggerProp()
                    {
                        Identifier = new IndexOrNameIdentifier()
                        {
                            Index = index
                        }
                    }
                }
            };
        }

        /// <summary>
        /// Each assignment becomes one pair, with the screen index as the key and the layout index
        /// as the value. For example, (0,3),(1,1) gives two pairs in that order. Duplicate screens
        /// are added as given. An empty sequence still sends an empty Layouts object.
        /// </summary>
        public static void ChangeStageLayout(this ProtoNetworkAPI command, IEnumerable<(int screenIndex, int layoutIndex)> _assignments)
        {
            command.Action = new ProtoNetworkAPI.Types.Action()
            {
                Stage = new API_Stage()
                {
                    Layouts = new API_Stage.Types.StageLayouts()    
                }
            };

            // The pairs keep the enumeration order of the input sequence.
            foreach (var (screenIndex, layoutIndex) in _assignments)
            {
                command.Action.Stage.Layouts.Layouts.Add(new IndexOrNameIdentifierPair()
                {
                    Key = new IndexOrNameIdentifier()
                    {
                        Index = screenIndex
                    },
                    Value = new IndexOrNameIdentifier()
                    {
                        Index = layoutIndex
                    }
                });
            }
        }

        /// <summary>
        /// Sends a stage message whose only content is a hide request.
        /// </summary>
        public static void HideStageMessage(this ProtoNetworkAPI command)
        {
            command.Action = new ProtoNetworkAPI.Types.Action()
            {
                Stage = new API_Stage()
                {
                    Message = new API_Stage.Types.StageMessage()
                    {
                        HideMessage = new API_Stage.Types.StageMessage.Types.HideMessage()
                    }
                }
            };
        }

        /// <summary>
        /// Sends text to show as a stage message.
        /// </summary>
        public static void ShowStageMessage(this ProtoNetworkAPI command, string message)
        {
            command.Action = new ProtoNetworkAPI.Types.Action()
            {
                Stage = new API_Stage()
                {
                    Message = new API_Stage.Types.StageMessage()
                    {
                        ShowMessage = new API_Stage.Types.StageMessage.Types.ShowMessage()
                        {
                            Message = message ?? string.Empty
                        }
                    }
                }
            };
        }

        /// <summary>
        /// Attaches the given timer configuration to the timer at the given index. The
        /// configuration object is passed in unchanged.
        /// </summary>
        public static void ConfigureTimer(this ProtoNetworkAPI command, int index, Pro.SerializationInterop.RVProtoData.Timer.Types.Configuration configuration)
        {
            command.Action = new ProtoNetworkAPI.Types.Action()
            {
                Timer = new API_Timer()
                {
                    Configure = new ConfigureTimer()
                    {
                        Identifier = new IndexOrNameIdentifier()
                        {
                            Index = index
                        },
                        Configuration = configuration
                    }
                }
            };
        }

        /// <summary>
        /// ResetTimer, StartTimer and StopTimer all have the same shape: each sets a single timer
        /// operation for one timer index.
        /// </summary>
        public static void ResetTimer(this ProtoNetworkAPI command, int index)
        {
            command.Action = new ProtoNetworkAPI.Types.Action()
            {
                Timer = new API_Timer()
                {
                    Reset = new ResetTimer()
                    {
                        Identifier = new IndexOrNameIdentifier()
                        {
                            Index = index
                        }
                    }
                }
            };
        }

        public static void StartTimer(this ProtoNetworkAPI command, int index)
        {
            command.Action = new ProtoNetworkAPI.Types.Action()
            {
                Timer = new API_Timer()
                {
                    Start = new StartTimer()
                    {
                        Identifier = new IndexOrNameIdentifier()
                        {
                            Index = index
                        }
                    }
                }
            };
        }

        public static void StopTimer(this ProtoNetworkAPI command, int index)
        {
            command.Action = new ProtoNetworkAPI.Types.Action()
            {
                Timer = new API_Timer()
                {
                    Stop = new StopTimer()
                    {
                        Identifier = new IndexOrNameIdentifier()
                        {
                            Index = index
                        }
                    }
                }
            };
        }

        /// <summary>
        /// Each int in path becomes one index component, in array order; for example, [2,0,5] gives
        /// three components. An empty array gives an empty path, and a null array makes Select
        /// throw.
        /// </summary>
        public static void AudioTrigger(this ProtoNetworkAPI command, int[] path, int clientId)
        {
            command.Action = new ProtoNetworkAPI.Types.Action()
            {
                TwoStepTrigger = new API_TwoStepTrigger()
                {
                    Id = (ulong)clientId,
                    Audio = new API_Trigger.Types.Audio()
                }
            };
            // The components are added after construction because the path is a repeated field.
            command.Action.TwoStepTrigger.Audio.IndexPathComponents.AddRange(path.Select(p => new IndexOrNameIdentifier() { Index = p }));
        }

        /// <summary>
        /// Builds the same kind of index path as AudioTrigger, but under the playlist branch of a
        /// presentation trigger.
        /// </summary>
        public static void LibraryPlaylistTrigger(this ProtoNetworkAPI command, int[] path, int clientId)
        {
            command.Action = new ProtoNetworkAPI.Types.Action()
            {
                TwoStepTrigger = new API_TwoStepTrigger()
                {
                    Id = (ulong)clientId,
                    Presentation = new API_Trigger.Types.Presentation()
                    {
                        PlaylistIndexPath = new API_Trigger.Types.Presentation.Types.PlaylistPresentation()
                    }
                }
            };
            command.Action.TwoStepTrigger.Presentation.PlaylistIndexPath.IndexPathComponents.AddRange(path.Select(p => new IndexOrNameIdentifier() { Index = p }));
        }

        /// <summary>
        /// Addresses a slide by a fixed three-level path: library, then presentation, then cue. The
        /// slide argument is stored as the cue component.
        /// </summary>
        public static void LibraryTrigger(this ProtoNetworkAPI command, int library, int presentation, int slide, int clientId)
        {
            command.Action = new ProtoNetworkAPI.Types.Action()
            {
                TwoStepTrigger = new API_TwoStepTrigger()
                {
                    Id = (ulong)clientId,
                    Presentation = new API_Trigger.Types.Presentation()
                    {
                        LibraryIndexPath = new API_Trigger.Types.Presentation.Types.LibraryPresentation()
                        {
                            LibraryComponent = new IndexOrNameIdentifier()
                            {
                                Index = library
                            },
                            PresentationComponent = new IndexOrNameIdentifier()
                            {
                                Index = presentation
                            },
                            CueComponent = new IndexOrNameIdentifier()
                            {
                                Index = slide
                            }
                        }
                    }
                }
            };
        }

        /// <summary>
        /// Builds the same index-path form as AudioTrigger, but under the media trigger.
        /// </summary>
        public static void MediaTrigger(this ProtoNetworkAPI command, int[] path, int clientId)
        {
            command.Action = new ProtoNetworkAPI.Types.Action()
            {
                TwoStepTrigger = new API_TwoStepTrigger()
                {
                    Id = (ulong)clientId,
                    Media = new API_Trigger.Types.Media()
                }
            };
            command.Action.TwoStepTrigger.Media.IndexPathComponents.AddRange(path.Select(p => new IndexOrNameIdentifier() { Index = p }));

        }

        /// <summary>
        /// Selects a video input by index and triggers it through the two-step trigger.
        /// </summary>
        public static void VideoInputTrigger(this ProtoNetworkAPI command, int index, int clientId)
        {
            command.Action = new ProtoNetworkAPI.Types.Action()
            {
                TwoStepTrigger = new API_TwoStepTrigger()
                {
                    Id = (ulong)clientId,
                    VideoInput = new API_Trigger.Types.VideoInput()
                    {
                        VideoInputId = new IndexOrNameIdentifier()
                        {
                            Index = index
                        }
                    }
                }
            };
        }

        /// <summary>
        /// Fills a group invite with the group, the secret and the prospective member. Only
        /// GroupChange is replaced, so any Action already on the message stays.
        /// </summary>
        public static void GroupInvite(this ProtoNetworkAPI command, Group group, string secret, Group.Types.Member prospect)
        {
            command.GroupChange = new GroupChange()
            {
                Invite = new GroupInvite()
                {
                    GroupInfo = group,
                    Secret = secret,
                    Prospect = prospect
                }
            };
        }

        /// <summary>
        /// Records a join from the sponsoring member and the prospective member.
        /// </summary>
        public static void GroupJoin(this ProtoNetworkAPI command, Group.Types.Member sponsor, Group.Types.Member prospect)
        {
            command.GroupChange = new GroupChange()
            {
                Join = new GroupJoin()
                {
                    Sponsor = sponsor,
                    Prospect = prospect
                }
            };
        }

        /// <summary>
        /// Kicks the given member.
        /// </summary>
        public static void GroupKick(this ProtoNetworkAPI command, Group.Types.Member member)
        {
            command.GroupChange = new GroupChange()
            {
                Kick = new GroupKick()
                {
                    Member = member
                }
            };
        }

        /// <summary>
        /// Sends a kick with no member set. This differs from the overload above only in the
        /// missing member.
        /// </summary>
        public static void GroupKick(this ProtoNetworkAPI command)
        {
            command.GroupChange = new GroupChange()
            {
                Kick = new GroupKick()
            };
        }

        /// <summary>
        /// Reports that preroll has finished for clientId, with failed marking whether it went
        /// wrong. The id conversion follows the same rule as in TriggerMessage.
        /// </summary>
        public static void PrerollComplete(this ProtoNetworkAPI command, int clientId, bool failed)
        {
            command.Action = new ProtoNetworkAPI.Types.Action()
            {
                PrerollComplete = new API_PrerollComplete()
                {
                    Id = (ulong)clientId,
                    Failed = failed
                }
            };
        }
    }
}
