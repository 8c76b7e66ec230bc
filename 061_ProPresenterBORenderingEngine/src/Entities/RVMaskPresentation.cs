/*
 * Holds the one shared mask presentation. GetInstance loads it once from the mask document path,
 * or builds a one-slide default, and Save writes it back only when it is dirty. Slides added to it
 * have their existing and later-added display elements moved onto the mask layer, and unlabeled
 * slides get a numbered label. A logo slide is built lazily from the logo path and aspect
 * preferences, and a preference listener updates that slide's media cue as those preferences
 * change. Reload refills the existing instance's slides instead of replacing the instance, so code
 * already holding it keeps a live reference.
 */
namespace ProPresenter.BO.RenderingEngine.Entities
{
  using System;
  using System.Collections.Specialized;
  using System.Xml.Serialization;
  using Enum;
  using ProPresenter.BO.Common;
  using ProPresenter.BO.Common.Preferences;
  using ProPresenter.Common;
  using System.Collections.ObjectModel;
  using System.Collections.Generic;
  using ProPresenter.DO.Serialization;

  [XmlRoot(ElementName = "RVPresentationDocument")]
  public class RVMaskPresentation : RVPresentation
  {
    /// <summary>
    /// Shared instance. It is null until GetInstance runs Load, and ActiveLogo, Reload and Save do
    /// nothing while it is null.
    /// </summary>
    private static RVMaskPresentation _maskPresentation;
    /// <summary>
    /// Lock object for the double-checked creation in GetInstance.
    /// </summary>
    private static object _syncLock = new object();
    private ProPresenter.BO.RenderingEngine.Entities.Interface.IRVDisplaySlide _activeMask;
    /// <summary>
    /// Kept in step with ActiveMask: Guid.Empty when no mask is active, otherwise the active
    /// slide's ID.
    /// </summary>
    private Guid _activeMaskId = Guid.Empty;
    private RVObservableCollection<ProPresenter.BO.RenderingEngine.Entities.Interface.IRVDisplaySlide> _activeMasks;
    private ProPresenter.BO.RenderingEngine.Entities.Interface.IRVDisplaySlide _logo;

    public override RVPresentationType Type
    {
      get
      {
        return RVPresentationType.Mask;
      }
    }

    public ReadOnlyObservableCollection<ProPresenter.BO.RenderingEngine.Entities.Interface.IRVDisplaySlide> Masks
    {
      get
      {
        return this.Slides;
      }
    }

    public ProPresenter.BO.RenderingEngine.Entities.Interface.IRVDisplaySlide ActiveMask
    {
      get
      {
        return this._activeMask;
      }
      set
      {
        // Reference comparison, so assigning the slide that is already active raises no change
        // notification.
        if (this._activeMask != value)
        {
          this._activeMask = value;
          if (value == null)
            this._activeMaskId = Guid.Empty;
          else
            this._activeMaskId = value.ID;
          this.OnPropertyChanged("ActiveMask");
        }
      }
    }

    public RVObservableCollection<ProPresenter.BO.RenderingEngine.Entities.Interface.IRVDisplaySlide> ActiveMasks
    {
      get
      {
        // Created through the private setter on first read, so callers never receive null.
        if (this._activeMasks == null)
          this.ActiveMasks = new RVObservableCollection<ProPresenter.BO.RenderingEngine.Entities.Interface.IRVDisplaySlide>();
        return this._activeMasks;
      }
      private set
      {
        this._activeMasks = value;
      }
    }

    public ProPresenter.BO.RenderingEngine.Entities.Interface.IRVDisplaySlide Logo
    {
      get
      {
        // The slide is built once and then cached. If the logo path preference is null or empty,
        // null is returned and nothing is cached, so the build is tried again on the next read.
        if (this._logo == null)
        {
          RVPreferences instance = RVPreferences.GetInstance();
          if (!string.IsNullOrEmpty(instance.General.LogoPath))
          {
            RVMediaCue rvMediaCue = new RVMediaCue(instance.General.LogoPath);
            // FillRect is the default; the preference switches the logo to ScaleToFit.
            rvMediaCue.ScaleType = RVScaleBehavior.FillRect;
            if (instance.General.LogoPreserveAspectRatio)
              rvMediaCue.ScaleType = RVScaleBehavior.ScaleToFit;
            this._logo = RVDisplaySlide.CreateSlide((Interface.RVCue) rvMediaCue, false);
          }
        }
        return this._logo;
      }
    }

    /// <summary>
    /// Reading this never triggers a load; it stays null until GetInstance has created the shared
    /// instance.
    /// </summary>
    public static ProPresenter.BO.RenderingEngine.Entities.Interface.IRVDisplaySlide ActiveLogo
    {
      get
      {
        if (RVMaskPresentation._maskPresentation != null)
          return RVMaskPresentation._maskPresentation.Logo;
        return null;
      }
    }

