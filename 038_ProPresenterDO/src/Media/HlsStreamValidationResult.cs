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
/// Obsolete as an error, so referencing it breaks the build; Duration is carried alongside Validity
/// rather than implied by it.
/// </summary>
[SuppressMessage("Minor Code Smell", "S1133:Deprecated code should be removed")]
[Obsolete("This class is no longer used and will be removed in a future version.", true)]
public sealed record HlsStreamValidationResult(HlsStreamValidity Validity, TimeSlice Duration);
