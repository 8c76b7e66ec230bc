/*
 * User control that picks, from a shared list of per-channel audio levels, the entry at its bound
 * channel's index and exposes it as ThisChannelLevel. The pick is redone whenever AllChannelLevels
 * is replaced, the Channel property is swapped, or the current channel reports a change to its
 * Index. Swapping channels moves the PropertyChanged subscription from the old channel to the new
 * one, so only the current channel's index changes trigger a new pick.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Pro.DO.Audio;
using Pro.ssAPI.Devices;

namespace ProPresenter.UI.Settings.PageTemplates.Inputs
{
	/// <summary>
	/// Interaction logic for ChannelFader.xaml
	/// </summary>
	public partial class ChannelFader : UserControl
	{
		public static readonly DependencyProperty ChannelProperty = DependencyProperty.Register(nameof(Channel), typeof(DeviceChannel), typeof(ChannelFader), new FrameworkPropertyMetadata(ChannelPropertyChanged));
		public static readonly DependencyProperty ChannelNameProperty = DependencyProperty.Register(nameof(ChannelName), typeof(string), typeof(ChannelFader));
		public static readonly DependencyProperty ChannelMapProperty = DependencyProperty.Register(nameof(ChannelMap), typeof(AudioMap<DeviceChannel, Bus>), typeof(ChannelFader));
		/// <summary>
		/// Only replacing the whole level collection runs a new pick; changes inside the same
		/// collection instance do not.
		/// </summary>
		public static readonly DependencyProperty AllChannelLevelsProperty = DependencyProperty.Register(nameof(AllChannelLevels), typeof(IEnumerable<IAudioChannelLevel>), typeof(ChannelFader), new FrameworkPropertyMetadata((callerObject, e) =>
		{
			((ChannelFader)callerObject).UpdateChannelLevelBindings();
		}));
		public static readonly DependencyProperty ThisChannelLevelProperty = DependencyProperty.Register(nameof(ThisChannelLevel), typeof(IAudioChannelLevel), typeof(ChannelFader));

		public DeviceChannel Channel
		{
			get => (DeviceChannel)GetValue(ChannelProperty);
			set => SetValue(ChannelProperty, value);
		}

		public string ChannelName
		{
			get => (string)GetValue(ChannelNameProperty);
			set => SetValue(ChannelNameProperty, value);
		}

		public AudioMap<DeviceChannel, Bus> ChannelMap
		{
			get => (AudioMap<DeviceChannel, Bus>)GetValue(ChannelMapProperty);
			set => SetValue(ChannelMapProperty, value);
		}

		public IEnumerable<IAudioChannelLevel> AllChannelLevels
		{
			get => (IEnumerable<IAudioChannelLevel>)GetValue(AllChannelLevelsProperty);
			set => SetValue(AllChannelLevelsProperty, value);
		}

		public IAudioChannelLevel ThisChannelLevel
		{
			get => (IAudioChannelLevel)GetValue(ThisChannelLevelProperty);
			set => SetValue(ThisChannelLevelProperty, value);
		}

		private static void ChannelPropertyChanged(DependencyObject callerObject, DependencyPropertyChangedEventArgs e)
		{
			((ChannelFader)callerObject).OnChannelChanged(e.OldValue as DeviceChannel, e.NewValue as DeviceChannel);
		}
		
		public ChannelFader()
		{
			InitializeComponent();

			UpdateChannelLevelBindings();
		}

		private void UpdateChannelLevelBindings()
		{
			if (Channel is null)
				return;

			// A null list, or an index past the end, yields null and clears ThisChannelLevel; for
			// example, index 5 in a list of 4 levels gives null.
			var indexedChannelLevel = AllChannelLevels?.ElementAtOrDefault(Channel.Index);
			// SetCurrentValue leaves any binding on ThisChannelLevel in place, where SetValue
			// would replace it.
			SetCurrentValue(ThisChannelLevelProperty, indexedChannelLevel);
		}

		private void OnChannelChanged(DeviceChannel oldChannel, DeviceChannel newChannel)
		{
			// Unhooking the old channel keeps its later Index changes from running a pick for a
			// channel this fader no longer holds.
			if (oldChannel != null)
				oldChannel.PropertyChanged -= OnChannelPropertyChanged;

			if (newChannel != null)
				newChannel.PropertyChanged += OnChannelPropertyChanged;

			UpdateChannelLevelBindings();
		}

		private void OnChannelPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// Only an Index change matters, because the pick depends on nothing else in the
			// channel.
			if (e.PropertyName == nameof(DeviceChannel.Index))
				UpdateChannelLevelBindings();
		}
	}
}
