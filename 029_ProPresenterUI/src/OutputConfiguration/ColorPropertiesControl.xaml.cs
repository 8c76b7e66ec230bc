/*
 * Keeps a private flag, CanSetHdrMaxNitsOffset, true only while the bound hardware rectangle has
 * an output device that supports HDR rendering and has Rec2100PQ or Rec2100HLG selected. The
 * control subscribes to the rectangle's OutputDeviceChanged event and to the current device's
 * PropertyChanged event, and moves those subscriptions whenever the rectangle or its device is
 * replaced. The flag is recomputed at construction, on each rectangle or device swap, and when
 * either HDR-related device property changes.
 */
using System.Windows;
using System.Windows.Controls;
using Pro.Common.Collections;
using ProPresenter.DO.OutputConfiguration;

namespace ProPresenter.UI.OutputConfiguration
{
    public partial class ColorPropertiesControl : UserControl
    {
        public ColorPropertiesControl()
        {
            InitializeComponent();
            // Computes the starting value; with no rectangle bound yet, the result is false.
            NotifyCanSetHdrMaxNitsOffset();
        }
        
        public static readonly DependencyProperty ColorAdjustmentOptionsProperty 
            = DependencyProperty.Register(
                name: nameof(ColorAdjustmentOptions), 
                propertyType: typeof(ColorAdjustmentOptions), 
                ownerType: typeof(ColorPropertiesControl));

        public ColorAdjustmentOptions ColorAdjustmentOptions
        {
            get => (ColorAdjustmentOptions)GetValue(ColorAdjustmentOptionsProperty);
            set => SetValue(ColorAdjustmentOptionsProperty, value);
        }

        public static readonly DependencyProperty HardwareRectangleProperty
            = DependencyProperty.Register(
                name: nameof(HardwareRectangle),
                propertyType: typeof(HardwareScreenRectangleOptions),
                ownerType: typeof(ColorPropertiesControl),
                typeMetadata: new FrameworkPropertyMetadata(
                    defaultValue: null,
                    propertyChangedCallback: 
                        (d, e) =>
                        {
                            // The callback forwards only when the owner is this control type.
                            if (d is ColorPropertiesControl control)
                            {
                                control.OnHardwareRectangleChanged(e.OldValue as HardwareScreenRectangleOptions,
                                    e.NewValue as HardwareScreenRectangleOptions);
                            }
                        }));
        
        public HardwareScreenRectangleOptions HardwareRectangle
        {
            get => (HardwareScreenRectangleOptions)GetValue(HardwareRectangleProperty);
            set => SetValue(HardwareRectangleProperty, value);
        }

        /// <summary>
        /// Handlers come off the old rectangle and its current device before they go on the new
        /// ones, so a replaced rectangle or device no longer calls back into this control.
        /// </summary>
        private void OnHardwareRectangleChanged(HardwareScreenRectangleOptions? oldValue, HardwareScreenRectangleOptions? newValue)
        {
            if (oldValue != null)
            {
                oldValue.OutputDeviceChanged -= HardwareScreenRectangleOptions_OutputDeviceChanged;

                // A rectangle may have no device, so the device step is skipped rather than
                // dereferencing null.
                if (oldValue.OutputDevice != null)
                {
                    oldValue.OutputDevice.PropertyChanged -= Device_PropertyChanged;
                }
            }

            if (newValue != null)
            {
                newValue.OutputDeviceChanged += HardwareScreenRectangleOptions_OutputDeviceChanged;

                if (newValue.OutputDevice != null)
                {
                    newValue.OutputDevice.PropertyChanged += Device_PropertyChanged;
                }
            }
            
            NotifyCanSetHdrMaxNitsOffset();
        }

        /// <summary>
        /// Moves the device PropertyChanged handler from the old device to the new one, so only the
        /// rectangle's current device is watched.
        /// </summary>
        private void HardwareScreenRectangleOptions_OutputDeviceChanged(IDevice? oldValue, IDevice? newValue)
        {
            if (oldValue != null)
            {
                oldValue.PropertyChanged -= Device_PropertyChanged;
            }
            
            if (newValue != null)
            {
                newValue.PropertyChanged += Device_PropertyChanged;
            }
            
            NotifyCanSetHdrMaxNitsOffset();
        }

        private void Device_PropertyChanged(object? sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Only these two properties feed the result; other device changes skip the recompute.
            if (e.PropertyName == nameof(IDevice.SupportsHdrRendering) || e.PropertyName == nameof(IDevice.SelectedHdrFormat))
            {
                NotifyCanSetHdrMaxNitsOffset();
            }
        }

        static readonly DependencyProperty CanSetHdrMaxNitsOffsetProperty
            = DependencyProperty.Register(
                name: nameof(CanSetHdrMaxNitsOffset),
                propertyType: typeof(bool),
                ownerType: typeof(ColorPropertiesControl));

        bool CanSetHdrMaxNitsOffset
        {
            get => (bool)GetValue(CanSetHdrMaxNitsOffsetProperty);
            set => SetValue(CanSetHdrMaxNitsOffsetProperty, value);
        }


        /// <summary>
        /// True only when a device exists, reports HDR rendering and has Rec2100PQ or Rec2100HLG selected; any
        /// missing link gives false.
        /// </summary>
        private void NotifyCanSetHdrMaxNitsOffset()
        {
            bool result = HardwareRectangle?.OutputDevice != null 
                && HardwareRectangle.OutputDevice.SupportsHdrRendering
                && HardwareRectangle.OutputDevice.SelectedHdrFormat.IsAnyOf(HdrFormats.Rec2100PQ, HdrFormats.Rec2100HLG);
            
            // SetCurrentValue changes the effective value without replacing its value source, so
            // any binding set on this property stays in place.
            SetCurrentValue(CanSetHdrMaxNitsOffsetProperty, result);
        }
    }
}
