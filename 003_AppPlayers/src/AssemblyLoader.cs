namespace App.Players
{
    internal sealed class AssemblyLoader
    {
        private static readonly System.Reflection.Assembly embeddedAssembly;
        /// <summary>
        /// Runs once, before RegisterAssemblyResolver first executes. Only the first matching
        /// resource is decoded and loaded; if none matches, embeddedAssembly stays null.
        /// </summary>
        static AssemblyLoader()
        {
            {
                if (embeddedAssembly == null)
                {
                    System.Reflection.Assembly assembly = InstanceHolder1152.InvokeStatic();
                    string resourceName = Holder02.Invoke(Holder08.Invoke(assembly));
                    foreach (string name in StaticHolder094.Invoke(assembly))
                    {
                        if (VortexIndex.InvokeStatic(resourceName, name))
                        {
                            System.IO.Stream stream = ZephyrCatalog.Invoke(assembly, resourceName);
                            byte[] data = ResourceDecoder.Decode(stream);
                            embeddedAssembly = InstanceHolder115.InvokeStatic(data);
                            return;
                        }
                    }
                }
                return;
            }
        }
        public AssemblyLoader()
        {
        }
        internal static void RegisterAssemblyResolver()
        {
            // Calling this triggers the static constructor, so the embedded assembly is ready
            // before the handler can run.
            Holder017.Invoke(Holder077.InvokeStatic(), new System.ResolveEventHandler(OnAssemblyResolve));
        }
        /// <summary>
        /// Hands back embeddedAssembly only when one of its names matches the request; returns null
        /// otherwise, including when nothing was loaded.
        /// </summary>
        private static System.Reflection.Assembly OnAssemblyResolve(object sender, System.ResolveEventArgs args)
        {
            {
                if (embeddedAssembly != null)
                {
                    foreach (string name in StaticHolder094.Invoke(embeddedAssembly))
                    {
                        if (VortexIndex.InvokeStatic(name, StaticHolder055.Invoke(args)))
                        {
                            return embeddedAssembly;
                        }
                    }
                    return null;
                }
                return embeddedAssembly;
            }
        }
    }
}
