// Stand-in for DevExpress.Utils.AssemblyHelper: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.Utils {
    public static class AssemblyHelper {
        /// <summary>The manifest resource whose name ends with the path (slashes read as dots), or null.</summary>
        public static System.IO.Stream GetResourceStream(System.Reflection.Assembly assembly, string path, bool ignoreCase) {
            string suffix = path.Replace('/', '.').Replace('\\', '.');
            var comparison = ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal;
            foreach(string name in assembly.GetManifestResourceNames())
                if(name.EndsWith(suffix, comparison)) return assembly.GetManifestResourceStream(name);
            return null;
        }
    }
}
