// Stand-in for DevExpress.Data.Filtering.CriteriaCompilerDescriptor: describes the properties a compiled criteria reads.
using System;
using System.Collections.Generic;
using System.ComponentModel;
namespace DevExpress.Data.Filtering {
	public class CriteriaCompilerDescriptor {
		public PropertyDescriptorCollection Properties { get; private set; }
		public static CriteriaCompilerDescriptor Get(PropertyDescriptorCollection properties) { return new CriteriaCompilerDescriptor { Properties = properties }; }
	}
}
