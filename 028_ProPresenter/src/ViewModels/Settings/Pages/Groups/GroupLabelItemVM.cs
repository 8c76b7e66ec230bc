/*
 * Wraps one GroupLabel for the groups settings list. Text and Color read and write the label
 * directly, and the label's own PropertyChanged events are raised again as this wrapper's Text and
 * Color notifications.
 */
using System;
using System.Windows;
using System.Windows.Media;

using Pro.DO.Label;
using Pro.DO.Localization;
using Pro.Common.Utility;
using Pro.Common.Collections;
using Pro.Common.Components;

namespace ProPresenter.ViewModels.Settings.Pages.Groups;

public class GroupLabelItemVM : LinkedNotifyPropertyChangedBase, IGroupLabelItemVMInternal
{
	private readonly GroupLabel _label;

	public GroupLabel Label => _label;

	public String Text
	{
		get => _label.Text;
		set => _label.Text = value;
	}

	public Color? Color
	{
		get => _label.Color;
		set => _label.Color = _label.Color.EvaluateColor(value);
	}

	public GroupLabelItemVM(GroupLabel label)
	{
		_label = label;

		LinkProperties(nameof(Text), nameof(label.Text));
		LinkProperties(nameof(Color), nameof(label.Color));

		// Because of this subscription, a change made to the label from anywhere also reaches
		// bindings on the wrapper.
		label.PropertyChanged += RaiseLinkedValues;
	}
}
