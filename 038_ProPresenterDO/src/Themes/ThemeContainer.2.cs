/*
 * Turns a flat list of themes into a folder tree by splitting each theme's Path into segments,
 * then walking or creating one container per segment and attaching the theme to the last one. A
 * container's Name comes from its theme when it has one, and the theme's property changes are
 * forwarded so the tree can report them.
 */
using System;
using System.Collections.Generic;
using Pro.Common.Utility;
using System.Diagnostics.CodeAnalysis;
using Pro.Common.Collections;
using Pro.Common.Components;
using System.Linq;
using Pro.Entity.Persistence;

namespace ProPresenter.DO.Themes
{
	public class ThemeContainer : LinkedNotifyPropertyChangedBase, ITreeNode<ThemeContainer>, IIdentifiable, IThemeContainer
	{
		private readonly List<ThemeContainer> _children = new List<ThemeContainer>();
		private string? _name;
		private Theme? _theme;

		public Guid ID { get; } = Guid.NewGuid();

		public IEnumerable<ThemeContainer> Children => _children;

		public string Name
		{
			get => Theme?.Name ?? _name ?? string.Empty;
			set => SetValue(ref _name, value);
		}

		public Theme? Theme
		{
			get => _theme;
			set => SetValue(ref _theme, value, EventBinding);
		}

		private ThemeContainer(string? name = null)
		{
			_name = name;
			LinkProperties(nameof(Name), nameof(ThemeContainer.Name));
		}

		private bool Contains(string containerName, [NotNullWhen(true)] out ThemeContainer? container)
		{
			// Matches the children and also this container itself, so a segment equal to the
			// current container's name resolves to that container.
			container = Children.Append(this).FirstOrDefault(c => c.Name == containerName);
			return container != null;
		}

		public static ThemeContainer GenerateContainers(ThemeCollection themes)
		{
			var tree = new ThemeContainer();

			// The canonical path is split on backslashes with empty segments dropped. For example,
			// "Songs\Hymns" gives root > Songs > Hymns, and an empty path leaves the theme on the
			// root.
			var dict = themes.ToDictionary(t => t, t => LogicalPath.Canonical(t.Path).Split('\\').Where(s => !string.IsNullOrEmpty(s)).ToArray());
			foreach (var t in dict)
			{
				var nextContainer = tree;
				foreach (var tpath in t.Value)
				{
					if (nextContainer.Contains(tpath, out var container))
					{
						nextContainer = container;
					}
					else
					{
						var nc = new ThemeContainer(tpath);
						nextContainer._children.Add(nc);
						nextContainer = nc;
					}
				}

				nextContainer.Theme = t.Key;
			}

			return tree;
		}

		private void EventBinding(Theme? oldValue, Theme? newValue)
		{
			if(oldValue != null)
			{
				oldValue.PropertyChanged -= RaiseLinkedValues;
			}

			if (newValue != null)
			{
				newValue.PropertyChanged += RaiseLinkedValues;
			}
		}
	}
}
