using System.Reflection;

namespace TelsaVo.CncWood.Common
{
    /// <summary>
    /// The package this library ships in, named by the assembly's product and version.
    /// </summary>
    public class CurrentPackage
    {
        public static CurrentPackage Component { get; } = new CurrentPackage(typeof(CurrentPackage).Assembly);

        private CurrentPackage(Assembly assembly)
        {
            DisplayName = assembly.GetCustomAttribute<AssemblyProductAttribute>().Product;
            DisplayVersion = assembly.GetName().Version.ToString();
        }

        public string DisplayName { get; }
        public string DisplayVersion { get; }
    }
}
