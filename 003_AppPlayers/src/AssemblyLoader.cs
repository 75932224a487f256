/*
 * Loads an assembly stored as a manifest resource of this executable and gives it to the runtime
 * when a reference fails to resolve. The static constructor finds the resource named after this
 * assembly's simple name, passes its stream through ResourceDecoder.Decode and loads the returned
 * bytes. OnAssemblyResolve, hooked up by RegisterAssemblyResolver, then serves that assembly.
 */
namespace App.Players
{
    internal sealed class AssemblyLoader
    {
        private static readonly System.Reflection.Assembly embeddedAssembly;
        static AssemblyLoader()
        {
            {
                if (embeddedAssembly == null)
                {
                    System.Reflection.Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();
                    string resourceName = assembly.GetName().Name;
                    foreach (string name in assembly.GetManifestResourceNames())
                    {
                        if (resourceName.Equals(name))
                        {
                            System.IO.Stream stream = assembly.GetManifestResourceStream(resourceName);
                            byte[] data = ResourceDecoder.Decode(stream);
                            embeddedAssembly = System.Reflection.Assembly.Load(data);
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
        /// <summary>
        /// Calling this static method runs the static constructor first, so the assembly is already
        /// loaded when the handler can fire.
        /// </summary>
        internal static void RegisterAssemblyResolver()
        {
            System.AppDomain.CurrentDomain.AssemblyResolve += new System.ResolveEventHandler(OnAssemblyResolve);
        }
        private static System.Reflection.Assembly OnAssemblyResolve(object sender, System.ResolveEventArgs args)
        {
            {
                // The loaded assembly is returned only when one of its resource names equals the
                // requested full name; otherwise, or when nothing was loaded, the result is null.
                if (embeddedAssembly != null)
                {
                    foreach (string name in embeddedAssembly.GetManifestResourceNames())
                    {
                        if (name.Equals(args.Name))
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
