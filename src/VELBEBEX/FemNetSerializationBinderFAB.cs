using System;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;

namespace VELBEBEX
{
    /// <summary>
    /// Maps the type names of a project file to this program's types. A type of this program or of the
    /// stand-ins is found by its full name whatever assembly the file names, also as an argument of a generic
    /// type (List`1[[T, OtherAssembly, ...]]). Of any other assembly only the plain values and collections
    /// that a project holds are read; a file that names another type is refused.
    /// </summary>
    public class FemNetSerializationBinderFAB : SerializationBinder
    {
        private static readonly Assembly[] ownAssemblies = { typeof(FemNetSerializationBinderFAB).Assembly, typeof(BriefFiniteElementNet.Model).Assembly };
        private static readonly string[] valueTypes = { "System.String", "System.Collections.Hashtable", "System.Collections.ArrayList",
            "System.Collections.Generic.List`1", "System.Collections.Generic.Dictionary`2", "System.Collections.Generic.KeyValuePair`2",
            "System.Collections.Generic.ObjectEqualityComparer`1" };

        public override Type BindToType(string assemblyName, string typeName)
        {
            return Type.GetType(typeName + ", " + assemblyName, loadAssembly, findType, true);
        }

        // An assembly that cannot be loaded (an older name of this program) stands for this program.
        private static Assembly loadAssembly(AssemblyName name)
        {
            try
            {
                return Assembly.Load(name);
            }
            catch (IOException)
            {
                return ownAssemblies[0];
            }
        }

        private static Type findType(Assembly assembly, string name, bool ignoreCase)
        {
            foreach (Assembly own in ownAssemblies)
            {
                Type type = own.GetType(name, false, ignoreCase);
                if (type != null)
                    return type;
            }
            Type other = assembly == null ? Type.GetType(name, false, ignoreCase) : assembly.GetType(name, false, ignoreCase);
            return other != null && other.Assembly == typeof(object).Assembly && (other.IsPrimitive || Array.IndexOf(valueTypes, other.FullName) >= 0) ? other : null;
        }
    }
}
