// Own type of DashboardCommon, missing from the fragment: gives new items of a collection a caption "prefix N" not used yet.
using System.Collections.Generic;
using System.Linq;
using DevExpress.DataAccess;
namespace DevExpress.DashboardCommon.Native {
	public class CollectionPrefixCaptionGenerator<T> where T : DashboardItem {
		readonly NotifyingCollection<T> collection;
		public CollectionPrefixCaptionGenerator(NotifyingCollection<T> collection) {
			this.collection = collection;
			collection.BeforeItemAdded += OnBeforeItemAdded;
		}
		void OnBeforeItemAdded(object sender, NotifyingCollectionBeforeItemAddedEventArgs<T> e) {
			if(e.Item != null && string.IsNullOrEmpty(e.Item.Name))
				e.Item.Name = GenerateCaption(e.Item.CaptionPrefix);
		}
		public string GenerateCaption(string prefix) {
			HashSet<string> names = new HashSet<string>(collection.Select(item => item.Name).Where(name => name != null));
			for(int i = 1; ; i++) {
				string caption = prefix + " " + i;
				if(!names.Contains(caption)) return caption;
			}
		}
	}
}
