// Stand-in for DevExpress.Utils.Serializing.XmlXtraSerializer: saves [XtraSerializableProperty] properties as nested <property> elements and restores them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Xml.Linq;
namespace DevExpress.Utils.Serializing {
	public class XmlXtraSerializer : XtraSerializer {
		const string PropertyNode = "property";
		protected virtual string SerializerName { get { return "XtraSerializer"; } }
		/// <summary>
		/// The options argument is ignored and true is always returned, whereas DevExpress reads
		/// layout options to choose which properties to save.
		/// </summary>
		public override bool SerializeObjects(object rootObject, XtraObjectInfo[] objects, Stream stream, string appName, object options) {
			XElement root = new XElement(SerializerName, new XAttribute("version", "1.0"), new XAttribute("application", appName ?? string.Empty));
			foreach(XtraObjectInfo info in objects) {
				if(info.Instance == null) continue;
				XElement element = new XElement(PropertyNode, new XAttribute("name", info.Name));
				WriteProperties(element, info.Instance);
				root.Add(element);
			}
			XDocument document = new XDocument(new XDeclaration("1.0", "utf-8", null), root);
			document.Save(stream);
			return true;
		}
		public override void DeserializeObjects(object rootObject, XtraObjectInfo[] objects, Stream stream, string appName, object options) {
			XDocument document = XDocument.Load(stream);
			XtraPropertyInfo tree = ReadInfo(document.Root);
			foreach(XtraObjectInfo info in objects) {
				XtraPropertyInfo objectInfo = tree[info.Name];
				if(objectInfo != null && info.Instance != null)
					RestoreProperties(rootObject, info.Instance, objectInfo);
			}
		}
		static IEnumerable<KeyValuePair<PropertyInfo, XtraSerializablePropertyAttribute>> GetSerializableProperties(object obj) {
			foreach(PropertyInfo property in obj.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance)) {
				if(property.GetIndexParameters().Length > 0) continue;
				XtraSerializablePropertyAttribute attribute = (XtraSerializablePropertyAttribute)Attribute.GetCustomAttribute(property, typeof(XtraSerializablePropertyAttribute), true);
				// Only Hidden is left out here; other visibility kinds and any deserialize order
				// get no separate handling, unlike DevExpress.
				if(attribute == null || attribute.Visibility == XtraSerializationVisibility.Hidden) continue;
				yield return new KeyValuePair<PropertyInfo, XtraSerializablePropertyAttribute>(property, attribute);
			}
		}
		static bool ShouldSerialize(object obj, string name) {
			MethodInfo method = obj.GetType().GetMethod("ShouldSerialize" + name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, Type.EmptyTypes, null);
			if(method != null && method.ReturnType == typeof(bool) && !(bool)method.Invoke(obj, null)) return false;
			return true;
		}
		static bool IsSimple(Type type) {
			return type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal) || type == typeof(DateTime) || TypeDescriptor.GetConverter(type).CanConvertFrom(typeof(string)) && !typeof(IEnumerable).IsAssignableFrom(type);
		}
		void WriteProperties(XElement element, object obj) {
			foreach(KeyValuePair<PropertyInfo, XtraSerializablePropertyAttribute> pair in GetSerializableProperties(obj)) {
				PropertyInfo property = pair.Key;
				if(!ShouldSerialize(obj, property.Name)) continue;
				object value = property.GetValue(obj, null);
				XElement child = new XElement(PropertyNode, new XAttribute("name", property.Name));
				if(value == null)
					child.Add(new XAttribute("isnull", "true"));
				else if(IsSimple(value.GetType()))
					child.Value = TypeDescriptor.GetConverter(value.GetType()).ConvertToInvariantString(value) ?? string.Empty;
				else if(value is IEnumerable) {
					child.Add(new XAttribute("iscollection", "true"));
					int index = 0;
					foreach(object item in (IEnumerable)value) {
						XElement itemElement = new XElement(PropertyNode, new XAttribute("name", "Item" + (++index)));
						if(item != null && IsSimple(item.GetType()))
							itemElement.Value = TypeDescriptor.GetConverter(item.GetType()).ConvertToInvariantString(item) ?? string.Empty;
						else if(item != null)
							WriteProperties(itemElement, item);
						child.Add(itemElement);
					}
				}
				else
					WriteProperties(child, value);
				element.Add(child);
			}
		}
		static XtraPropertyInfo ReadInfo(XElement element) {
			XAttribute name = element.Attribute("name");
			XtraPropertyInfo info = new XtraPropertyInfo(name == null ? element.Name.LocalName : name.Value, null);
			info.IsNull = element.Attribute("isnull") != null;
			bool hasChildren = false;
			foreach(XElement child in element.Elements(PropertyNode)) {
				info.ChildProperties.Add(ReadInfo(child));
				hasChildren = true;
			}
			if(!hasChildren && !info.IsNull && element.Attribute("iscollection") == null)
				info.Value = element.Value;
			return info;
		}
		static object ConvertFromString(Type type, string text) {
			return TypeDescriptor.GetConverter(type).ConvertFromInvariantString(text);
		}
		void RestoreProperties(object rootObject, object obj, XtraPropertyInfo info) {
			foreach(KeyValuePair<PropertyInfo, XtraSerializablePropertyAttribute> pair in GetSerializableProperties(obj)) {
				PropertyInfo property = pair.Key;
				XtraPropertyInfo child = info[property.Name];
				if(child == null) continue;
				if(child.IsNull) {
					if(property.CanWrite) property.SetValue(obj, null, null);
					continue;
				}
				object current = property.GetValue(obj, null);
				if(child.Value is string) {
					if(property.CanWrite && IsSimple(property.PropertyType))
						property.SetValue(obj, ConvertFromString(property.PropertyType, (string)child.Value), null);
					continue;
				}
				XtraItemEventArgs e = new XtraItemEventArgs(rootObject, obj, child);
				object created = null;
				IXtraSupportCreateContentPropertyValue creator = obj as IXtraSupportCreateContentPropertyValue;
				if(creator != null)
					created = creator.Create(e);
				if(created != null) {
					RestoreProperties(rootObject, created, child);
					child.Value = created;
					IXtraSupportAfterDeserialize after = obj as IXtraSupportAfterDeserialize;
					if(after != null) after.AfterDeserialize(e);
					else if(property.CanWrite) property.SetValue(obj, created, null);
					continue;
				}
				IList list = current as IList;
				if(list != null || (current == null && typeof(IList).IsAssignableFrom(property.PropertyType))) {
					if(property.CanWrite && !property.PropertyType.IsAbstract && property.PropertyType.GetConstructor(Type.EmptyTypes) != null) {
						list = (IList)Activator.CreateInstance(property.PropertyType);
						RestoreCollection(rootObject, obj, property.Name, list, child);
						property.SetValue(obj, list, null);
					}
					else if(list != null)
						RestoreCollection(rootObject, obj, property.Name, list, child);
					continue;
				}
				if(current != null) RestoreProperties(rootObject, current, child);
			}
		}
		void RestoreCollection(object rootObject, object owner, string propertyName, IList list, XtraPropertyInfo info) {
			IXtraSupportDeserializeCollectionItem itemCreator = owner as IXtraSupportDeserializeCollectionItem;
			Type itemType = GetItemType(list);
			list.Clear();
			int index = 0;
			foreach(XtraPropertyInfo itemInfo in info.ChildProperties) {
				if(itemInfo.Value is string) {
					if(itemType != null) list.Add(ConvertFromString(itemType, (string)itemInfo.Value));
				}
				else if(itemCreator != null) {
					XtraItemEventArgs e = new XtraItemEventArgs(rootObject, owner, itemInfo);
					object item = itemCreator.CreateCollectionItem(propertyName, e);
					if(item == null) continue;
					RestoreProperties(rootObject, item, itemInfo);
					itemInfo.Value = item;
					itemCreator.SetIndexCollectionItem(propertyName, new XtraSetItemIndexEventArgs(rootObject, owner, itemInfo, index));
				}
				index++;
			}
		}
		static Type GetItemType(IList list) {
			foreach(Type type in list.GetType().GetInterfaces())
				if(type.IsGenericType && type.GetGenericTypeDefinition() == typeof(IList<>))
					return type.GetGenericArguments()[0];
			return null;
		}
	}
}
