using System.Collections.Generic;
using ProPresenter.DO.PCO.RemoteDataModel;

namespace ProPresenter.DO.PCO;

/// <summary>
/// One read of a listing: its items and the related records the service included with them.
/// </summary>
public sealed record PCOReadPage<T>(IReadOnlyList<T> Items, IReadOnlyList<PcoData> Included);
