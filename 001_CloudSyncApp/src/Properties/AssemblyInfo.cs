using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("CloudSyncApp.Tests")]
