// Stand-in for the controller of resource categories: remembers the active resource per category.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.Utils.Commands;
using DevExpress.Utils.Controls;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Extensions;
using DevExpress.Utils.Paint;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Commands;
using DevExpress.XtraScheduler.Drawing;
using DevExpress.XtraScheduler.Internal;
using DevExpress.XtraScheduler.Internal.Implementations;
using DevExpress.XtraScheduler.Localization;
using DevExpress.XtraScheduler.Operations;
using DevExpress.XtraScheduler.Printing;
using DevExpress.XtraScheduler.Services;
using DevExpress.XtraScheduler.Services.Internal;

namespace DevExpress.XtraScheduler.Native {
	public class ResourceCategoryController {
		readonly Dictionary<object, Resource> active = new Dictionary<object, Resource>();
		public void SetActiveResource(object categoryId, Resource resource) { active[categoryId ?? string.Empty] = resource; }
		public Resource GetActiveResource(object categoryId) { Resource r; return active.TryGetValue(categoryId ?? string.Empty, out r) ? r : null; }
	}
}
