// Stand-in for DevExpress.DataAccess.ConnectionParameters.JsonSourceBase: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.DataAccess.ConnectionParameters {
	public class JsonSourceBase {
		public virtual JsonSourceBase Clone() { return (JsonSourceBase)MemberwiseClone(); }
	}
}
