namespace Pro.Entity.Extensions;

/// <summary>Which side of a two-way property binding is writing to the other one, if any.</summary>
internal enum ActiveSide
{
    Idle,
    First,
    Second,
}
