// Own type of DashboardCommon, missing from the fragment: describes the columns of a typed reader (by name, through their value containers) to the criteria compiler.
using System.Collections.Generic;
using DevExpress.Data.Filtering;
namespace DevExpress.DashboardCommon.Native {
	class ValueContainerDescriptor : CriteriaCompilerDescriptor {
		readonly Dictionary<string, ValueContainerBase> containers;
		public ValueContainerDescriptor(Dictionary<string, ValueContainerBase> containers) {
			this.containers = containers;
		}
		public ValueContainerBase GetContainer(string name) {
			ValueContainerBase container;
			return containers.TryGetValue(name, out container) ? container : null;
		}
	}
}
