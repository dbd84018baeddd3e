/*
 * Saves and loads a hierarchical chart control's layout through an XML serializer, and checks a
 * stream's first nodes before loading. Load and save both start from the same object-info list,
 * keyed by the control name. IsValidXml reads the stream forward and never rewinds it, so a caller
 * that checks first must reset the position before loading.
 */
using DevExpress.TreeMap.Native;
using DevExpress.Utils;
using DevExpress.Utils.Serializing;
using DevExpress.XtraPrinting;
using System;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace DevExpress.XtraTreeMap.Native {
	public static class XtraSerializingHelper {
		/// <summary>
		/// ThreadStatic, so each thread has its own copy of this flag, which starts as false.
		/// </summary>
		[ThreadStatic]
		public static bool XtraSerializing;

		static List<XtraObjectInfo> CreateSerializeInfo(InnerHierarchicalControlBase hierarchicalControl, string controlName) {
			List<XtraObjectInfo> serializeInfo = new List<XtraObjectInfo>();
			serializeInfo.Add(new XtraObjectInfo(controlName, hierarchicalControl));
			return serializeInfo;
		}
		/// <summary>
		/// Turns malformed XML into a false result, so the check gives a plain yes or no instead of
		/// throwing; the end of the stream also gives false.
		/// </summary>
		static bool TryReadXml(XmlReader reader) {
			try {
				return reader.Read();
			} catch (XmlException) {
				return false;
			}
		}
		/// <summary>
		/// Skips whitespace nodes, such as a newline after the declaration; returns false at the
		/// end of input or on bad XML.
		/// </summary>
		static bool TryReadAndOmitWhitespace(XmlReader reader) {
			do {
				if (!TryReadXml(reader))
					return false;
			} while (reader.NodeType == XmlNodeType.Whitespace);
			return true;
		}

		public static void LoadLayoutFromStream(InnerHierarchicalControlBase hierarchicalControl, Stream stream, string controlName) {
			List<XtraObjectInfo> serializeInfo = CreateSerializeInfo(hierarchicalControl, controlName);
			XtraSerializer serializer = new TreeMapXmlSerializer(controlName);
			serializer.DeserializeObjects(hierarchicalControl, serializeInfo.ToArray(), stream, "", null);
		}
		public static void SaveLayoutToStream(InnerHierarchicalControlBase hierarchicalControl, Stream stream, string controlName) {
			List<XtraObjectInfo> serializeInfo = CreateSerializeInfo(hierarchicalControl, controlName);
			// Only save adds this second entry, which has an empty name and no object; load uses
			// the control entry alone.
			serializeInfo.Add(new XtraObjectInfo("", null));

			XtraSerializer serializer = new TreeMapXmlSerializer(controlName);
			serializer.SerializeObjects(hierarchicalControl, serializeInfo.ToArray(), stream, "", null);
		}

		public static bool IsValidXml(Stream stream) {
			// With XmlResolver set to null, no external resources such as DTDs are fetched while
			// the stream is checked.
			XmlReader reader = new XmlTextReader(stream) { XmlResolver = null };
			if (!TryReadAndOmitWhitespace(reader)) return false;
			// A stream passes only if it opens with an XML declaration followed by a root element
			// named for the tree-map or sunburst serializer; a missing declaration also fails.
			if (reader.NodeType != XmlNodeType.XmlDeclaration) return false;
			if (!TryReadAndOmitWhitespace(reader)) return false;
			if ((reader.NodeType != XmlNodeType.Element) || (reader.Name != "TreeMapXmlSerializer" && reader.Name != "SunburstXmlSerializer")) return false;
			return true;
		}
	}
}
