using System.Reflection;

namespace JalteLio.Common.Classes
{
    /// <summary>
    /// Description and version of the program's assembly.
    /// </summary>
    public class AssemblyInfo
    {
        private readonly Assembly mAssembly = typeof(AssemblyInfo).Assembly;

        public string AssemblyDescription
        {
            get { return mAssembly.GetCustomAttribute<AssemblyDescriptionAttribute>().Description; }
        }

        public string AssemblyVersion
        {
            get { return mAssembly.GetName().Version.ToString(); }
        }
    }
}
