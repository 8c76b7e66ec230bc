#region Using Directives

#region .NET

using System;
using System.Diagnostics.CodeAnalysis;

#endregion

#region Pro Libraries

using Pro.Common.Time;

#endregion

#endregion

namespace ProPresenter.DO.Media;

/// <summary>
/// Still returned by IHlsStreamUrlValidator, so marked obsolete as a warning only; Duration is
/// carried alongside Validity rather than implied by it.
/// </summary>
[SuppressMessage("Minor Code Smell", "S1133:Deprecated code should be removed")]
[Obsolete("This class is no longer used and will be removed in a future version.")]
public sealed record HlsStreamValidationResult(HlsStreamValidity Validity, TimeSlice Duration);
