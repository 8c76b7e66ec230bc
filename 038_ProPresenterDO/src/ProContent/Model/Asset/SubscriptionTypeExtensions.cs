namespace ProPresenter.DO.ProContent.Model.Asset;

/// <summary>
/// Provide extension methods for SubscriptionType.
/// </summary>
public static class SubscriptionTypeExtensions
{
    /// <summary>
    /// Converts a ProPresenter.DO.ProContent.Consumer.Model.Content.SubscriptionType to ProPresenter.DO.ProContent.Model.Asset.SubscriptionType.
    /// </summary>
    /// <param name="subscriptionType">The content SubscriptionType.</param>
    /// <returns>The corresponding asset SubscriptionType.</returns>
    public static SubscriptionType ToModelSubscriptionType(this ProPresenter.DO.ProContent.Consumer.Model.Content.SubscriptionType subscriptionType)
        => subscriptionType switch
        {
            ProPresenter.DO.ProContent.Consumer.Model.Content.SubscriptionType.Free => SubscriptionType.Free,
            ProPresenter.DO.ProContent.Consumer.Model.Content.SubscriptionType.Premium => SubscriptionType.Premium,
            _ => SubscriptionType.Premium
        };
}
