/*
 * Provides an ItemSpacing attached property that spaces out the children of a StackPanel or a
 * UniformGrid by setting each child's Margin. Setting the value subscribes the panel's Loaded and
 * Unloaded events and applies margins at once. On Loaded, change listeners are added for the
 * layout properties, which are Orientation for a StackPanel and Columns and Rows for a
 * UniformGrid, so margins are recomputed when the layout changes. Those listeners are kept in a
 * shared static map keyed by panel, so Unloaded can remove them and drop the panel's entry. Panels
 * of any other type ignore the property.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using Pro.UI.Utility;
using Pro.Common.Mathematics;
using System.Windows.Controls.Primitives;

namespace Pro.UI.Controls;

public class ItemSpacingHelper
{
	public static readonly DependencyProperty ItemSpacingProperty = DependencyProperty.RegisterAttached(
		"ItemSpacing",
		typeof(double),
		typeof(ItemSpacingHelper),
		new PropertyMetadata(OnItemSpacingChanged));

	private const string ItemSpacing = "ItemSpacing";

	/// <summary>
	/// Maps each loaded panel to the property descriptors it is listening to. Entries are added on
	/// Loaded and removed on Unloaded.
	/// </summary>
	private static readonly Dictionary<Panel, List<DependencyPropertyDescriptor>> _descriptorMap = [];

	public static double GetItemSpacing(DependencyObject target)
	{
		if (target == null)
			throw new System.ArgumentNullException(nameof(target));

		return (double)target.GetValue(ItemSpacingProperty);
	}

	/// <summary>
	/// Runs on every change of the value, and each run attaches Loaded and Unloaded again.
	/// </summary>
	public static void OnItemSpacingChanged(object sender, DependencyPropertyChangedEventArgs e)
	{
		if (sender is StackPanel stackPanel)
		{
			stackPanel.Loaded += StackPanelOnLoaded;
			stackPanel.Unloaded += StackPanelOnUnloaded;

			UpdateStackPanelChildren(stackPanel);
		}
		else if (sender is UniformGrid uniformGrid)
		{
			uniformGrid.Loaded += UniformGridOnLoaded;
			uniformGrid.Unloaded += UniformGridOnUnloaded;

			UpdateUniformGridChildren(uniformGrid);
		}
	}

	public static void SetItemSpacing(DependencyObject target, double value)
	{
		if (target == null)
			throw new System.ArgumentNullException(nameof(target));

		target.SetValue(ItemSpacingProperty, value);
	}

	private static void StackPanelDescriptorChangedHandler(object sender, EventArgs e) => UpdateStackPanelChildren(sender as StackPanel);

	private static void StackPanelOnLoaded(object sender, RoutedEventArgs e)
	{
		var stackPanel = sender as StackPanel;
		if (stackPanel == null)
			throw new InvalidOperationException();

		var orientationProperty = DependencyPropertyDescriptor.FromProperty(StackPanel.OrientationProperty, typeof(StackPanel));
		orientationProperty.AddValueChanged(stackPanel, StackPanelDescriptorChangedHandler);

		// Save change notifiers for future unregistration
		if (!_descriptorMap.TryGetValue(stackPanel, out var value))
			_descriptorMap.Add(stackPanel, []);

		// remove existing notifiers
		foreach (var notifier in _descriptorMap[stackPanel])
			notifier.RemoveValueChanged(stackPanel, StackPanelDescriptorChangedHandler);

		// clear notifier list
		_descriptorMap[stackPanel].Clear();

		// add new change notifiers
		_descriptorMap[stackPanel].Add(orientationProperty);

		UpdateStackPanelChildren(stackPanel);
	}

	private static void StackPanelOnUnloaded(object sender, RoutedEventArgs e)
	{
		var stackPanel = sender as StackPanel;
		if (stackPanel == null)
			throw new InvalidOperationException();

		// A panel with no entry has nothing to unregister, so Unloaded is then a no-op.
		if (_descriptorMap.ContainsKey(stackPanel))
		{
			// remove existing notifiers
			foreach (var notifier in _descriptorMap[stackPanel])
				notifier.RemoveValueChanged(stackPanel, StackPanelDescriptorChangedHandler);

			_descriptorMap[stackPanel].Clear();
			_descriptorMap.Remove(stackPanel);
		}
	}

	private static void UniformGridDescriptorChangedHandler(object sender, EventArgs e) => UpdateUniformGridChildren(sender as UniformGrid);

	private static void UniformGridOnLoaded(object sender, RoutedEventArgs e)
	{
		var uniformGrid = sender as UniformGrid;
		if (uniformGrid == null)
			throw new InvalidOperationException();

		// Columns and Rows share one handler, because either change reshapes the whole grid.
		var columnsProperty = DependencyPropertyDescriptor.FromProperty(UniformGrid.ColumnsProperty, typeof(UniformGrid));
		columnsProperty.AddValueChanged(uniformGrid, UniformGridDescriptorChangedHandler);

		var rowsProperty = DependencyPropertyDescriptor.FromProperty(UniformGrid.RowsProperty, typeof(UniformGrid));
		rowsProperty.AddValueChanged(uniformGrid, UniformGridDescriptorChangedHandler);

		// Save change notifiers for future unregistration
		if (!_descriptorMap.TryGetValue(uniformGrid, out var value))
			_descriptorMap.Add(uniformGrid, []);

		// remove existing notifiers
		foreach (var notifier in _descriptorMap[uniformGrid])
			notifier.RemoveValueChanged(uniformGrid, UniformGridDescriptorChangedHandler);

		// clear notifier list
		_descriptorMap[uniformGrid].Clear();

		// add new change notifiers
		_descriptorMap[uniformGrid].Add(columnsProperty);
		_descriptorMap[uniformGrid].Add(rowsProperty);

		UpdateUniformGridChildren(uniformGrid);
	}

	private static void UniformGridOnUnloaded(object sender, RoutedEventArgs e)
	{
		var uniformGrid = sender as UniformGrid;
		if (uniformGrid == null)
			throw new InvalidOperationException();

		if (_descriptorMap.ContainsKey(uniformGrid))
		{
			// remove existing notifiers
			foreach (var notifier in _descriptorMap[uniformGrid])
				notifier.RemoveValueChanged(uniformGrid, UniformGridDescriptorChangedHandler);

			_descriptorMap[uniformGrid].Clear();
			_descriptorMap.Remove(uniformGrid);
		}
	}

	/// <summary>
	/// Each child gets half the spacing on every side that faces a neighbour, so two neighbours
	/// together are one full spacing apart. The outer edges of the panel get no margin. Example
	/// with spacing 10 and three horizontal children: margins (0,0,5,0), (5,0,5,0) and (5,0,0,0).
	/// The two gaps are each 10.
	/// </summary>
	private static void UpdateStackPanelChildren(StackPanel stackPanel)
	{
		// With zero or one child, no margins are set, and the children keep whatever margins they
		// already have.
		if (stackPanel == null || stackPanel.Children.Count <= 1)
			return;

		var index = 0;
		var length = stackPanel.Children.Count;
		var itemSpacingHalf = GetItemSpacing(stackPanel) / 2;

		foreach (var child in stackPanel.Children)
		{
			var isFirst = false;
			var isLast = false;

			if (index == 0)
				isFirst = true;
			// Uses >= rather than else-if so that isFirst and isLast are worked out independently.
			// Elements that aren't a FrameworkElement still advance the index.
			if (index >= length - 1)
				isLast = true;
			index++;

			if (child is FrameworkElement feChild)
			{
				switch (stackPanel.Orientation)
				{
					case Orientation.Horizontal:
						if (isFirst)
							feChild.Margin = new Thickness(0, 0, itemSpacingHalf, 0);
						else if (isLast)
							feChild.Margin = new Thickness(itemSpacingHalf, 0, 0, 0);
						else
							feChild.Margin = new Thickness(itemSpacingHalf, 0, itemSpacingHalf, 0);
						break;
					case Orientation.Vertical:
						if (isFirst)
							feChild.Margin = new Thickness(0, 0, 0, itemSpacingHalf);
						else if (isLast)
							feChild.Margin = new Thickness(0, itemSpacingHalf, 0, 0);
						else
							feChild.Margin = new Thickness(0, itemSpacingHalf, 0, itemSpacingHalf);
						break;
				}
			}
		}
	}

	/// <summary>
	/// Walks the grid row by row and gives each cell half the spacing on each side that borders
	/// another cell. The outer edges of the grid get none.
	/// </summary>
	private static void UpdateUniformGridChildren(UniformGrid uniformGrid)
	{
		if (uniformGrid == null || uniformGrid.Children.Count <= 1)
			return;

		var itemSpacingHalf = GetItemSpacing(uniformGrid) / 2;

		// A Rows value of 0 is derived from Columns and the child count; with both 0 the grid is
		// square, with the smallest side that holds every child.
		var count = uniformGrid.Children.Count;
		// Example: 7 children with Rows = 0 and Columns = 3 give numRows = (7 + 2) / 3 = 3. With
		// both 0, side = ⌈√7⌉ = 3, so the grid is 3 × 3.
		var side = (int)Math.Ceiling(Math.Sqrt(count));
		var numRows = uniformGrid.Rows != 0 ? uniformGrid.Rows
			: uniformGrid.Columns != 0 ? (count + uniformGrid.Columns - 1) / uniformGrid.Columns : side;
		for (var i = 0; i < numRows; i++)
		{
			// A Columns value of 0 is derived from Rows and the child count, or is the square's side.
			var numCols = uniformGrid.Columns == 0
				? (uniformGrid.Rows == 0 ? side : (count + uniformGrid.Rows - 1) / uniformGrid.Rows)
				: uniformGrid.Columns;

			for (var j = 0; j < numCols; j++)
			{
				// Children fill the grid in row-major order. The cell at row i and column j holds
				// child numCols·i + j.
				var index = numCols * i + j;
				var left = 0d;
				var top = 0d;
				var right = 0d;
				var bottom = 0d;

				// Example with spacing 10 in a 3 × 3 grid: cell (0,0) gets (0,0,5,5), the centre
				// cell gets (5,5,5,5) and cell (2,2) gets (5,5,0,0).
				if (j != 0)
					left = itemSpacingHalf;
				if (j < numCols - 1)
					right = itemSpacingHalf;
				if (i != 0)
					top = itemSpacingHalf;
				if (i < numRows - 1)
					bottom = itemSpacingHalf;

				// Cells past the last child, such as the final two cells of a 3 × 3 grid with 7
				// children, have no element to set.
				if (index < uniformGrid.Children.Count)
				{
					if (uniformGrid.Children[index] is FrameworkElement feChild)
						feChild.Margin = new Thickness(left, top, right, bottom);
				}
			}
		}
	}
}
