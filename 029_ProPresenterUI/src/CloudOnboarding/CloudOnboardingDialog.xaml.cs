using System.Windows;
using System.Windows.Controls;
using Pro.UI.Controls.Windowing;
using Pro.UI.DependencyInjection;
using ProPresenter.UI.ViewModels.CloudOnboarding;

namespace ProPresenter.UI.CloudOnboarding;

public partial class CloudOnboardingDialog : UserControl
{
    public CloudOnboardingDialog()
    {
        InitializeComponent();
    }
}

// ---- template selector ----

public sealed class CloudOnboardingTemplateSelector : DataTemplateSelector
{
    public DataTemplate? EligibilityTemplate { get; set; }
    public DataTemplate? PricingTemplate { get; set; }
    public DataTemplate? LocalWorkspacesTemplate { get; set; }
    public DataTemplate? ManageMediaTemplate { get; set; }
    public DataTemplate? DoneTemplate { get; set; }
    public DataTemplate? JoinWorkspaceTemplate { get; set; }

    /// <summary>
    /// Maps each OnboardingStep value to its template; a step whose template property is unset
    /// yields null, and anything that is not a step falls back to the base selector.
    /// </summary>
    public override DataTemplate? SelectTemplate(object? item, DependencyObject container)
    {
        return item switch
        {
            OnboardingStep.Eligibility => EligibilityTemplate,
            OnboardingStep.Pricing => PricingTemplate,
            OnboardingStep.LocalWorkspaces => LocalWorkspacesTemplate,
            OnboardingStep.ManageMedia or OnboardingStep.LocalWithIssues => ManageMediaTemplate,
            OnboardingStep.Done or OnboardingStep.CloudSetup => DoneTemplate,
            OnboardingStep.JoinWorkspace => JoinWorkspaceTemplate,
            _ => base.SelectTemplate(item, container),
        };
    }
}

// ---- eligibility ----

public partial class CloudOnboardingEligibilityView : UserControl
{
    public CloudOnboardingEligibilityView()
    {
        InitializeComponent();
        // The step template shows the step value; each page takes its own view model.
        DataContext = UIServiceProvider.GetOptionalService<ICloudOnboardingEligibilityVM>();

        Loaded += OnLoaded;
    }

    /// <summary>
    /// Runs on every Loaded, so Initialize is called again each time the view re-enters the visual
    /// tree.
    /// </summary>
    private void OnLoaded(object? sender, System.Windows.RoutedEventArgs e)
    {
        if (DataContext is ICloudOnboardingEligibilityVM vm)
        {
            // we can also use the loaded event to initialize the view model
            vm.Initialize();
        }
    }
}

// ---- pricing ----

public partial class CloudOnboardingPricingOptionsView : UserControl
{
    public CloudOnboardingPricingOptionsView()
    {
        InitializeComponent();
        // The step template shows the step value; each page takes its own view model.
        DataContext = UIServiceProvider.GetOptionalService<ICloudOnboardingPricingVM>();
    }
}

// ---- local workspaces ----

public partial class CloudOnboardingLocalWorkspacesView : UserControl
{
    public CloudOnboardingLocalWorkspacesView()
    {
        InitializeComponent();
        // The step template shows the step value; each page takes its own view model.
        DataContext = UIServiceProvider.GetOptionalService<ICloudOnboardingLocalWorkspacesVM>();
    }
}

// ---- manage media ----

public partial class CloudOnboardingManageMediaView : UserControl
{
    public CloudOnboardingManageMediaView()
    {
        InitializeComponent();
        // The step template shows the step value; each page takes its own view model.
        DataContext = UIServiceProvider.GetOptionalService<ICloudOnboardingManageMediaVM>();
    }
}

// ---- done ----

public partial class CloudOnboardingDoneView : UserControl
{
    public CloudOnboardingDoneView()
    {
        InitializeComponent();
        // The step template shows the step value; each page takes its own view model.
        DataContext = UIServiceProvider.GetOptionalService<ICloudOnboardingDoneVM>();
        Loaded += OnLoaded;
    }

    /// <summary>
    /// Unsubscribes first so the async initialization runs only once even if the view is loaded
    /// again.
    /// </summary>
    private void OnLoaded(object? sender, System.Windows.RoutedEventArgs e)
    {
        Loaded -= OnLoaded;

        if (DataContext is ICloudOnboardingDoneVM vm)
        {
            // The hosting window is passed only if it implements ICloseable; otherwise null is
            // passed, and the returned task is not awaited.
            vm.InitializeAsync(Window.GetWindow(this) as ICloseable);
        }
    }
}

// ---- join workspace ----

public partial class CloudOnboardingJoinWorkspaceView : UserControl
{
    public CloudOnboardingJoinWorkspaceView()
    {
        InitializeComponent();
        // The step template shows the step value; each page takes its own view model.
        DataContext = UIServiceProvider.GetOptionalService<ICloudOnboardingJoinWorkspaceVM>();
        Loaded += OnLoaded;
    }

    /// <summary>
    /// Stays subscribed, so each Loaded starts a fresh InitializeAsync; the task is discarded and
    /// any failure goes unobserved here.
    /// </summary>
    private void OnLoaded(object? sender, System.Windows.RoutedEventArgs e)
    {
        if (DataContext is ICloudOnboardingJoinWorkspaceVM vm)
        {
            _ = vm.InitializeAsync();
        }
    }
}
