using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("ProPresenter.BO.Tools.Tests")]
[assembly: InternalsVisibleTo("ProPresenter.UI.Plugin")]
