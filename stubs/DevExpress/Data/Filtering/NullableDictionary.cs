// Stand-in for DevExpress.Data.Filtering.NullableDictionary: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.Data.Filtering {
	public class NullableDictionary<T,T2> {
	}
}
