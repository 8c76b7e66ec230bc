/*
 * Answers theme requests from the network API by finding themes and template slides in the
 * service's theme tree and turning them into protobuf response messages. Handle picks a handler by
 * which sub-request is set. Each handler fills its part of a response inside Common.Build, or
 * marks the action NotFound when a lookup fails. Lookups go by id over the tree's top-level
 * containers, then by slide id within the theme. PutThemeSlide is the only handler that changes
 * state, and it makes its edits through the UI dispatcher.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Pro.Common.Collections;
using Pro.SerializationInterop.RVProtoData;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Themes;

namespace ProPresenter.Controller.NetworkAPI;

/// <summary>
///  The API handler for a <see cref="NetworkAPI_v1"/> API request.
/// </summary>
public static class ThemeHandler
{
	/// <summary>
	///  Returns an API response packet from an incoming API request packet.
	/// </summary>
	/// <param name="service">
	///  The <see cref="IAPIv1Service"/> for analyzing the current state of the system.
	/// </param>
	/// <param name="request">
	///  The incoming API request packet.
	/// </param>
	/// <returns>
	///  A <see cref="NetworkAPI_v1"/> containing the API response.
	/// </returns>
	public static NetworkAPI_v1 Handle(IAPIv1Service service, API_v1_Theme_Request? request)
		=> request switch
		{
			{ GetAll: { } }                    => GetAll(service),
			{ GetTheme: { Id: var id } }       => GetTheme(service, id),
			{ GetThemeName: { Id: var id } }   => GetThemeName(service, id),
			{ GetThemeSlide: { Id: var id, ThemeSlide: var slideID } } => GetThemeSlide(service, id, slideID),
			{ GetThemeSlideThumbnail: { Id: var id, ThemeSlide: var slideID, Quality: var quality } } => GetThumbnail(service, id, slideID, quality),
			{ PutThemeSlide: { Id: var id, ThemeSlide: var slideID, Slide: var slide } } => PutThemeSlide(service, id, slideID, slide),
		};

	private static NetworkAPI_v1 GetAll(IAPIv1Service service)
		=> Common.Build(v1 =>
		{
			var response = v1.Action().ThemeResponse();
			var getAll   = new API_v1_Theme_Response.Types.GetAll();
			// A missing ThemeTree yields an empty list. IntoTheme gets its index from the position
			// after NonNull, so it counts only containers that hold a theme.
			getAll.Themes.Add(service.Themes.ThemeTree?.Children.Select(c => c.Theme).NonNull().Select(IntoTheme) ?? Enumerable.Empty<API_v1_Theme>());
			// Only top-level containers with children become groups. GetThemeGroups numbers them
			// from 0 in this filtered order, not by their position in Children.
			getAll.Groups.Add(GetThemeGroups(service.Themes.ThemeTree?.Children.Where(c => c.Children.Any()) ?? Enumerable.Empty<ThemeContainer>()));
			response.GetAll = getAll;
		});

	private static NetworkAPI_v1 GetTheme(IAPIv1Service service, String id)
		=> Common.Build(v1 =>
		{
			if (Common.TryFindNode<ThemeContainer>(id, service.Themes.ThemeTree?.Children ?? Enumerable.Empty<ThemeContainer>(), out var node))
			{
				var response = v1.Action().ThemeResponse();
				var getTheme = new API_v1_Theme_Response.Types.GetTheme();
				// A container without a theme is reported as a group. GetThemeGroups then sees a
				// single container, so that group's index is always 0 rather than node.Index.
				if (node.Item.Theme is { } theme)
					getTheme.Theme = IntoTheme(theme, (int) node.Index);
				else
					getTheme.Group = GetThemeGroups(node.Item.ToEnumerable()).First();

				response.GetTheme = getTheme;
			}
			else
				v1.Action().NotFound();
		});

	private static NetworkAPI_v1 GetThemeName(IAPIv1Service service, String id)
		=> Common.Build(v1 =>
		{
			// Unlike the other handlers, this searches service.Themes directly with TryFindItem
			// instead of walking ThemeTree.
			if (Common.TryFindItem<Theme>(service.Themes, id, out var result))
				v1.Action().ThemeResponse().GetThemeName = new API_v1_Theme_Response.Types.GetThemeName { Name = result.Name };
			else
				v1.Action().NotFound();
		});

	private static NetworkAPI_v1 GetThemeSlide(IAPIv1Service service, String id, String slideID)
		=> Common.Build(v1 =>
		{
			// The checks short-circuit. An id that names a group, or a slide id the theme lacks,
			// falls through to NotFound.
			if (Common.TryFindNode<ThemeContainer>(id, service.Themes.ThemeTree?.Children ?? Enumerable.Empty<ThemeContainer>(), out var node)
				&& node.Item.Theme is { } theme
				&& Common.TryFindItem(theme, slideID, out var templateSlide))
				v1.Action().ThemeResponse().GetThemeSlide = new API_v1_Theme_Response.Types.GetThemeSlide { ThemeSlide = IntoSlide(templateSlide.Item, (int) templateSlide.Index) };
			else
				v1.Action().NotFound();
		});

	private static NetworkAPI_v1 GetThumbnail(IAPIv1Service service, String id, String slideID, Int32 quality)
		=> Common.Build(v1 =>
		{
			// The slide is converted to a cue with the factory provider and transition
			// descriptions before rendering. The quality value is passed to Common.GetThumbnail
			// unchanged.
			if (Common.TryFindNode<ThemeContainer>(id, service.Themes.ThemeTree?.Children ?? Enumerable.Empty<ThemeContainer>(), out var node)
				&& node.Item.Theme is { } theme
				&& Common.TryFindItem(theme, slideID, out var templateSlide))
				v1.Action().ThemeResponse().GetThemeSlideThumbnail = new API_v1_Theme_Response.Types.GetThemeSlideThumbnail { Data = Common.GetThumbnail(templateSlide.Item.Slide.ToCue(service.Dependencies.FactoryProvider, service.Dependencies.TransitionDescriptions), null, quality) };
			else
				v1.Action().NotFound();
		});

	private static NetworkAPI_v1 PutThemeSlide(IAPIv1Service service, String id, String slideID, API_v1_ThemeSlide protoSlide)
		=> Common.Build(v1 =>
		{
			if (Common.TryFindNode<ThemeContainer>(id, service.Themes.ThemeTree?.Children ?? Enumerable.Empty<ThemeContainer>(), out var node)
				&& node.Item.Theme is { } theme
				&& Common.TryFindItem(theme, slideID, out var template))
			{
				service.Dependencies.UiDispatcher.Invoke(() =>
				{
					// A request without a background turns the background colour off instead of
					// leaving it as it was. Size and name change only when they are present.
					if (protoSlide.Background is { } background)
					{
						template.Item.Slide.UseBackgroundColor = true;
						template.Item.Slide.BackgroundColor    = background.ToColor();
					}
					else
						template.Item.Slide.UseBackgroundColor = false;

					if (protoSlide.Size is { } size)
						template.Item.Slide.ChangeSize(size.ToVector());

					// Only the name is copied from the identifier; the slide's own ID stays the
					// same.
					if (protoSlide.Id is { } id)
						template.Item.Name = id.Name;
				});

				// On success the reply is an empty PutThemeSlide message.
				v1.Action().ThemeResponse().PutThemeSlide = new API_v1_Theme_Response.Types.PutThemeSlide();
			}
			else
				v1.Action().NotFound();
		});

	/// <summary>
	/// Creates the ThemeResponse only on first use, so later calls on the same action fill the same
	/// object.
	/// </summary>
	private static API_v1_Theme_Response ThemeResponse(this NetworkAPI_v1.Types.Action action)
		=> action.ThemeResponse ??= new();

	private static API_v1_ThemeSlide IntoSlide(TemplateSlide template, Int32 index)
	{
		// Background is null when the slide doesn't use a colour, which is the same convention
		// PutThemeSlide reads.
		var slide = new API_v1_ThemeSlide
		{
			Background = template.Slide.UseBackgroundColor ? template.Slide.BackgroundColor.ToProtoColor() : null,
			Id         = Common.ID(template.Slide.ID, template.Name, (UInt32) index),
			Size       = template.Slide.Size.ToSize(),
		};

		return slide;
	}

	private static API_v1_Theme IntoTheme(Theme theme, Int32 index)
	{
		// The Uuid is left empty, so themes are identified only by name and index.
		var protoTheme = new API_v1_Theme
		{
			Id = new API_v1_Identifier
			{
				Uuid = String.Empty,
				Name = theme.Name,
				Index = (UInt32) index,
			}
		};

		// Slides are indexed by their order when the theme is enumerated.
		protoTheme.Slides.Add(theme.Select(IntoSlide));

		return protoTheme;
	}

	/// <summary>
	/// A lazy iterator. Each call starts its index at 0, and a container with no children yields a
	/// group that holds only its Id.
	/// </summary>
	private static IEnumerable<API_v1_ThemeGroup> GetThemeGroups(IEnumerable<ThemeContainer> containers)
	{
		var index = 0;
		foreach (var container in containers)
		{
			var groupNode = new API_v1_ThemeGroup
			{
				Id = new API_v1_Identifier
				{
					Uuid  = String.Empty,
					Name  = container.Name,
					Index = (UInt32) index++,
				},
			};

			if (container.Children.Any())
				container.IntoGroup(groupNode);

			yield return groupNode;
		}
	}

	/// <summary>
	/// Recursively copies a container into a group, depth first. A container that holds a theme
	/// adds only that theme and ignores its children.
	/// </summary>
	private static void IntoGroup(this ThemeContainer tree, API_v1_ThemeGroup groupNode)
	{
		var index = 0;
		if (tree.Theme is { } theme)
			groupNode.Themes.Add(IntoTheme(theme, index++));
		else
		{
			foreach (var subTree in tree.Children)
			{
				// Themes and subgroups share one counter. For children [theme, group, theme] the
				// indexes are 0, 1 and 2.
				if (subTree.Theme is { } innerTheme)
					groupNode.Themes.Add(IntoTheme(innerTheme, index++));
				else
				{
					// Unlike top-level groups, subgroup identifiers are built from the container's
					// ID.
					var innerGrouopNode = new API_v1_ThemeGroup { Id = subTree.ID.ID(subTree.Name, (UInt32) index++) };
					groupNode.Groups.Add(innerGrouopNode);
					subTree.IntoGroup(innerGrouopNode);
				}
			}
		}
	}
}
