namespace ProPresenter.DO.APlay;

/// <summary>
/// One progress step for a service import: how far an A-Play import has converted
/// (<see cref="Completed"/> of <see cref="Total"/>).
/// </summary>
/// <param name="ServiceName">The name of the service the step belongs to.</param>
/// <param name="ItemName">The name of the item the step belongs to.</param>
/// <param name="Completed">How many steps have been converted so far.</param>
/// <param name="Total">How many steps the converter will process.</param>
public sealed record APlayImportProgress(string ServiceName, string ItemName, int Completed, int Total)
{
    /// <summary>The share converted so far, between 0 and 1.</summary>
    public double Fraction => Total > 0 ? (double)Completed / Total : 0;
}
