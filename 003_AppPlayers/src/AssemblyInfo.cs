[assembly: App.Players.AssemblyInfo("PES Foundation")]
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("Tests")]
// OnStartup's relative dictionary URIs resolve to pack://application:,,,/; these name the files as loose content beside the program.
[assembly: System.Windows.Resources.AssemblyAssociatedContentFile("misc/pesthemes/localization/tr.xaml")]
[assembly: System.Windows.Resources.AssemblyAssociatedContentFile("misc/pesthemes/localization/en.xaml")]
