/*
 * Holds the state of a picker that chooses a display style for each timer unit: hours, minutes,
 * seconds and milliseconds. Each unit has three dependency properties: a nullable selected style,
 * a list of offered styles, and a command. The constructor builds each command as a relay that
 * writes its argument into the matching selected property, so elements or bindings can change a
 * selection by executing a command. Two boolean flags, SecondsEnabled and SupportsMilliseconds,
 * are stored here with no logic of their own.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using Pro.UI.Components;
using ProPresenter.DO.Timer;

namespace ProPresenter.UI.SlideEditor.Inspectors.Links
{
    public partial class TimerFormatSelector : UserControl
    {
        /// <summary>
        /// Registered as nullable with the enum's default as metadata, so each selection starts at
        /// the enum's default value until a binding or command sets it.
        /// </summary>
        public static readonly DependencyProperty SelectedHourFormatProperty = DependencyProperty.Register(nameof(SelectedHourFormat), typeof(TimerFormatStyle?), typeof(TimerFormatSelector), new PropertyMetadata(default(TimerFormatStyle)));
        /// <summary>
        /// The minute, second and millisecond selections use the same nullable registration as the
        /// hour one, so each one can also hold null.
        /// </summary>
        public static readonly DependencyProperty SelectedMinuteFormatProperty = DependencyProperty.Register(nameof(SelectedMinuteFormat), typeof(TimerFormatStyle?), typeof(TimerFormatSelector), new PropertyMetadata(default(TimerFormatStyle)));
        public static readonly DependencyProperty SelectedSecondFormatProperty = DependencyProperty.Register(nameof(SelectedSecondFormat), typeof(TimerFormatStyle?), typeof(TimerFormatSelector), new PropertyMetadata(default(TimerFormatStyle)));
        public static readonly DependencyProperty SelectedMillisecondFormatProperty = DependencyProperty.Register(nameof(SelectedMillisecondFormat), typeof(TimerFormatStyle?), typeof(TimerFormatSelector), new PropertyMetadata(default(TimerFormatStyle)));

        /// <summary>
        /// The offered-style lists are registered without metadata, so each stays null until
        /// something sets it.
        /// </summary>
        public static readonly DependencyProperty AvailableHourFormatsProperty = DependencyProperty.Register(nameof(AvailableHourFormats), typeof(IEnumerable<TimerFormatStyle>), typeof(TimerFormatSelector));
        public static readonly DependencyProperty AvailableMinuteFormatsProperty = DependencyProperty.Register(nameof(AvailableMinuteFormats), typeof(IEnumerable<TimerFormatStyle>), typeof(TimerFormatSelector));
        public static readonly DependencyProperty AvailableSecondFormatsProperty = DependencyProperty.Register(nameof(AvailableSecondFormats), typeof(IEnumerable<TimerFormatStyle>), typeof(TimerFormatSelector));
        public static readonly DependencyProperty AvailableMillisecondFormatsProperty = DependencyProperty.Register(nameof(AvailableMillisecondFormats), typeof(IEnumerable<TimerFormatStyle>), typeof(TimerFormatSelector));

        /// <summary>
        /// Registered without metadata, so SecondsEnabled starts as false.
        /// </summary>
        public static readonly DependencyProperty SecondsEnabledProperty = DependencyProperty.Register(nameof(SecondsEnabled), typeof(bool), typeof(TimerFormatSelector));
        /// <summary>
        /// FrameworkPropertyMetadata(true) makes this flag start as true, unlike SecondsEnabled.
        /// </summary>
        public static readonly DependencyProperty SupportsMillisecondsProperty = DependencyProperty.Register(nameof(SupportsMilliseconds), typeof(bool), typeof(TimerFormatSelector), new FrameworkPropertyMetadata(true));

        /// <summary>
        /// The command properties have no default value; the constructor fills all four as local
        /// values.
        /// </summary>
        public static readonly DependencyProperty SelectHourFormatCommandProperty = DependencyProperty.Register(nameof(SelectHourFormatCommand), typeof(ICommand<TimerFormatStyle>), typeof(TimerFormatSelector));
        public static readonly DependencyProperty SelectMinuteFormatCommandProperty = DependencyProperty.Register(nameof(SelectMinuteFormatCommand), typeof(ICommand<TimerFormatStyle>), typeof(TimerFormatSelector));
        public static readonly DependencyProperty SelectSecondFormatCommandProperty = DependencyProperty.Register(nameof(SelectSecondFormatCommand), typeof(ICommand<TimerFormatStyle>), typeof(TimerFormatSelector));
        public static readonly DependencyProperty SelectMillisecondFormatCommandProperty = DependencyProperty.Register(nameof(SelectMillisecondFormatCommand), typeof(ICommand<TimerFormatStyle>), typeof(TimerFormatSelector));

        /// <summary>
        /// The cast to a nullable enum works because the stored value is either a boxed
        /// TimerFormatStyle or null.
        /// </summary>
        public TimerFormatStyle? SelectedHourFormat { get => (TimerFormatStyle?)GetValue(SelectedHourFormatProperty); set => SetValue(SelectedHourFormatProperty, value); }
        public TimerFormatStyle? SelectedMinuteFormat { get => (TimerFormatStyle?)GetValue(SelectedMinuteFormatProperty); set => SetValue(SelectedMinuteFormatProperty, value); }
        public TimerFormatStyle? SelectedSecondFormat { get => (TimerFormatStyle?)GetValue(SelectedSecondFormatProperty); set => SetValue(SelectedSecondFormatProperty, value); }
        public TimerFormatStyle? SelectedMillisecondFormat { get => (TimerFormatStyle?)GetValue(SelectedMillisecondFormatProperty); set => SetValue(SelectedMillisecondFormatProperty, value); }

        public IEnumerable<TimerFormatStyle> AvailableHourFormats { get => (IEnumerable<TimerFormatStyle>)GetValue(AvailableHourFormatsProperty); set => SetValue(AvailableHourFormatsProperty, value); }
        public IEnumerable<TimerFormatStyle> AvailableMinuteFormats { get => (IEnumerable<TimerFormatStyle>)GetValue(AvailableMinuteFormatsProperty); set => SetValue(AvailableMinuteFormatsProperty, value); }
        public IEnumerable<TimerFormatStyle> AvailableSecondFormats { get => (IEnumerable<TimerFormatStyle>)GetValue(AvailableSecondFormatsProperty); set => SetValue(AvailableSecondFormatsProperty, value); }
        public IEnumerable<TimerFormatStyle> AvailableMillisecondFormats { get => (IEnumerable<TimerFormatStyle>)GetValue(AvailableMillisecondFormatsProperty); set => SetValue(AvailableMillisecondFormatsProperty, value); }

        public bool SecondsEnabled { get => (bool)GetValue(SecondsEnabledProperty); set => SetValue(SecondsEnabledProperty, value); }
        public bool SupportsMilliseconds { get => (bool)GetValue(SupportsMillisecondsProperty); set => SetValue(SupportsMillisecondsProperty, value); }

        /// <summary>
        /// Static list of every TimerFormatStyle value, in order of underlying value, built again
        /// by Enum.GetValues on each read.
        /// </summary>
        public static IEnumerable<TimerFormatStyle> AvailableStyles => Enum.GetValues<TimerFormatStyle>();

        public ICommand<TimerFormatStyle> SelectHourFormatCommand { get => (ICommand<TimerFormatStyle>)GetValue(SelectHourFormatCommandProperty); set => SetValue(SelectHourFormatCommandProperty, value); }
        public ICommand<TimerFormatStyle> SelectMinuteFormatCommand { get => (ICommand<TimerFormatStyle>)GetValue(SelectMinuteFormatCommandProperty); set => SetValue(SelectMinuteFormatCommandProperty, value); }
        public ICommand<TimerFormatStyle> SelectSecondFormatCommand { get => (ICommand<TimerFormatStyle>)GetValue(SelectSecondFormatCommandProperty); set => SetValue(SelectSecondFormatCommandProperty, value); }
        public ICommand<TimerFormatStyle> SelectMillisecondFormatCommand { get => (ICommand<TimerFormatStyle>)GetValue(SelectMillisecondFormatCommandProperty); set => SetValue(SelectMillisecondFormatCommandProperty, value); }

        /// <summary>
        /// Changes only the hour selection, whichever menu raised the click.
        /// </summary>
        private void MenuItem_Click(object sender, RoutedEventArgs e)
        {
            // The style comes from the clicked item's DataContext. If the sender is not a
            // MenuItem, the result is null and the selection is cleared. A DataContext that is
            // neither a TimerFormatStyle nor null makes the unboxing cast throw.
            SelectedHourFormat = (TimerFormatStyle?)(sender as MenuItem)?.DataContext;
        }

        public TimerFormatSelector()
        {
            // Each relay takes a non-nullable TimerFormatStyle, so executing a command always sets
            // a concrete style and never clears a selection to null.
            SelectHourFormatCommand = new RelayCommand<TimerFormatStyle>(s => { SelectedHourFormat = s; });
            SelectMinuteFormatCommand = new RelayCommand<TimerFormatStyle>(s => { SelectedMinuteFormat = s; });
            SelectSecondFormatCommand = new RelayCommand<TimerFormatStyle>(s => { SelectedSecondFormat = s; });
            SelectMillisecondFormatCommand = new RelayCommand<TimerFormatStyle>(s => { SelectedMillisecondFormat = s; });
            // The commands are assigned before InitializeComponent, so they already hold values
            // while the XAML content is being built.
            InitializeComponent();
        }
    }
}
