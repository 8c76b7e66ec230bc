/*
 * Shows a single child built from Content. When Content changes, the old child is detached and a
 * new one is made from the template that ContentTemplateSelector picks, or Content itself is used
 * if it is a FrameworkElement. Measure and arrange pass straight through to that child.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Pro.UI.Controls;

public class NonLeakingTemplateSelectingContentControl : FrameworkElement
{
	public static readonly DependencyProperty ContentProperty =
		DependencyProperty.Register(
			name: nameof(Content),
			propertyType: typeof(object),
			ownerType: typeof(NonLeakingTemplateSelectingContentControl),
			new PropertyMetadata
			{
				PropertyChangedCallback = OnContentChanged,
			});

	/// <summary>
	/// This property has no change callback, so a new selector only takes effect at the next
	/// Content change.
	/// </summary>
	public static readonly DependencyProperty ContentTemplateSelectorProperty =
		DependencyProperty.Register(
			name: nameof(ContentTemplateSelector),
			propertyType: typeof(DataTemplateSelector),
			ownerType: typeof(NonLeakingTemplateSelectingContentControl));

	public object Content
	{
		get => GetValue(ContentProperty);
		set => SetValue(ContentProperty, value);
	}

	public DataTemplateSelector ContentTemplateSelector
	{
		get => (DataTemplateSelector)GetValue(ContentTemplateSelectorProperty);
		set => SetValue(ContentTemplateSelectorProperty, value);
	}

	protected override int VisualChildrenCount => _currentChild == null ? 0 : 1;
	private FrameworkElement? _currentChild;

	private static void OnContentChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
	{
		if (d is NonLeakingTemplateSelectingContentControl control)
			control.OnContentChanged(e.NewValue);
	}

	private void OnContentChanged(object newContent)
	{
		if (_currentChild != null)
		{
			// Clearing DataContext before detaching stops the old child's bindings from holding on
			// to the previous content.
			_currentChild.DataContext = null;
			RemoveLogicalChild(_currentChild);
			RemoveVisualChild(_currentChild);
		}

		var template = ContentTemplateSelector?.SelectTemplate(newContent, this);
		// LoadContent builds a new element tree on every change. With no selector or a null
		// template, a view-model Content yields no child, while a FrameworkElement is hosted as is
		// and becomes its own DataContext.
		_currentChild = template != null
			? template.LoadContent() as FrameworkElement
			: newContent as FrameworkElement;

		if (_currentChild != null)
		{
			_currentChild.DataContext = newContent;
			AddLogicalChild(_currentChild);
			AddVisualChild(_currentChild);
		}

		InvalidateMeasure();
		InvalidateArrange();
	}

	protected override Size MeasureOverride(Size availableSize)
	{
		_currentChild?.Measure(availableSize);
		return _currentChild?.DesiredSize ?? base.MeasureOverride(availableSize);
	}

	protected override Size ArrangeOverride(Size finalSize)
	{
		_currentChild?.Arrange(new Rect(0, 0, finalSize.Width, finalSize.Height));
		return base.ArrangeOverride(finalSize);
	}

	protected override Visual GetVisualChild(int index)
	{
		if (index == 0)
			return _currentChild!;
		return null!;
	}
}
