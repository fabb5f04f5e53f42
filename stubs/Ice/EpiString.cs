// Stand-in for the ERP client framework (Ice.Lib.Framework.EpiString): looks texts up in the calling
// plug-in's string table. The real client cannot be had here.
namespace Ice.Lib.Framework
{
    using System.Reflection;
    using System.Resources;
    using System.Runtime.CompilerServices;

    public static class EpiString
    {
        private const string TableSuffix = ".Strings.resources";

        /// <summary>
        /// The text under key in the Strings table of the calling assembly, else the key.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(string key)
        {
            Assembly caller = Assembly.GetCallingAssembly();
            foreach (string name in caller.GetManifestResourceNames())
            {
                if (name.EndsWith(TableSuffix))
                {
                    ResourceManager table = new ResourceManager(name.Substring(0, name.Length - ".resources".Length), caller);
                    return table.GetString(key) ?? key;
                }
            }
            return key;
        }
    }
}
