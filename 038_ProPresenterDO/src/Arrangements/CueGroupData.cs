/*
 * Represents one cue group: its cues and a private copy of a group label, whose MasterLabel points
 * at the application label it follows. Changes inside the label are re-raised through
 * LinkProperties and RaiseLinkedValues. The placement binder keeps the label's text, colour,
 * hotkey and master in step with an entity group node in both directions. Deserialize restores the
 * master, the identifier and the ordered cues from proto data.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.DO;
using Pro.DO.Application;
using Pro.DO.Label;
using Pro.DO.Utility;
using Pro.SerializationInterop.RVProtoData;
using static Pro.SerializationInterop.RVProtoData.Presentation.Types;

namespace ProPresenter.DO.Arrangements;

public class CueGroupData : LinkedNotifyPropertyChangedBase
{
    /// <summary>
    /// A fresh Guid per instance, kept until SetIdentifierFromEntity or a proto group carrying a
    /// Uuid replaces it.
    /// </summary>
    private Guid _id = Guid.NewGuid();
    private GroupLabel _label;

    public CueGroupData(CueCollection cues, GroupLabel label)
    {
        if (label == null) throw new InvalidOperationException();

        // The group edits a clone, so the label passed in stays untouched. A clone without its own
        // master follows the passed label instead.
        Label = label.Clone();
        if (Label.MasterLabel == null) Label.MasterLabel = label;

        Cues = cues;

        // Ties the names Color, Text and Hotkey to Label, so that RaiseLinkedValues, subscribed in
        // the setter, can report them when the label changes.
        foreach (var source in new[] { "Color", "Text", "Hotkey" }) LinkProperties(source, "Label");
    }

    public Guid ID => _id;

    public GroupLabel Label
    {
        get => _label;
        [MemberNotNull(nameof(_label))]
        set => SetValue(nameof(Label), ref _label, value, (o, n) =>
        {
            // The old label is unhooked so that a replaced label no longer raises notifications
            // for this group.
            if (o != null) o.PropertyChanged -= RaiseLinkedValues;
            n.PropertyChanged += RaiseLinkedValues;

            // LabelReference reads _label directly, so it must be announced whenever Label
            // changes.
            OnPropertyChanged("LabelReference");
        });
    }

    public GroupLabel LabelReference => _label;

    public CueCollection Cues { get; }

    /// <summary>
    /// Binds the group's label to the group of a placement node: name, colour, hotkey, and the
    /// application group it follows (its master label, looked up among DataVault.GroupLabels).
    /// </summary>
    internal static ObjectBinder<CueGroupData, Pro.Entity.IPresentation.Types.ICueGroupPlacementNode.Types.IGroupNode> CreatePlacementBinder(
        CueGroupData left, Pro.Entity.IPresentation.Types.ICueGroupPlacementNode.Types.IGroupNode right) =>
        new ObjectBinder<CueGroupData, Pro.Entity.IPresentation.Types.ICueGroupPlacementNode.Types.IGroupNode>(left, right)
            .Bind(l => l.WhenPropertyChanges(nameof(Label)), r => r.Name.WhenValueChanges,
                (l, r) => r.Name.Set(l.Label.Text), (r, l) => l.Label.Text = r.Name.Value ?? string.Empty)
            .Bind(l => l.WhenPropertyChanges(nameof(Label)), r => r.Color.WhenValueChanges,
                (l, r) => r.Color.Set(l.Label.Color is { } color ? Pro.Entity.ColorExtensions.ToEntityColor(color) : null),
                (r, l) => l.Label.Color = r.Color.Value is { } color ? Pro.Entity.ColorExtensions.ToColor(color) : null)
            .Bind(l => l.WhenPropertyChanges(nameof(Label)), r => r.HotKey.WhenAnyValueChanges,
                (l, r) => r.HotKey.Value?.Code.Set(HotkeyHelper.ToEntityKeyCode(l.Label.Hotkey.Key).GetValueOrDefault()),
                (r, l) =>
                {
                    // The local key changes only when the node has a hotkey. A code that does not
                    // convert becomes the default Key.
                    if (r.HotKey.Value is { } hotKey)
                        l.Label.Hotkey.Key = HotkeyHelper.ToKey(hotKey.Code).GetValueOrDefault();
                })
            .Bind(l => l.WhenPropertyChanges(nameof(Label)), r => r.ApplicationGroupIdentifier.WhenValueChanges,
                (l, r) => r.ApplicationGroupIdentifier.Set(l.Label.MasterLabel?.ID),
                (r, l) =>
                {
                    // A missing identifier or an unknown ID gives a null master. The reference
                    // check skips the assignment when the master is already the same label.
                    var master = r.ApplicationGroupIdentifier.Value is { } id ? DataVault.GroupLabels?.FirstOrDefault(g => g.ID == id) : null;
                    if (!ReferenceEquals(master, l.Label.MasterLabel))
                        l.Label.MasterLabel = master;
                });

    internal void SetIdentifierFromEntity(Guid id)
    {
        _id = id;
    }

    internal void Deserialize(Pro.SerializationInterop.RVProtoData.Presentation.Types.CueGroup? protoCueGroup, IEnumerable<Cue>? protoCues, ApplicationData applicationData)
    {
        // A missing proto group leaves the label, identifier and cues exactly as they were.
        if (protoCueGroup == null) return;

        // The master is overwritten even when no application label matches, leaving it null.
        if (Label != null)
            Label.MasterLabel = FindMasterLabel(protoCueGroup);


        if (protoCueGroup.Group?.Uuid != null)
            _id = protoCueGroup.Group.Uuid.ToGuid();

        // Cues follow the proto group's identifier order, and identifiers without a matching cue
        // are dropped. For example, ids [A, B] with cues [B, C] give [B].
        var ids = protoCueGroup.CueIdentifiers.Select(i => i.ToGuid());
        Cues.Deserialize(ids.Select(i => protoCues.FirstOrDefault(c => c.Uuid.ToGuid() == i)).NotNull(), applicationData);
    }

    private static GroupLabel? FindMasterLabel(Pro.SerializationInterop.RVProtoData.Presentation.Types.CueGroup protoCueGroup)
    {
        var appID = protoCueGroup.Group?.ApplicationGroupIdentifier?.ToGuid();
        var appName = protoCueGroup.Group?.ApplicationGroupName;
        var name = protoCueGroup.Group?.Name;
        // The predicates are passed in this order: matching application ID, then Text equal to the
        // application group name, then Text equal to the group name. A missing ID or a blank name
        // never matches.
        return DataVault.GroupLabels?.FirstOrDefaultBy(
            l => appID.HasValue && l.ID == appID,
            l => !string.IsNullOrWhiteSpace(appName) && l.Text == appName,
            l => !string.IsNullOrWhiteSpace(name) && l.Text == name);
    }
}
