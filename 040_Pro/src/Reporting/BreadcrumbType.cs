namespace Pro.Reporting;

/// <summary>
/// The category a breadcrumb is filed under; its name is sent as the breadcrumb's category.
/// </summary>
public enum BreadcrumbType
{
    Custom,
    Click,
    Command,
    Error,
    Http,
    Log,
    Navigation,
    Query,
    State,
    Transaction,
    User
}
