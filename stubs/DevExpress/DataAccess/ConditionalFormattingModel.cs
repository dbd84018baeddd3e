// Stand-in for DevExpress.DataAccess.ConditionalFormattingModel: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.DataAccess {
	public class ConditionalFormattingModel {
	}
}
