using System.Reflection;
using System.Runtime.CompilerServices;

[assembly: AssemblyTitle("CommunicationService")]
[assembly: InternalsVisibleTo("CommunicationService.Tests")]