    /// <summary>
    /// Hooks the slide collection before any slide is added, and also hooks general preference
    /// changes so the logo can follow them.
    /// </summary>
    public RVMaskPresentation()
      : base("MaskPresentation")
    {
      ((INotifyCollectionChanged) this.Slides).CollectionChanged += new NotifyCollectionChangedEventHandler(this.Slides_CollectionChanged);
      RVPreferencesGeneral.GetInstance().PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.RVMaskPresentation_PropertyChanged);
      this.UseBackgroundColor = false;
    }

    /// <summary>
    /// The outer null test skips the lock once the instance exists. The inner test stops a thread
    /// that waited on the lock from loading a second time.
    /// </summary>
    public static RVMaskPresentation GetInstance()
    {
      if (RVMaskPresentation._maskPresentation == null)
      {
        lock (RVMaskPresentation._syncLock)
        {
          if (RVMaskPresentation._maskPresentation == null)
            RVMaskPresentation.Load();
        }
      }
      return RVMaskPresentation._maskPresentation;
    }

    /// <summary>
    /// Reacts only to LogoPath and LogoPreserveAspectRatio. If no logo slide has been built yet,
    /// nothing is done here, because the Logo getter reads the current preferences when it builds
    /// one.
    /// </summary>
    private void RVMaskPresentation_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
    {
      if (!(e.PropertyName == "LogoPath") && !(e.PropertyName == "LogoPreserveAspectRatio"))
        return;
      if (e.PropertyName == "LogoPath")
      {
        if (this._logo != null)
        {
          // The cue is the slide's background media cue, or else its first cue if that cue is a
          // media cue. A slide with neither is left unchanged.
          RVMediaCue rvMediaCue = this._logo.BackgroundMediaCue;
          if (rvMediaCue == null && this.Logo.Cues.Count > 0)
            rvMediaCue = this._logo.Cues[0] as RVMediaCue;
          if (rvMediaCue != null)
            rvMediaCue.MediaPath = RVPreferencesGeneral.GetInstance().LogoPath;
        }
        return;
      }
      if (this._logo == null)
        return;
      RVMediaCue logoCue = this._logo.BackgroundMediaCue;
      if (logoCue == null && this.Logo.Cues.Count > 0)
        logoCue = this._logo.Cues[0] as RVMediaCue;
      if (logoCue == null)
        return;
      // Flipping the preference toggles an existing logo cue between ScaleToFit and ScaleToFill.
      // The getter sets FillRect only when it first builds the cue.
      if (RVPreferencesGeneral.GetInstance().LogoPreserveAspectRatio)
        logoCue.ScaleType = RVScaleBehavior.ScaleToFit;
      else
        logoCue.ScaleType = RVScaleBehavior.ScaleToFill;
    }

    /// <summary>
    /// For each added or replacing slide, subscribes to the slide's element collection, puts its
    /// current elements on the mask layer, and labels it if it has no label. Remove and Move
    /// actions fall through with no action.
    /// </summary>
    private void Slides_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
    {
      switch (e.Action)
      {
        case NotifyCollectionChangedAction.Add:
        case NotifyCollectionChangedAction.Replace:
          if (e.NewItems == null)
            break;
          foreach (ProPresenter.BO.RenderingEngine.Entities.Interface.IRVDisplaySlide current in e.NewItems)
          {
            current.DisplayElements.CollectionChanged += new NotifyCollectionChangedEventHandler(this.DisplayElements_CollectionChanged);
            foreach (ProPresenter.BO.RenderingEngine.Entities.Interface.RVDisplayElement element in current.DisplayElements)
              element.TargetLayer = LayerType.Mask;
            if (current.Label == null)
            {
              current.Label = new RVColoredLabel();
              // The number is the slide count after the change. For example, adding a third slide
              // to two gives "Masks#3", while a Replace leaves the count, and so the number,
              // unchanged.
              current.Label.Label = "Masks#" + this.Slides.Count.ToString();
            }
          }
          break;
        // Reset carries no new items, so every current slide is walked instead. Unsubscribing
        // first keeps a single element handler on slides that were already hooked.
        case NotifyCollectionChangedAction.Reset:
          foreach (ProPresenter.BO.RenderingEngine.Entities.Interface.IRVDisplaySlide current in this.Slides)
          {
            current.DisplayElements.CollectionChanged -= new NotifyCollectionChangedEventHandler(this.DisplayElements_CollectionChanged);
            current.DisplayElements.CollectionChanged += new NotifyCollectionChangedEventHandler(this.DisplayElements_CollectionChanged);
            foreach (ProPresenter.BO.RenderingEngine.Entities.Interface.RVDisplayElement element in current.DisplayElements)
              element.TargetLayer = LayerType.Mask;
            if (current.Label == null)
            {
              current.Label = new RVColoredLabel();
              // In a Reset, every unlabeled slide gets the same number, the total count. For
              // example, three unlabeled slides in a list of three all become "Masks#3".
              current.Label.Label = "Masks#" + this.Slides.Count.ToString();
            }
          }
          break;
      }
    }

