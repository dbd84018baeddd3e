/*
 * Gives collection items unique names built from a prefix and a separator, a single space by
 * default. The existing names the base class checks come from a NameController built over the
 * collection and this generator, and disposing the generator disposes that controller.
 */
using System;
using System.Collections.Generic;
using DevExpress.DataAccess;
using DevExpress.DataAccess.Native;

namespace DevExpress.DashboardCommon.Native {
	public class CollectionPrefixNameGenerator<T> : ObjectPrefixNameGeneratorBase<T>, IDisposable
		where T : class, ISupportPrefix, INameContainer {
		const string DefaultSeparator = " ";

		readonly NameController<T> controller;

		protected override IEnumerable<string> Names {
			get { return controller.ComponentNames; }
		}

		public CollectionPrefixNameGenerator(NotifyingCollection<T> collection)
			: this(collection, DefaultSeparator) {
		}
		public CollectionPrefixNameGenerator(NotifyingCollection<T> collection, string separator)
			: base(separator) {
			this.controller = new NameController<T>(collection, this);
		}

		public void Dispose() {
			controller.Dispose();
		}
	}
}
