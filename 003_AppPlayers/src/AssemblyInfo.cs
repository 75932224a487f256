[assembly: App.Players.AssemblyInfo("PES Foundation")]
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("Tests")]
