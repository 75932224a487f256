[assembly: App.Players.AssemblyInfo("PES Foundation")]
