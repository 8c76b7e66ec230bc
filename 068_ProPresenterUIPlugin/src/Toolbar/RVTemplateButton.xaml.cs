/*
 * Shows and changes the selected template for either presentations or Bibles, and keeps that
 * choice in step with the static selections on RVTemplateDocument. Setting TemplateButtonType
 * copies the document's current selection into SelectedTemplate. SelectedTemplate and
 * SelectedTemplateId mirror each other through their change callbacks, and each change is also
 * pushed to TemplateContextMenu. Clicking opens the context menu below the button, and a
 * ChangeTemplateCommand raised from it writes the chosen template back to the document and to the
 * button. Loaded and Unloaded attach and detach the handler on the static TemplateChanged event.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.UI.Common;
using ProPresenter.UI.Tools;

namespace ProPresenter.UI.Plugin.Toolbar
{
	/// <summary>
	/// Interaction logic for RVTemplateButton.xaml
	/// </summary>
	public partial class RVTemplateButton : RVToolbarButton
	{
    /// <summary>
    /// Chooses which RVTemplateDocument selection the button reads and writes; the setter stores it
    /// first because the switch below reads it back through the property.
    /// </summary>
    private RVTemplateButtonType _templateButtonType;
    public RVTemplateButtonType TemplateButtonType
    {
      get { return _templateButtonType; }
      set
      {
        _templateButtonType = value;
        switch (TemplateButtonType)
        {
          case RVTemplateButtonType.Presentation:
            this.SelectedTemplate = RVTemplateDocument.SelectedPresentationTemplate;
            break;
          case RVTemplateButtonType.Bibles:
            this.SelectedTemplate = RVTemplateDocument.SelectedBiblesTemplate;
            break;
        }
      }
    }

    #region Dependency Properties

    /// <summary>
    /// Defaults to false and is mirrored into TemplateContextMenu; ChangeTemplateCommand_Executed
    /// also reads it to decide whether a null command parameter is accepted.
    /// </summary>
    public static readonly DependencyProperty IsNoneAllowedProperty = DependencyProperty.Register(
        "IsNoneAllowed", typeof(bool), typeof(RVTemplateButton), new UIPropertyMetadata(false, OnIsNoneAllowedPropertyChanged));
    public bool IsNoneAllowed
    {
      get { return (bool)base.GetValue(IsNoneAllowedProperty); }
      set { base.SetValue(IsNoneAllowedProperty, value); }
    }
    private static void OnIsNoneAllowedPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
    {
      RVTemplateButton templateButton = sender as RVTemplateButton;
      templateButton.TemplateContextMenu.IsNoneAllowed = templateButton.IsNoneAllowed;
    }

    public static readonly DependencyProperty SelectedTemplateProperty = DependencyProperty.Register(
        "SelectedTemplate", typeof(RVTemplate), typeof(RVTemplateButton), new PropertyMetadata(OnSelectedTemplatePropertyChanged));
    public RVTemplate SelectedTemplate
    {
      get { return (RVTemplate)base.GetValue(SelectedTemplateProperty); }
      set { base.SetValue(SelectedTemplateProperty, value); }
    }
    /// <summary>
    /// A non-null template is cast to RVDisplaySlide to read its ID, and null maps to Guid.Empty.
    /// Setting the id fires the id callback, which finds the ids already equal and does no lookup,
    /// so the two properties do not keep updating each other.
    /// </summary>
    private static void OnSelectedTemplatePropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
    {
      RVTemplateButton templateButton = sender as RVTemplateButton;
      templateButton.TemplateContextMenu.SelectedTemplate = templateButton.SelectedTemplate;
      if (templateButton.SelectedTemplate != null)
        templateButton.SelectedTemplateId = ((RVDisplaySlide)templateButton.SelectedTemplate).ID;
      else
        templateButton.SelectedTemplateId = Guid.Empty;
    }

    
    public static readonly DependencyProperty SelectedTemplateIdProperty = DependencyProperty.Register(
        "SelectedTemplateId", typeof(Guid), typeof(RVTemplateButton), new UIPropertyMetadata(Guid.Empty, OnSelectedTemplateIdPropertyChanged));
    public Guid SelectedTemplateId
    {
      get { return (Guid)base.GetValue(SelectedTemplateIdProperty); }
      set { base.SetValue(SelectedTemplateIdProperty, value); }
    }
    /// <summary>
    /// Handles a change that starts from the id, for example from a binding. It looks the template
    /// up only when there is no template or its ID differs, and the result flows back through the
    /// SelectedTemplate callback.
    /// </summary>
    private static void OnSelectedTemplateIdPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
    {
      RVTemplateButton templateButton = sender as RVTemplateButton;
      if (templateButton.SelectedTemplate == null || (templateButton.SelectedTemplateId != ((RVDisplaySlide)templateButton.SelectedTemplate).ID))
        templateButton.SelectedTemplate = RVTemplateDocument.GetTemplateFromId(templateButton.SelectedTemplateId);
    }

    /// <summary>
    /// Defaults to true and is only forwarded to TemplateContextMenu.
    /// </summary>
    public static readonly DependencyProperty IsCreateTemplateAllowedProperty = DependencyProperty.Register(
        "IsCreateTemplateAllowed", typeof(bool), typeof(RVTemplateButton), new UIPropertyMetadata(true, OnCreateTemplateAllowedPropertyChanged));
    public bool IsCreateTemplateAllowed
    {
        get { return (bool) base.GetValue(IsCreateTemplateAllowedProperty);}
        set { base.SetValue(IsCreateTemplateAllowedProperty, value); }
    }
        
    private static void OnCreateTemplateAllowedPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
    {
        RVTemplateButton templateButton = sender as RVTemplateButton;
        templateButton.TemplateContextMenu.IsCreateTemplateAllowed = templateButton.IsCreateTemplateAllowed;
    }     

    #endregion Dependency Properties

    #region Constructors
    /// <summary>
    /// Makes the control use the theme style keyed on its own type.
    /// </summary>
    static RVTemplateButton()
    {
      Type type = typeof(RVTemplateButton);
      FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(type, new FrameworkPropertyMetadata(type));
    }

    public RVTemplateButton()
    {
      this.InitializeComponent();
      this.CommandBindings.Add(new CommandBinding(RVApplicationCommands.ChangeTemplateCommand, ChangeTemplateCommand_Executed));
      RVTemplateDocument.TemplateChanged += RVTemplateDocument_TemplateChanged;
      this.Unloaded += RVTemplateButton_Unloaded;
      this.Loaded += RVTemplateButton_Loaded;
    }

    
    #endregion Constructors
      
    #region Methods
    /// <summary>
    /// Each handler is removed before it is added, so it is attached exactly once whether Loaded
    /// follows the constructor or a previous Unloaded. The null call then refreshes the selection,
    /// which may have changed while the button was unloaded.
    /// </summary>
    void RVTemplateButton_Loaded(object sender, RoutedEventArgs e)
    {
        this.Unloaded -= RVTemplateButton_Unloaded;
        this.Unloaded += RVTemplateButton_Unloaded;
        RVTemplateDocument.TemplateChanged -= RVTemplateDocument_TemplateChanged;
        RVTemplateDocument.TemplateChanged += RVTemplateDocument_TemplateChanged;
        RVTemplateDocument_TemplateChanged(null);
    }

    /// <summary>
    /// Detaching from the static event stops the document from holding this button and updating it
    /// while it is off screen.
    /// </summary>
    void RVTemplateButton_Unloaded(object sender, RoutedEventArgs e)
    {
        this.Unloaded -= RVTemplateButton_Unloaded;
        RVTemplateDocument.TemplateChanged -= RVTemplateDocument_TemplateChanged;
    }

    /// <summary>
    /// Only Presentation buttons follow document changes, and the template name argument is not
    /// used.
    /// </summary>
    void RVTemplateDocument_TemplateChanged(string templateName)
    {
      if (TemplateButtonType == RVTemplateButtonType.Presentation)
        SelectedTemplate = RVTemplateDocument.SelectedPresentationTemplate;
    }

    /// <summary>
    /// Static handler whose sender is the button the binding belongs to. The parameter is accepted
    /// when it is an RVTemplate, or when it is null and IsNoneAllowed is true; anything else is
    /// ignored. An accepted null clears both the document selection and SelectedTemplate.
    /// </summary>
    private static void ChangeTemplateCommand_Executed(object sender, ExecutedRoutedEventArgs e)
    {
      RVTemplateButton templateButton = sender as RVTemplateButton;
      bool isTemplate = e.Parameter is RVTemplate || (templateButton.IsNoneAllowed && e.Parameter == null);
      if (!isTemplate)
        return;

      switch (templateButton.TemplateButtonType)
      {
        case RVTemplateButtonType.Bibles:
          RVTemplateDocument.SelectedBiblesTemplate = e.Parameter as RVTemplate;
          break;
        case RVTemplateButtonType.Presentation:
          RVTemplateDocument.SelectedPresentationTemplate = e.Parameter as RVTemplate;
          break;
      }

      templateButton.SelectedTemplate = e.Parameter as RVTemplate;
    }

    /// <summary>
    /// Opens the button's context menu directly below the clicked element.
    /// </summary>
    private void TemplateButton_Click(object sender, RoutedEventArgs e)
    {
      this.ContextMenu.PlacementTarget = sender as UIElement;
      this.ContextMenu.Placement = System.Windows.Controls.Primitives.PlacementMode.Bottom;
      this.ContextMenu.IsOpen = true;
    }

    #endregion Methods
  }
}
