/*
 * Holds one test pattern's name, delay-setting flag, properties and thumbnail, and converts them
 * to and from the protobuf TestPatternDefinition message. The generated observable properties call
 * the partial change hooks below, and those hooks all raise the single DataModified event. The
 * Properties hook also moves subscriptions onto each property's own DataModified, so edits made
 * inside a property surface here too.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using Pro.Common.Collections;
using Pro.DO.Utility;
using Pro.SerializationInterop.RVProtoData;
using ProPresenter.DO.TestPattern.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Media.Imaging;
using ProtoTestPatternDefinition = Pro.SerializationInterop.RVProtoData.TestPatternDefinition;
using Action = System.Action;

namespace ProPresenter.DO.TestPattern;

public partial class TestPatternDefinition : ObservableObject, ITestPatternDefinition {
    /// <summary>
    /// Starts as a fresh Guid and is replaced only by Deserialize.
    /// </summary>
    public Guid ID { get; private set; } = Guid.NewGuid();

    [ObservableProperty]
    private string _name = string.Empty;

    [ObservableProperty]
    private IEnumerable<ITestPatternProperty> _properties = Enumerable.Empty<ITestPatternProperty>();

    [ObservableProperty]
    private bool _showDelaySettings;

    /// <summary>
    /// Thumbnail has no change hook, so setting it does not raise DataModified, and Serialize does
    /// not write it.
    /// </summary>
    [ObservableProperty]
    private BitmapSource? _thumbnail;

    private readonly ITestPatternPropertyFactory _factory;

    public TestPatternDefinition(ITestPatternPropertyFactory factory) {
        _factory = factory;
    }

    public event Action? DataModified;

    /// <summary>
    /// A null message returns early and leaves every current value untouched. Otherwise each
    /// assignment goes through a generated setter, so one call can raise DataModified up to three
    /// times.
    /// </summary>
    public void Deserialize(ProtoTestPatternDefinition protoTestPatternDefinition) {
        if (protoTestPatternDefinition == null) {
            return;
        }

        ID = protoTestPatternDefinition.Uuid.ToGuid();
        Name = protoTestPatternDefinition.NameLocalizationKey;
        ShowDelaySettings = protoTestPatternDefinition.ShowDelaySettings;

        // Properties always receives a new array, so its change hook runs every time, rewiring
        // subscriptions and raising DataModified.
        Properties = protoTestPatternDefinition.Properties.Select(p => _factory.CreateProperty(p)).NonNull().ToArray();
    }

    public ProtoTestPatternDefinition Serialize() {
        var protoDefinition = new ProtoTestPatternDefinition {
            Uuid = ID.ToUUID(),
            NameLocalizationKey = Name,
            ShowDelaySettings = ShowDelaySettings
        };
        protoDefinition.Properties.AddRange(Properties.Select(p => p.Serialize()));
        return protoDefinition;
    }

    private void OnDataModified() {
        DataModified?.Invoke();
    }

    partial void OnNameChanged(string value) {
        OnDataModified();
    }

    /// <summary>
    /// Unsubscribing from the old set first keeps a replaced property from still raising this
    /// definition's event.
    /// </summary>
    partial void OnPropertiesChanged(IEnumerable<ITestPatternProperty>? oldValue, IEnumerable<ITestPatternProperty> newValue) {
        if (oldValue != null) {
            foreach (var property in oldValue) {
                property.DataModified -= OnDataModified;
            }
        }

        foreach (var property in newValue) {
            property.DataModified += OnDataModified;
        }

        OnDataModified();
    }

    partial void OnShowDelaySettingsChanged(bool value) {
        OnDataModified();
    }
}
