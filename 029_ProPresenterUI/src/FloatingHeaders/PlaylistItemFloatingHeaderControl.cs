/*
 * Keeps a floating-header list of playlist cues scrolled to the active cue and, inside that cue,
 * to the active slide's thumbnail, and tags its headers and item views for UI automation. Setting
 * ActivePlaylistItem scrolls to the cue when CanScrollToCue is true. Setting ActiveSlide or
 * ViewSettings finds the cue's CustomPresentationThumbnailPanel, turns the slide's thumbnail
 * bounds into an offset, and scrolls there when CanScrollToSlide is true. If the panel has not yet
 * picked up this control's view settings, that scroll waits until the panel raises
 * ViewSettingsChanged. Each arrange pass reassigns slide-grid sections and automation ids in item
 * order, and templates are chosen by matching the cue type against each template's tag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Input;
using Pro.Common.Collections;
using Pro.UI.Components;
using Pro.UI.Controls;
using Pro.UI.Utility;
using ProPresenter.DO;
using ProPresenter.DO.Arrangements;
using ProPresenter.DO.Cues;
using ProPresenter.UI.PresentationView.PresentationTimeline;
using ProPresenter.UI.Thumbnails;
using ProPresenter.UI.Utility;

namespace ProPresenter.UI.FloatingHeaders
{
  public class PlaylistItemFloatingHeaderControl : FloatingHeaderControl<ProPresenterCue, INotifyEnumerableChanged<ProPresenterCue>, CueType, CueType>
  {
    /// <summary>
    /// The change callback passes null when the new value is not a ProPresenterCue.
    /// </summary>
    public static readonly DependencyProperty ActivePlaylistItemProperty = DependencyProperty.Register(nameof (ActivePlaylistItem), typeof (ProPresenterCue), typeof (PlaylistItemFloatingHeaderControl), (PropertyMetadata) new FrameworkPropertyMetadata((object) null, (s, e) => ((PlaylistItemFloatingHeaderControl) s).OnActivePlaylistItemChanged(e.NewValue as ProPresenterCue)));
    public static readonly DependencyProperty ActiveSlideProperty = DependencyProperty.Register(nameof (ActiveSlide), typeof (ArrangedCue), typeof (PlaylistItemFloatingHeaderControl), (PropertyMetadata) new FrameworkPropertyMetadata((object) null, (s, e) => ((PlaylistItemFloatingHeaderControl) s).OnActiveSlideChanged(e.NewValue as ArrangedCue)));
    public static readonly DependencyProperty ViewSettingsProperty = DependencyProperty.Register(nameof (ViewSettings), typeof (IPanelViewSettings), typeof (PlaylistItemFloatingHeaderControl), (PropertyMetadata) new FrameworkPropertyMetadata((object) null, (s, e) => ((PlaylistItemFloatingHeaderControl) s).OnViewSettingsChanged()));
    /// <summary>
    /// Both scroll flags default to false, so no automatic scrolling happens until a binding or
    /// caller turns them on.
    /// </summary>
    public static readonly DependencyProperty CanScrollToCueProperty = DependencyProperty.Register(nameof (CanScrollToCue), typeof (bool), typeof (PlaylistItemFloatingHeaderControl), new PropertyMetadata((object) false));
    public static readonly DependencyProperty CanScrollToSlideProperty = DependencyProperty.Register(nameof (CanScrollToSlide), typeof (bool), typeof (PlaylistItemFloatingHeaderControl), new PropertyMetadata((object) false));

        public ProPresenterCue ActivePlaylistItem
    {
      get => (ProPresenterCue) this.GetValue(PlaylistItemFloatingHeaderControl.ActivePlaylistItemProperty);
      set => this.SetValue(PlaylistItemFloatingHeaderControl.ActivePlaylistItemProperty, (object) value);
    }

    public ArrangedCue ActiveSlide
    {
      get => (ArrangedCue) this.GetValue(PlaylistItemFloatingHeaderControl.ActiveSlideProperty);
      set => this.SetValue(PlaylistItemFloatingHeaderControl.ActiveSlideProperty, (object) value);
    }

    public IPanelViewSettings ViewSettings
    {
      get => (IPanelViewSettings) this.GetValue(PlaylistItemFloatingHeaderControl.ViewSettingsProperty);
      set => this.SetValue(PlaylistItemFloatingHeaderControl.ViewSettingsProperty, (object) value);
    }

    public bool CanScrollToCue
    {
      get => (bool) this.GetValue(PlaylistItemFloatingHeaderControl.CanScrollToCueProperty);
      set => this.SetValue(PlaylistItemFloatingHeaderControl.CanScrollToCueProperty, (object) value);
    }

    public bool CanScrollToSlide
    {
      get => (bool) this.GetValue(PlaylistItemFloatingHeaderControl.CanScrollToSlideProperty);
      set => this.SetValue(PlaylistItemFloatingHeaderControl.CanScrollToSlideProperty, (object) value);
    }

    private void OnActivePlaylistItemChanged(ProPresenterCue cue)
    {
      if (!this.CanScrollToCue)
        return;
      this.ScrollIntoView(cue);
    }

    /// <summary>
    /// This re-runs the slide scroll with preserveLocation false, so a settings change still
    /// scrolls to the active cue when no slide is active, using offset 0, instead of returning
    /// early.
    /// </summary>
    private void OnViewSettingsChanged() => this.OnActiveSlideChanged(this.ActiveSlide, false);

    /// <summary>
    /// Scrolls the active cue into view, offset so the given slide's thumbnail is visible. When cue
    /// is null and preserveLocation is false, it scrolls to the top of the active cue with no
    /// height.
    /// </summary>
    private void OnActiveSlideChanged(ArrangedCue cue, bool preserveLocation = true)
    {
      double offset = 0.0;
      double? scrollHeight = new double?();
      // With preserveLocation true, as in the ActiveSlide callback, clearing the slide leaves the
      // current scroll position untouched.
      if (!this.CanScrollToSlide || preserveLocation && cue == null)
        return;
      if (cue != null && this.ActivePlaylistItem != null)
      {
        FrameworkElement frameworkElement = this.GetItemControl(this.ActivePlaylistItem);
        // The item control may be the thumbnail panel itself, or the panel may sit deeper in its
        // visual tree.
        CustomPresentationThumbnailPanel visualChild = frameworkElement is CustomPresentationThumbnailPanel ? (CustomPresentationThumbnailPanel) frameworkElement : frameworkElement?.FindVisualChild<CustomPresentationThumbnailPanel>();
        if (visualChild != null)
        {
          // Thumbnail layout depends on these settings, so bounds measured with stale settings
          // would be off. The method subscribes and returns, and OnPanelSettingsChanged retries
          // once the panel has switched.
          if (visualChild.ViewSettings != this.ViewSettings)
          {
            visualChild.ViewSettingsChanged += new Action<UniformViewPanel<ArrangedCue, Thumbnail>>(this.OnPanelSettingsChanged);
            return;
          }
          // Forcing layout first makes GetThumbnailBounds reflect current sizes rather than the
          // last completed layout pass.
          visualChild.UpdateLayout();
          this.CalculateOffsets(this.ActivePlaylistItem, visualChild.GetThumbnailBounds(cue), out offset, out double height);
          scrollHeight = new double?(height);
        }
      }
      // When no panel was found, offset stays 0 and scrollHeight stays null, so this falls back to
      // scrolling to the cue itself.
      this.ScrollIntoView(this.ActivePlaylistItem, offset, scrollHeight, false);
    }

    /// <summary>
    /// After a scroll, the active cue's panel refreshes its active items. Nothing happens when
    /// there is no active cue or no panel.
    /// </summary>
    protected override void OnPostScrollIntoView()
    {
      if (this.ActivePlaylistItem == null)
        return;
      FrameworkElement frameworkElement = this.GetItemControl(this.ActivePlaylistItem);
      (frameworkElement is CustomPresentationThumbnailPanel ? (CustomPresentationThumbnailPanel) frameworkElement : frameworkElement?.FindVisualChild<CustomPresentationThumbnailPanel>())?.UpdateActiveItems();
    }

    private void OnPanelSettingsChanged(UniformViewPanel<ArrangedCue, Thumbnail> thumbnailPanel)
    {
      // Unsubscribing before the retry stops handlers from piling up, since OnActiveSlideChanged
      // may subscribe again if the settings still differ.
      thumbnailPanel.ViewSettingsChanged -= new Action<UniformViewPanel<ArrangedCue, Thumbnail>>(this.OnPanelSettingsChanged);
      this.OnViewSettingsChanged();
    }

    /// <summary>
    /// Sections and ids are recomputed on every arrange, so they follow the current item order.
    /// </summary>
    protected override Size ArrangeOverride(Size finalSize)
    {
      this.AssignSlideGridSections();
      this.AssignHeaderAutomationIds();
      return base.ArrangeOverride(finalSize);
    }

    private void AssignHeaderAutomationIds()
    {
      if (this.Items == null)
        return;
      int index = 0;
      foreach (ProPresenterCue presenterCue in (IEnumerable<ProPresenterCue>) this.Items)
      {
        FrameworkElement frameworkElement = this.GetHeaderControl(presenterCue);
        if (frameworkElement != null)
        {
          // The index counts every item, including ones without a header control. For example, the
          // third item gets "DocumentHeader.i2" even if the first item has no header.
          string automationId = "DocumentHeader.i" + index.ToString();
          AutomationProperties.SetAutomationId((DependencyObject) frameworkElement, automationId);
          DocumentHeaderAutomationId.SetId(frameworkElement, automationId);
        }
        ++index;
      }
    }

    private void AssignSlideGridSections()
    {
      if (this.Items == null)
        return;
      // Each cue gets the section returned for it, which may be null. Controls that are neither
      // presentation views nor placeholder views are skipped.
      foreach ((ProPresenterCue presenterCue, int? section) in SlideGridAutomationId.Sections(this.Items))
      {
        FrameworkElement itemControl = this.GetItemControl(presenterCue);
        if (itemControl is PresentationView.PresentationView presentationView)
          presentationView.SlideGridSection = section;
        else if (itemControl is PresentationView.PlaceholderView placeholderView)
          placeholderView.SlideGridSection = section;
      }
    }

    /// <summary>
    /// Headers and items both use the cue type as their key, so all cues of one type share the same
    /// templates.
    /// </summary>
    protected override CueType GetHeaderKey(ProPresenterCue item) => item.Type;

    protected override CueType GetItemKey(ProPresenterCue item) => item.Type;

    protected override DataTemplate FindHeaderTemplate(CueType key)
    {
      return this.HeaderTemplates?.FirstOrDefault<DataTemplate>((Func<DataTemplate, bool>) (t =>
      {
        CueType? tag = (CueType?) ((TaggedDataTemplate) t).Tag;
        CueType cueType = key;
        // A template matches only when its tag is non-null and equals the key. Each template is
        // cast directly, so every entry must be a TaggedDataTemplate. The result is null when
        // nothing matches or the collection is null.
        return tag.GetValueOrDefault() == cueType & tag.HasValue;
      }));
    }

    protected override DataTemplate FindItemTemplate(CueType key)
    {
      return this.ItemTemplates?.FirstOrDefault<DataTemplate>((Func<DataTemplate, bool>) (t =>
      {
        CueType? tag = (CueType?) ((TaggedDataTemplate) t).Tag;
        CueType cueType = key;
        return tag.GetValueOrDefault() == cueType & tag.HasValue;
      }));
    }

    internal void UpdatePresentationViewVisibility(ProPresenterCue item, bool hideView)
    {
      // Finds the first realized presentation view whose Cue is this exact instance, compared by
      // reference. It does nothing if no such view exists.
      PresentationView.PresentationView presentationView = ((DependencyObject) this).FindVisualChild<PresentationView.PresentationView>((Predicate<PresentationView.PresentationView>) (view => (object) view.Cue == (object) item));
      if (presentationView == null)
        return;
      presentationView.Visibility = hideView ? Visibility.Collapsed : Visibility.Visible;
    }

    internal void UpdateMediaViewVisibility(ProPresenterCue item, bool hideView)
    {
      // Here the media view is matched by reference on its DataContext rather than on a Cue
      // property.
      PresentationView.MediaView mediaView = ((DependencyObject) this).FindVisualChild<PresentationView.MediaView>((Predicate<PresentationView.MediaView>) (m => m.DataContext == (object) item));
      if (mediaView == null)
        return;
      mediaView.Visibility = hideView ? Visibility.Collapsed : Visibility.Visible;
    }

    protected override bool CanScroll(MouseWheelEventArgs e)
    {
      // Wheel scrolling of this list is refused while the pointer is over a timeline scroll bar
      // that can scroll itself, so the timeline takes the wheel input.
      return e.FindHitElement<TimelineScrollBar>((UIElement) this)?.CanScroll() != true;
    }
  }
}