    /// <summary>
    /// Keeps elements added to a mask slide on the mask layer. A Reset with null NewItems stops at
    /// the null check, so elements are not retargeted here in that case.
    /// </summary>
    private void DisplayElements_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
    {
      switch (e.Action)
      {
        case NotifyCollectionChangedAction.Add:
        case NotifyCollectionChangedAction.Replace:
        case NotifyCollectionChangedAction.Reset:
          if (e.NewItems == null)
            break;
          foreach (ProPresenter.BO.RenderingEngine.Entities.Interface.RVDisplayElement current in e.NewItems)
            current.TargetLayer = LayerType.Mask;
          break;
      }
    }

    /// <summary>
    /// Clears the existing instance's slides, loads a fresh copy from disk or builds a new default,
    /// and moves that copy's slides into the existing instance. Does nothing if the instance was
    /// never loaded.
    /// </summary>
    public static void Reload()
    {
      if (RVMaskPresentation._maskPresentation == null)
        return;
      RVMaskPresentation._maskPresentation.RemoveAllSlides();
      RVMaskPresentation presentation = RVPro6Serializer<RVMaskPresentation>.LoadProObject(GarroNexDataFolders.Instance.MaskDocumentPath);
      if (presentation == null)
        presentation = RVMaskPresentation.PrepareNewMaskPresentation();
      // The fresh copy is used only as a source of slides; the shared instance stays the same
      // object.
      RVMaskPresentation._maskPresentation.AddSlidesRanges((IEnumerable<ProPresenter.BO.RenderingEngine.Entities.Interface.IRVDisplaySlide>) presentation.Slides);
    }

    /// <summary>
    /// Runs only under the lock in GetInstance. A null result from the serializer falls back to a
    /// newly built default presentation.
    /// </summary>
    private static void Load()
    {
      RVMaskPresentation._maskPresentation = RVPro6Serializer<RVMaskPresentation>.LoadProObject(GarroNexDataFolders.Instance.MaskDocumentPath);
      if (RVMaskPresentation._maskPresentation == null)
        RVMaskPresentation._maskPresentation = RVMaskPresentation.PrepareNewMaskPresentation();
      // Runs for both a loaded instance and a newly built default, so both end with their handlers
      // hooked and the background color off.
      RVMaskPresentation._maskPresentation.PostLoadProcessing();
    }

    /// <summary>
    /// Returns a new mask presentation holding one slide from RVDisplaySlide.CreateSlide(false),
    /// added through AddSlide.
    /// </summary>
    private static RVMaskPresentation PrepareNewMaskPresentation()
    {
      RVMaskPresentation rvMaskPresentation = new RVMaskPresentation();
      if (RVTemplateDocument.DefaultTemplate != null)
      {
        RVDisplaySlide rvDisplaySlide = new RVDisplaySlide();
        rvDisplaySlide.DisplayElements.Clear();
        rvMaskPresentation.AddSlide((ProPresenter.BO.RenderingEngine.Entities.Interface.IRVDisplaySlide) RVDisplaySlide.CreateSlide(false));
      }
      else
      {
        RVDisplaySlide rvDisplaySlide = new RVDisplaySlide();
        rvDisplaySlide.DisplayElements.Clear();
        rvMaskPresentation.AddSlide((ProPresenter.BO.RenderingEngine.Entities.Interface.IRVDisplaySlide) RVDisplaySlide.CreateSlide(false));
      }
      return rvMaskPresentation;
    }

    /// <summary>
    /// After base processing, re-hooks the handlers. The -= before += leaves one Slides handler
    /// even when the constructor already added it.
    /// </summary>
    protected override void PostLoadProcessing()
    {
      base.PostLoadProcessing();
      RVPreferencesGeneral.GetInstance().PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.RVMaskPresentation_PropertyChanged);
      ((INotifyCollectionChanged) this.Slides).CollectionChanged -= new NotifyCollectionChangedEventHandler(this.Slides_CollectionChanged);
      ((INotifyCollectionChanged) this.Slides).CollectionChanged += new NotifyCollectionChangedEventHandler(this.Slides_CollectionChanged);
      this.UseBackgroundColor = false;
    }

    /// <summary>
    /// Writes only when the shared instance exists and IsDirty is set, to the same mask document
    /// path that Load and Reload read.
    /// </summary>
    public static void Save()
    {
      if (RVMaskPresentation._maskPresentation == null || !RVMaskPresentation._maskPresentation.IsDirty)
        return;
      RVPro6Serializer<RVMaskPresentation>.SaveProObject(RVMaskPresentation._maskPresentation, GarroNexDataFolders.Instance.MaskDocumentPath);
    }
  }
}
