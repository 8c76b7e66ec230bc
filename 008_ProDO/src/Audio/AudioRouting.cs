/*
 * Keeps a device's audio routing in sync between an IAudioRouting model (left) and an IRouting
 * entity (right) through an ObjectBinder with two bindings, each running on the UI scheduler in
 * both directions. The first binding mirrors the channel collection: a left change builds fresh
 * right channels, and a right change resizes the left set and rebinds it by index. The second
 * binding does the same for the single master channel. Each per-channel binder is registered with
 * RegisterLinkedDisposable on its right channel, and the channel binders are also kept in a map
 * that both channel lambdas share.
 */
using System.Collections.Generic;
using System;
using Pro.Common.Dispatcher;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.Entity;
using Pro.Entity.Extensions;

namespace Pro.DO.Audio
{
    public class AudioRouting
    {
        public static ObjectBinder<IAudioRouting<Bus, DeviceChannel>, IDigitalAudio.Types.IDevice.Types.IRouting> Create(IUiScheduler uiScheduler, IEntityFactory entityFactory, IAudioRouting<Bus, DeviceChannel> left, IDigitalAudio.Types.IDevice.Types.IRouting right)
        {
            // Captured by both channel lambdas and reassigned rather than cleared, so the
            // right-to-left pass can find the binders created by the pass before it.
            var channelBinders = new Dictionary<IDigitalAudio.Types.IDevice.Types.IChannel, IDisposable>();
            var binder = new ObjectBinder<IAudioRouting<Bus, DeviceChannel>, IDigitalAudio.Types.IDevice.Types.IRouting>(left, right)
                .Bind(x => x.ChannelSet.ObservableCollection.WhenCollectionChanges(), x => x.Channels.WhenCollectionChanges,
                    (l, r) =>
                    {
                        var channels = new List<IDigitalAudio.Types.IDevice.Types.IChannel>();
                        channelBinders = new Dictionary<IDigitalAudio.Types.IDevice.Types.IChannel, IDisposable>();
                        foreach (DeviceChannel lChannel in l.ChannelSet)
                        {
                            // Every left channel gets a new right entity, so right channel
                            // identities change on each left-side change; three left channels
                            // produce three new entities handed to Reset.
                            IDigitalAudio.Types.IDevice.Types.IChannel rightChannel = entityFactory.Create<IDigitalAudio.Types.IDevice.Types.IChannel>();
                            channels.Add(rightChannel);
                            var channelBinder = DeviceChannel.CreateBinder(lChannel, rightChannel);
                            // Values flow left to right before the binder is tied to the new
                            // entity.
                            channelBinder.InitializeRightFromLeft();
                            rightChannel.RegisterLinkedDisposable(channelBinder);
                            channelBinders[rightChannel] = channelBinder;
                        }

                        // The whole right collection is replaced in one Reset call rather than
                        // item by item.
                        r.Channels.Reset(channels);
                    },
                    (r, l) =>
                    {
                        // Resizing first makes l.ChannelSet[i] valid for every right index; a
                        // right side with 4 channels and a left side with 2 grows the left side to
                        // 4.
                        l.ChannelSet.Resize(r.Channels.Items.Count);
                        var previousBinders = channelBinders;
                        channelBinders = new Dictionary<IDigitalAudio.Types.IDevice.Types.IChannel, IDisposable>();
                        for (int i = 0; i < r.Channels.Items.Count; i++)
                        {
                            IDigitalAudio.Types.IDevice.Types.IChannel rightChannel = r.Channels.Items[i];
                            // A right channel bound in the previous pass has that binder disposed,
                            // so it is not driven by two binders at once.
                            if (previousBinders.TryGetValue(rightChannel, out var oldBinder))
                            {
                                oldBinder.Dispose();
                            }
                            var channelBinder = DeviceChannel.CreateBinder(l.ChannelSet[i], rightChannel);
                            channelBinder.InitializeLeftFromRight();
                            rightChannel.RegisterLinkedDisposable(channelBinder);
                            channelBinders[rightChannel] = channelBinder;
                        }
                    }, uiScheduler.Scheduler, uiScheduler.Scheduler)
                .Bind(x => x.WhenPropertyChanges(nameof(IAudioRouting<Bus, DeviceChannel>.MasterChannel)),
                    x => x.MasterChannel.WhenValueChanges,
                    (l, r) =>
                    {
                        // As with the collection, each left change creates and sets a new right
                        // master channel entity.
                        var rightChannel = entityFactory.Create<IDigitalAudio.Types.IDevice.Types.IChannel>();
                        r.MasterChannel.Set(rightChannel);
                        var channelBinder = DeviceChannel.CreateBinder(l.MasterChannel, rightChannel);
                        channelBinder.InitializeRightFromLeft();
                        rightChannel.RegisterLinkedDisposable(channelBinder);
                    },
                    (r, l) =>
                    {
                        // A null right master leaves the left master channel untouched.
                        if (r.MasterChannel.Value != null)
                        {
                            var channelBinder = DeviceChannel.CreateBinder(l.MasterChannel, r.MasterChannel.Value);
                            channelBinder.InitializeLeftFromRight();
                            r.MasterChannel.Value.RegisterLinkedDisposable(channelBinder);
                        }
                    }, uiScheduler.Scheduler, uiScheduler.Scheduler);
            return binder;
        }
    }
}
