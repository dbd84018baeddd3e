// Stand-in for DevExpress.Data.IO.TypedBinaryReader: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.Data.IO {
	public class TypedBinaryReader {
	}
}
