using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("ProPresenter.BO.Importer.Tests")]
