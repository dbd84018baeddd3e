/*
 * Color comparison and reflection helpers for the tree map assembly.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
namespace DevExpress.XtraTreeMap.Native {
	public static class TreeMapUtils {
		public static bool IsColorEmpty(Color color) {
			// Compares packed ARGB values rather than using Color equality, so a constructed color
			// with the same ARGB as Color.Empty also counts as empty.
			return Color.Empty.ToArgb() == color.ToArgb();
		}
		public static Assembly XtraTreeMapAssembly { get { return typeof(TreeMapControl).Assembly; } }
		public static Type[] GetTypeDescendants(Assembly assembly, Type ancestorType, List<Type> ignoredTypes) {
			Type[] allTypes = assembly.GetTypes();
			List<Type> result = new List<Type>();
			foreach (Type type in allTypes) {
				// Keeps concrete classes assignable to ancestorType, including ancestorType itself
				// when it is a concrete class, minus any listed in ignoredTypes.
				if (ancestorType.IsAssignableFrom(type) && type.IsClass && !type.IsAbstract && !ignoredTypes.Contains(type))
					result.Add(type);
			}
			return result.ToArray();
		}
	}
}
