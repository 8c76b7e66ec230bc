/*
 * Binds the generic channel control to Bus and StreamAudioChannel, adding nothing further.
 */
using Pro.DO.Audio;
using Pro.UI.Controls.Audio;
using ProPresenter.DO.Capture;

namespace ProPresenter.UI.Capture;

public class StreamAudioChannelControl(): ChannelControl<Bus, StreamAudioChannel>;
