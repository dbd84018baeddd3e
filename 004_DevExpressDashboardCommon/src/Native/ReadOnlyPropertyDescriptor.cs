/*
 * Keeps property descriptors and lookups by name for read-only properties.
 * CachedPropertyDescriptorCollection mirrors its items in a dictionary keyed by exact name.
 * PropertiesRepository wraps one such collection and exposes it through
 * IPropertyDescriptorCollectionOwner. It adds and clears only through the cached methods, so the
 * list and the dictionary stay in step. ReadOnlyPropertyDescriptor is a base for descriptors that
 * refuse writes and resets.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace DevExpress.DashboardCommon.Native {
	public class CachedPropertyDescriptorCollection : PropertyDescriptorCollection {
		readonly Dictionary<string, PropertyDescriptor> propertyByName = new Dictionary<string, PropertyDescriptor>();

		/// <summary>
		/// Reads only the dictionary, so matching is case-sensitive and an unknown name throws
		/// KeyNotFoundException instead of returning null.
		/// </summary>
		public override PropertyDescriptor this[string name] { get { return propertyByName[name]; } }

		public CachedPropertyDescriptorCollection(PropertyDescriptor[] properties) : base(properties) {
		}

		public void AddCached(PropertyDescriptor pd) {
			// With a duplicate name, the dictionary keeps the latest descriptor while the list
			// holds both.
			propertyByName[pd.Name] = pd;
			Add(pd);
		}

		public void ClearCached(PropertyDescriptor pd) {
			// Empties both the dictionary and the list.
			propertyByName.Clear();
			Clear();
		}

		public bool ContainsName(string name) {
			return propertyByName.ContainsKey(name);
		}
	}
	public class PropertiesRepository : IPropertyDescriptorCollectionOwner, System.Collections.IEnumerable {
		/// <summary>
		/// Built from null, so the collection starts empty.
		/// </summary>
		readonly CachedPropertyDescriptorCollection properties = new CachedPropertyDescriptorCollection(null);

		PropertyDescriptorCollection IPropertyDescriptorCollectionOwner.Properties {
			get { return properties; }
		}

		/// <summary>
		/// Uses the cached indexer, so an unknown name throws.
		/// </summary>
		public PropertyDescriptor this[string name] { get { return properties[name]; } }
		public PropertyDescriptor this[int index] { get { return properties[index]; } }
		public int Count { get { return properties.Count; } }
		

		public void Add(PropertyDescriptor pd) {
			properties.AddCached(pd);
		}
		public void Clear() {
			properties.ClearCached(null);
		}
		
		public bool Contains(string name) {
			return properties.ContainsName(name);
		}

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
			return properties.GetEnumerator();
		}
	}
	/// <summary>
	/// Its component type is always object, it is always read-only, and its value is never
	/// serialized or reset. Subclasses still supply GetValue and PropertyType.
	/// </summary>
	public abstract class ReadOnlyPropertyDescriptor : PropertyDescriptor {
		public override Type ComponentType {
			get { return typeof(object); }
		}
		public override bool IsReadOnly {
			get { return true; }
		}

		protected ReadOnlyPropertyDescriptor(string name) : base(name, new Attribute[0]) {
		}
		/// <summary>
		/// The display name is stored as a DisplayNameAttribute, which the base class reads for
		/// DisplayName.
		/// </summary>
		protected ReadOnlyPropertyDescriptor(string name, string displayName) : base(name, new Attribute[] { new DisplayNameAttribute(displayName) }) {
		}
		public override bool ShouldSerializeValue(object component) {
			return false;
		}
		public override bool CanResetValue(object component) {
			return false;
		}
		/// <summary>
		/// Writes and resets both throw NotSupportedException.
		/// </summary>
		public override void SetValue(object component, object value) {
			throw new NotSupportedException();
		}
		public override void ResetValue(object component) {
			throw new NotSupportedException();
		}
	}
}
