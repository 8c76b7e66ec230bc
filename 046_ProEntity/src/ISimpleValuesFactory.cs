namespace Pro.Entity;

/// <summary>
/// The values factory as the program's global module hands it out (beside IEntityFactory, the
/// same ValuesFactory).
/// </summary>
public interface ISimpleValuesFactory
{
}

public partial class ValuesFactory : ISimpleValuesFactory
{
}
