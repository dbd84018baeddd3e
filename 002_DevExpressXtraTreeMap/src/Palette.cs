/*
 * Holds ordered color lists used as palettes, and GetColor cycles through one by index. A set of
 * predefined palettes is built lazily, marked read-only and cached in static fields. Palettes maps
 * each predefined instance to a display name, which ToString reports and GetPalette resolves back
 * to that same instance. PaletteTypeConverter uses this map to turn names into palettes, and to
 * describe a palette for generated code: a predefined one as its static property, any other as a
 * constructor call with its colors. Skin palettes are read from a skin provider and kept out of
 * serialization.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using DevExpress.Skins;
using DevExpress.Utils;
namespace DevExpress.XtraTreeMap {
	/// <summary>
	/// Binds PaletteTypeConverter, so TypeDescriptor-based conversion of a Palette goes through the
	/// name lookup and the InstanceDescriptor logic below.
	/// </summary>
	[
	TypeConverter(typeof(PaletteTypeConverter)),
	]
	public class Palette : NotificationCollection<Color>{
		/// <summary>
		/// ToString reports this name for any palette that is not a key in Palettes.ListPalettes.
		/// GetPalette never returns a match for it, so a custom palette converted to a string
		/// cannot be converted back.
		/// </summary>
		const string CustomPaletteName = "Custom Palette";
		/// <summary>
		/// Set only by CreatePredefinedPalette. Once it is true, every edit path that calls
		/// TestIsPredefined throws.
		/// </summary>
		public bool IsPredefined { get; internal set; }
		/// <summary>
		/// Marks palettes built by GetSkinPalette; ShouldSerialize reads it to leave them out.
		/// </summary>
		internal bool IsFromSkin { get; set; }
		protected internal bool IsEmpty { get { return Count == 0; } }
		/// <summary>
		/// Wraps the index with modulo, so any non-negative index picks a color. For example, with
		/// Count 6 and index 8, 8 % 6 is 2, which returns the third color. An empty palette returns
		/// Color.Empty and never reaches the modulo, which avoids a division by zero. C# % keeps
		/// the sign of the index (-1 % 6 is -1), so callers must pass a non-negative index.
		/// </summary>
		protected internal Color GetColor(int index) {
			return IsEmpty ? Color.Empty : this[index % Count];
		}
		/// <summary>
		/// Shared guard for OnInsert, OnRemove, the indexer setter and Add. It throws a plain
		/// Exception, because the predefined instances are shared through the static properties and
		/// every user of them would see an edit.
		/// </summary>
		void TestIsPredefined() {
			if(IsPredefined) throw new Exception("Modify Default Palette Error");
		}
		/// <summary>
		/// Runs the predefined check before the base insertion handling, so a predefined palette
		/// throws before the base logic starts.
		/// </summary>
		protected override bool OnInsert(int index, Color value) {
			TestIsPredefined();
			return base.OnInsert(index, value);
		}
		/// <summary>
		/// Same guard for removal: it runs before base.OnRemove, so a predefined palette throws
		/// before any base removal handling.
		/// </summary>
		protected override bool OnRemove(int index, Color value) {
			TestIsPredefined();
			return base.OnRemove(index, value);
		}
		/// <summary>
		/// True only for a non-empty palette that was not loaded from a skin. An empty palette and
		/// any palette from GetSkinPalette both return false.
		/// </summary>
		internal bool ShouldSerialize() { return Count > 0 && !IsFromSkin; }
		/// <summary>
		/// Hides the base indexer so that writes are checked. The getter reads the base indexer
		/// unchanged; the setter checks for a predefined palette and then assigns into InnerList at
		/// that index.
		/// </summary>
		public new Color this[int index] {
			get { return base[index]; }
			set {
				TestIsPredefined();
				InnerList[index] = value;
			}
		}
		/// <summary>
		/// Checks for a predefined palette, then appends to InnerList. The collection initializer
		/// in GetSkinPalette calls this method once for each color.
		/// </summary>
		public void Add(Color color) {
			TestIsPredefined();
			InnerList.Add(color);
		}
		/// <summary>
		/// Hands the array straight to the base AddRange and does no predefined check of its own.
		/// Any guard on this path comes from whatever base hooks AddRange runs.
		/// </summary>
		public void AddRange(Color[] colors) {
			base.AddRange(colors);
		}
		/// <summary>
		/// Looks the palette up among the Palettes keys, using the dictionary's key comparison. The
		/// predefined instances are those keys, so they report their display name (for example
		/// "Blue II"); anything else reports CustomPaletteName. Reading Palettes here runs its
		/// static initializer, which builds every predefined palette.
		/// </summary>
		public override string ToString() {
			return Palettes.ListPalettes.ContainsKey(this) ?
				Palettes.ListPalettes[this] : CustomPaletteName;
		}
		/// <summary>
		/// Public factory for an editable palette. The result is neither predefined nor from a
		/// skin, so ShouldSerialize depends only on Count.
		/// </summary>
		public static Palette CreatePalette(params Color[] colors) {
			Palette palette = new Palette();
			palette.AddRange(colors);
			return palette;
		}
		public Palette() {
		}
		/// <summary>
		/// ConvertTo names this constructor, with the palette's colors, when it describes a
		/// non-predefined palette. Each color goes through Add; the new palette is not predefined,
		/// so the check passes. A null array throws when Length is read.
		/// </summary>
		public Palette(Color[] colors) {
			for(int i = 0; i < colors.Length; i++)
				Add(colors[i]);
		}
		/// <summary>
		/// Builds the shared read-only instances returned by the static properties. It is internal,
		/// so only this assembly can mark a palette predefined.
		/// </summary>
		internal static Palette CreatePredefinedPalette(params Color[] colors) {
			Palette palette = new Palette();
			palette.AddRange(colors);
			// The flag is set only after the colors are added. Setting it earlier would make any
			// fill path that reaches TestIsPredefined throw.
			palette.IsPredefined = true;
			return palette;
		}
		/// <summary>
		/// Caches for the static properties below. Each stays null until its property is first
		/// read, and the Palettes static initializer reads all of them.
		/// </summary>
		static Palette officePalette;
		static Palette office2013Palette;
		static Palette office2016Palette;
		static Palette greenYellowPalette;
		static Palette inAFogPalette;
		static Palette dXTreeMapPalette;
		static Palette chameleonPalette;
		static Palette natureColorsPalette;
		static Palette northernLightsPalette;
		static Palette pastelKitPalette;
		static Palette terracottaPiePalette;
		static Palette theTreesPalette;
		static Palette blueWarmPalette;
		static Palette bluePalette;
		static Palette blueIIPalette;
		static Palette blueGreenPalette;
		static Palette greenPalette;
		static Palette yellowPalette;
		static Palette yellowOrangePalette;
		static Palette orangePalette;
		static Palette orangeRedPalette;
		static Palette redOrangePalette;
		static Palette redPalette;
		static Palette redVioletPalette;
		static Palette violetPalette;
		static Palette violetIIPalette;
		static Palette marqueePalette;
		static Palette slipstreamPalette;
		static Palette office2019Palette;
		/// <summary>
		/// Every predefined property follows one pattern: build the palette on first read, store it
		/// in its field, and return that same instance from then on. This shared identity matters,
		/// because Palettes uses these instances as dictionary keys and ConvertTo maps them back to
		/// the property names.
		/// </summary>
		public static Palette OfficePalette {
			get {
				if(officePalette == null)
					officePalette = Palette.CreatePredefinedPalette(
						Color.FromArgb(255, 79, 129, 189),
						Color.FromArgb(255, 192, 80, 77),
						Color.FromArgb(255, 155, 187, 89),
						Color.FromArgb(255, 128, 100, 162),
						Color.FromArgb(255, 75, 172, 198),
						Color.FromArgb(255, 247, 150, 70));
				return officePalette;
			}
		}
		public static Palette Office2013Palette {
			get {
				if(office2013Palette == null)
					office2013Palette = Palette.CreatePredefinedPalette(
						Color.FromArgb(255, 91, 155, 213),
						Color.FromArgb(255, 237, 125, 49),
						Color.FromArgb(255, 165, 165, 165),
						Color.FromArgb(255, 255, 192, 0),
						Color.FromArgb(255, 68, 114, 196),
						Color.FromArgb(255, 112, 173, 71));
				return office2013Palette;
			}
		}
		public static Palette Office2016Palette {
			get {
				if(office2016Palette == null)
					office2016Palette = Palette.CreatePredefinedPalette(
						Color.FromArgb(255, 098, 157, 209),
						Color.FromArgb(255, 044, 061, 103),
						Color.FromArgb(255, 157, 144, 160),
						Color.FromArgb(255, 127, 143, 169),
						Color.FromArgb(255, 042, 095, 142),
						Color.FromArgb(255, 090, 162, 174),
						Color.FromArgb(255, 074, 102, 172),
						Color.FromArgb(255, 041, 127, 213));
				return office2016Palette;
			}
		}
		public static Palette GreenYellowPalette {
			get {
				if(greenYellowPalette == null)
					greenYellowPalette = Palette.CreatePredefinedPalette(
						Color.FromArgb(255, 153, 203, 56),
						Color.FromArgb(255, 99, 165, 55),
						Color.FromArgb(255, 55, 167, 111),
						Color.FromArgb(255, 68, 193, 163),
						Color.FromArgb(255, 78, 179, 207),
						Color.FromArgb(255, 81, 195, 249));
				return greenYellowPalette;
			}
		}
		/// <summary>
		/// The display name "DXTreeMap" plus "Palette" gives "DXTreeMapPalette", the exact name
		/// ConvertTo passes to GetProperty.
		/// </summary>
		public static Palette DXTreeMapPalette {
			get {
				if(dXTreeMapPalette == null)
					dXTreeMapPalette = Palette.CreatePredefinedPalette(
						Color.FromArgb(255, 0x47, 0xB2, 0x1C),
						Color.FromArgb(255, 0x1C, 0x52, 0xB2),
						Color.FromArgb(255, 0xB2, 0x1B, 0x1C),
						Color.FromArgb(255, 0x98, 0xB2, 0x1C),
						Color.FromArgb(255, 0x1C, 0xB2, 0x69),
						Color.FromArgb(255, 0xB2, 0x1C, 0x6F),
						Color.FromArgb(255, 0xB2, 0x76, 0x1C),
						Color.FromArgb(255, 0xC2, 0x1C, 0xCC));
				return dXTreeMapPalette;
			}
		}
		public static Palette ChameleonPalette {
			get {
				if(chameleonPalette == null)
					chameleonPalette = Palette.CreatePredefinedPalette(
						Color.FromArgb(255, 0x00, 0x69, 0xBF),
						Color.FromArgb(255, 0xA5, 0x8B, 0x47),
						Color.FromArgb(255, 0xA0, 0x3C, 0x7F),
						Color.FromArgb(255, 0x70, 0x9E, 0x25),
						Color.FromArgb(255, 0x3E, 0x92, 0xD8),
						Color.FromArgb(255, 0xC2, 0xAB, 0x69),
						Color.FromArgb(255, 0xC3, 0x70, 0xA8),
						Color.FromArgb(255, 0x95, 0xBB, 0x5D),
						Color.FromArgb(255, 0x8E, 0xC6, 0xEF),
						Color.FromArgb(255, 0xE0, 0xD1, 0xAB),
						Color.FromArgb(255, 0xDE, 0xB0, 0xCF),
						Color.FromArgb(255, 0xC2, 0xD8, 0x9D));
				return chameleonPalette;
			}
		}
		/// <summary>
		/// ConvertTo strips the spaces from "In A Fog" to get "InAFogPalette". Renaming either this
		/// property or its display name makes that lookup fail.
		/// </summary>
		public static Palette InAFogPalette {
			get {
				if(inAFogPalette == null)
					inAFogPalette = Palette.CreatePredefinedPalette(
						Color.FromArgb(255, 142, 179, 229),
						Color.FromArgb(255, 229, 142, 153),
						Color.FromArgb(255, 200, 146, 212),
						Color.FromArgb(255, 154, 147, 221),
						Color.FromArgb(255, 225, 177, 135),
						Color.FromArgb(255, 217, 211, 131),
						Color.FromArgb(255, 161, 219, 137),
						Color.FromArgb(255, 138, 210, 204),
						Color.FromArgb(255, 138, 182, 210),
						Color.FromArgb(255, 179, 151, 133),
						Color.FromArgb(255, 222, 119, 133),
						Color.FromArgb(255, 156, 205, 139));
				return inAFogPalette;
			}
		}
		public static Palette NatureColorsPalette {
			get {
				if(natureColorsPalette == null)
					natureColorsPalette = Palette.CreatePredefinedPalette(
						Color.FromArgb(255, 206, 146, 30),
						Color.FromArgb(255, 102, 168, 9),
						Color.FromArgb(255, 200, 76, 27),
						Color.FromArgb(255, 058, 173, 200),
						Color.FromArgb(255, 119, 199, 70),
						Color.FromArgb(255, 152, 058, 23),
						Color.FromArgb(255, 161, 219, 137),
						Color.FromArgb(255, 158, 161, 000),
						Color.FromArgb(255, 000, 159, 113),
						Color.FromArgb(255, 206, 172, 104),
						Color.FromArgb(255, 115, 192, 192),
						Color.FromArgb(255, 234, 147, 115));
				return natureColorsPalette;
			}
		}
		public static Palette NorthernLightsPalette {
			get {
				if(northernLightsPalette == null)
					northernLightsPalette = Palette.CreatePredefinedPalette(
						Color.FromArgb(255, 22, 87, 184),
						Color.FromArgb(255, 180, 22, 132),
						Color.FromArgb(255, 34, 164, 240),
						Color.FromArgb(255, 157, 12, 170),
						Color.FromArgb(255, 105, 150, 216),
						Color.FromArgb(255, 214, 109, 182),
						Color.FromArgb(255, 117, 193, 238),
						Color.FromArgb(255, 198, 109, 206),
						Color.FromArgb(255, 152, 186, 237),
						Color.FromArgb(255, 237, 155, 212),
						Color.FromArgb(255, 164, 213, 241),
						Color.FromArgb(255, 223, 156, 231));
				return northernLightsPalette;
			}
		}
		public static Palette PastelKitPalette {
			get {
				if(pastelKitPalette == null)
					pastelKitPalette = Palette.CreatePredefinedPalette(
						Color.FromArgb(255, 220, 99, 78),
						Color.FromArgb(255, 42, 132, 190),
						Color.FromArgb(255, 238, 189, 58),
						Color.FromArgb(255, 133, 206, 89),
						Color.FromArgb(255, 143, 204, 244),
						Color.FromArgb(255, 234, 132, 65),
						Color.FromArgb(255, 145, 113, 184),
						Color.FromArgb(255, 172, 172, 172),
						Color.FromArgb(255, 82, 189, 219),
						Color.FromArgb(255, 47, 215, 161),
						Color.FromArgb(255, 198, 170, 126),
						Color.FromArgb(255, 205, 131, 198));
				return pastelKitPalette;
			}
		}
		public static Palette TerracottaPiePalette {
			get {
				if(terracottaPiePalette == null)
					terracottaPiePalette = Palette.CreatePredefinedPalette(
						Color.FromArgb(255, 205, 086, 51),
						Color.FromArgb(255, 162, 130, 068),
						Color.FromArgb(255, 194, 104, 012),
						Color.FromArgb(255, 241, 165, 138),
						Color.FromArgb(255, 222, 203, 127),
						Color.FromArgb(255, 236, 181, 082),
						Color.FromArgb(255, 223, 138, 113),
						Color.FromArgb(255, 184, 156, 102),
						Color.FromArgb(255, 212, 142, 068),
						Color.FromArgb(255, 255, 142, 068),
						Color.FromArgb(255, 244, 231, 182),
						Color.FromArgb(255, 250, 220, 165));
				return terracottaPiePalette;
			}
		}
		public static Palette TheTreesPalette {
			get {
				if(theTreesPalette == null)
					theTreesPalette = Palette.CreatePredefinedPalette(
						Color.FromArgb(255, 097, 175, 032),
						Color.FromArgb(255, 168, 100, 000),
						Color.FromArgb(255, 036, 168, 017),
						Color.FromArgb(255, 125, 196, 000),
						Color.FromArgb(255, 000, 168, 073),
						Color.FromArgb(255, 162, 135, 073),
						Color.FromArgb(255, 157, 042, 000),
						Color.FromArgb(255, 165, 202, 085),
						Color.FromArgb(255, 073, 189, 124),
						Color.FromArgb(255, 190, 147, 055),
						Color.FromArgb(255, 215, 199, 053)
						);
				return theTreesPalette;
			}
		}
		/// <summary>
		/// Holds six of the colors of Office2016Palette in a different order. It is still a
		/// separate instance with its own key and display name.
		/// </summary>
		public static Palette BlueWarmPalette {
			get {
				if(blueWarmPalette == null)
					blueWarmPalette = Palette.CreatePredefinedPalette(
						Color.FromArgb(255, 074, 102, 172),
						Color.FromArgb(255, 098, 157, 209),
						Color.FromArgb(255, 041, 127, 213),
						Color.FromArgb(255, 127, 143, 169),
						Color.FromArgb(255, 090, 162, 174),
						Color.FromArgb(255, 157, 144, 160));
				return blueWarmPalette;
			}
		}
		public static Palette BluePalette {
			get {
				if(bluePalette == null)
					bluePalette = Palette.CreatePredefinedPalette(
						Color.FromArgb(255, 015, 111, 198),
						Color.FromArgb(255, 000, 157, 217),
						Color.FromArgb(255, 011, 208, 217),
						Color.FromArgb(255, 016, 207, 155),
						Color.FromArgb(255, 124, 202, 098),
						Color.FromArgb(255, 165, 194, 073));
				return bluePalette;
			}
		}
		/// <summary>
		/// "Blue II" turns into "BlueIIPalette" in ConvertTo, which matches this property name.
		/// </summary>
		public static Palette BlueIIPalette {
			get {
				if(blueIIPalette == null)
					blueIIPalette = Palette.CreatePredefinedPalette(
						Color.FromArgb(255, 028, 173, 228),
						Color.FromArgb(255, 038, 131, 198),
						Color.FromArgb(255, 039, 206, 215),
						Color.FromArgb(255, 066, 186, 151),
						Color.FromArgb(255, 062, 136, 083),
						Color.FromArgb(255, 098, 163, 159));
				return blueIIPalette;
			}
		}
		public static Palette BlueGreenPalette {
			get {
				if(blueGreenPalette == null)
					blueGreenPalette = Palette.CreatePredefinedPalette(
						Color.FromArgb(255, 052, 148, 186),
						Color.FromArgb(255, 088, 182, 192),
						Color.FromArgb(255, 117, 189, 167),
						Color.FromArgb(255, 122, 140, 142),
						Color.FromArgb(255, 132, 172, 182),
						Color.FromArgb(255, 038, 131, 198));
				return blueGreenPalette;
			}
		}
		public static Palette GreenPalette {
			get {
				if(greenPalette == null)
					greenPalette = Palette.CreatePredefinedPalette(
						Color.FromArgb(255, 084, 158, 057),
						Color.FromArgb(255, 138, 184, 051),
						Color.FromArgb(255, 192, 207, 058),
						Color.FromArgb(255, 002, 150, 118),
						Color.FromArgb(255, 074, 181, 196),
						Color.FromArgb(255, 009, 137, 177));
				return greenPalette;
			}
		}
		public static Palette YellowPalette {
			get {
				if(yellowPalette == null)
					yellowPalette = Palette.CreatePredefinedPalette(
						Color.FromArgb(255, 255, 202, 008),
						Color.FromArgb(255, 248, 147, 029),
						Color.FromArgb(255, 206, 141, 062),
						Color.FromArgb(255, 236, 112, 022),
						Color.FromArgb(255, 230, 072, 035),
						Color.FromArgb(255, 156, 106, 106));
				return yellowPalette;
			}
		}
		public static Palette YellowOrangePalette {
			get {
				if(yellowOrangePalette == null)
					yellowOrangePalette = Palette.CreatePredefinedPalette(
						Color.FromArgb(255, 240, 162, 046),
						Color.FromArgb(255, 165, 100, 078),
						Color.FromArgb(255, 181, 139, 128),
						Color.FromArgb(255, 195, 152, 109),
						Color.FromArgb(255, 161, 149, 116),
						Color.FromArgb(255, 193, 117, 041));
				return yellowOrangePalette;
			}
		}
		public static Palette OrangePalette {
			get {
				if(orangePalette == null)
					orangePalette = Palette.CreatePredefinedPalette(
						Color.FromArgb(255, 228, 131, 018),
						Color.FromArgb(255, 189, 088, 044),
						Color.FromArgb(255, 134, 086, 064),
						Color.FromArgb(255, 155, 131, 087),
						Color.FromArgb(255, 194, 188, 128),
						Color.FromArgb(255, 148, 160, 136));
				return orangePalette;
			}
		}
		public static Palette OrangeRedPalette {
			get {
				if(orangeRedPalette == null)
					orangeRedPalette = Palette.CreatePredefinedPalette(
						Color.FromArgb(255, 211, 72, 23),
						Color.FromArgb(255, 155, 45, 31),
						Color.FromArgb(255, 162, 142, 106),
						Color.FromArgb(255, 149, 98, 81),
						Color.FromArgb(255, 145, 132, 133),
						Color.FromArgb(255, 133, 93, 093));
				return orangeRedPalette;
			}
		}
		public static Palette RedOrangePalette {
			get {
				if(redOrangePalette == null)
					redOrangePalette = Palette.CreatePredefinedPalette(
						Color.FromArgb(255, 232, 76, 34),
						Color.FromArgb(255, 255, 189, 71),
						Color.FromArgb(255, 182, 73, 38),
						Color.FromArgb(255, 255, 132, 39),
						Color.FromArgb(255, 204, 153, 000),
						Color.FromArgb(255, 178, 038, 000));
				return redOrangePalette;
			}
		}
		public static Palette RedPalette {
			get {
				if(redPalette == null)
					redPalette = Palette.CreatePredefinedPalette(
						Color.FromArgb(255, 165, 48, 15),
						Color.FromArgb(255, 213, 88, 22),
						Color.FromArgb(255, 225, 152, 37),
						Color.FromArgb(255, 177, 156, 125),
						Color.FromArgb(255, 127, 95, 082),
						Color.FromArgb(255, 178, 125, 73));
				return redPalette;
			}
		}
		public static Palette RedVioletPalette {
			get {
				if(redVioletPalette == null)
					redVioletPalette = Palette.CreatePredefinedPalette(
						Color.FromArgb(255, 227, 45, 145),
						Color.FromArgb(255, 200, 48, 204),
						Color.FromArgb(255, 078, 166, 220),
						Color.FromArgb(255, 071, 117, 231),
						Color.FromArgb(255, 137, 113, 225),
						Color.FromArgb(255, 213, 71, 115));
				return redVioletPalette;
			}
		}
		public static Palette VioletPalette {
			get {
				if(violetPalette == null)
					violetPalette = Palette.CreatePredefinedPalette(
						Color.FromArgb(255, 173, 132, 198),
						Color.FromArgb(255, 135, 132, 199),
						Color.FromArgb(255, 093, 115, 154),
						Color.FromArgb(255, 105, 151, 175),
						Color.FromArgb(255, 132, 172, 182),
						Color.FromArgb(255, 111, 129, 131));
				return violetPalette;
			}
		}
		public static Palette VioletIIPalette {
			get {
				if(violetIIPalette == null)
					violetIIPalette = Palette.CreatePredefinedPalette(
						Color.FromArgb(255, 146, 39, 143),
						Color.FromArgb(255, 155, 87, 211),
						Color.FromArgb(255, 117, 93, 217),
						Color.FromArgb(255, 102, 94, 184),
						Color.FromArgb(255, 069, 165, 237),
						Color.FromArgb(255, 089, 130, 219));
				return violetIIPalette;
			}
		}
		public static Palette MarqueePalette {
			get {
				if(marqueePalette == null)
					marqueePalette = Palette.CreatePredefinedPalette(
						Color.FromArgb(255, 65, 138, 179),
						Color.FromArgb(255, 166, 183, 39),
						Color.FromArgb(255, 246, 146, 000),
						Color.FromArgb(255, 131, 131, 131),
						Color.FromArgb(255, 254, 195, 006),
						Color.FromArgb(255, 223, 83, 039));
				return marqueePalette;
			}
		}
		public static Palette SlipstreamPalette {
			get {
				if(slipstreamPalette == null)
					slipstreamPalette = Palette.CreatePredefinedPalette(
						Color.FromArgb(255, 078, 103, 200),
						Color.FromArgb(255, 094, 204, 243),
						Color.FromArgb(255, 167, 234, 82),
						Color.FromArgb(255, 093, 206, 175),
						Color.FromArgb(255, 255, 128, 33),
						Color.FromArgb(255, 241, 65, 36));
				return slipstreamPalette;
			}
		}
		/// <summary>
		/// Declared last, but ConvertTo finds it through its display name "Office 2019" →
		/// "Office2019Palette", so the order of declaration plays no part.
		/// </summary>
		public static Palette Office2019Palette {
			get {
				if(office2019Palette == null)
					office2019Palette = Palette.CreatePredefinedPalette(
						Color.FromArgb(255, 249, 167, 179),
						Color.FromArgb(255, 193, 233, 254),
						Color.FromArgb(255, 248, 234, 146),
						Color.FromArgb(255, 179, 229, 184),
						Color.FromArgb(255, 255, 161, 235),
						Color.FromArgb(255, 159, 235, 227),
						Color.FromArgb(255, 253, 201, 157),
						Color.FromArgb(255, 176, 227, 132),
						Color.FromArgb(255, 219, 187, 164),
						Color.FromArgb(255, 215, 215, 215));
				return office2019Palette;
			}
		}
		/// <summary>
		/// Reads ten colors from the skin provider, one for each ColorPalette key, through the
		/// collection initializer and therefore through Add. The result is not predefined, so it
		/// stays editable. Each call builds a new instance, which ToString reports as a custom
		/// palette unless the dictionary's key comparison matches it to a predefined one.
		/// </summary>
		internal static Palette GetSkinPalette(ISkinProvider provider) {
			Palette pallete = new Palette {
				SkinPainterHelper.GetColorProperty(provider, TreeMapSkins.ColorPalette01),
				SkinPainterHelper.GetColorProperty(provider, TreeMapSkins.ColorPalette02),
				SkinPainterHelper.GetColorProperty(provider, TreeMapSkins.ColorPalette03),
				SkinPainterHelper.GetColorProperty(provider, TreeMapSkins.ColorPalette04),
				SkinPainterHelper.GetColorProperty(provider, TreeMapSkins.ColorPalette05),
				SkinPainterHelper.GetColorProperty(provider, TreeMapSkins.ColorPalette06),
				SkinPainterHelper.GetColorProperty(provider, TreeMapSkins.ColorPalette07),
				SkinPainterHelper.GetColorProperty(provider, TreeMapSkins.ColorPalette08),
				SkinPainterHelper.GetColorProperty(provider, TreeMapSkins.ColorPalette09),
				SkinPainterHelper.GetColorProperty(provider, TreeMapSkins.ColorPalette10),
			};
			// Set after the colors are filled in; from then on, ShouldSerialize returns false for
			// this palette.
			pallete.IsFromSkin = true;
			return pallete;
		}
	}
	/// <summary>
	/// Registry that maps the predefined palettes to their display names. Its static field
	/// initializer reads every predefined property, so the first use of Palettes builds all of
	/// them.
	/// </summary>
	public static class Palettes 
	{
		/// <summary>
		/// The keys are the cached predefined instances. Two equal keys would make this initializer
		/// throw when the type initializes. Each display name, with its spaces removed and
		/// "Palette" appended, must equal a Palette property name for ConvertTo to work, and names
		/// must stay distinct because GetPalette returns the first match.
		/// </summary>
		static Dictionary<Palette, string> listPalettes = new Dictionary<Palette, string> {
			{Palette.OfficePalette, "Office"},
			{Palette.Office2013Palette, "Office 2013"},
			{Palette.Office2016Palette, "Office 2016"},
			{Palette.Office2019Palette, "Office 2019"},
			{Palette.DXTreeMapPalette, "DXTreeMap"},
			{Palette.ChameleonPalette, "Chameleon"},
			{Palette.InAFogPalette, "In A Fog"},
			{Palette.NatureColorsPalette, "Nature Colors"},
			{Palette.NorthernLightsPalette, "Northern Lights"},
			{Palette.PastelKitPalette, "Pastel Kit"},
			{Palette.TerracottaPiePalette, "Terracotta Pie"},
			{Palette.TheTreesPalette, "The Trees"},
			{Palette.BlueWarmPalette, "Blue Warm"},
			{Palette.BluePalette, "Blue"},
			{Palette.BlueIIPalette, "Blue II"},
			{Palette.BlueGreenPalette, "Blue Green"},
			{Palette.GreenPalette, "Green"},
			{Palette.GreenYellowPalette, "Green Yellow"},
			{Palette.YellowPalette, "Yellow"},
			{Palette.YellowOrangePalette, "Yellow Orange"},
			{Palette.OrangePalette, "Orange"},
			{Palette.OrangeRedPalette, "Orange Red"},
			{Palette.RedOrangePalette, "Red Orange"},
			{Palette.RedPalette, "Red"},
			{Palette.RedVioletPalette, "Red Violet"},
			{Palette.VioletPalette, "Violet"},
			{Palette.VioletIIPalette, "Violet II"},
			{Palette.MarqueePalette, "Marquee"},
			{Palette.SlipstreamPalette, "Slipstream"}
		};
		/// <summary>
		/// Internal, so only this assembly reads the map; code outside it goes through GetNames and
		/// GetPalette.
		/// </summary>
		internal static Dictionary<Palette, string> ListPalettes { get { return listPalettes; } }
		/// <summary>
		/// Copies the display names into a new list on each call, so callers can change the result
		/// without affecting the map.
		/// </summary>
		public static List<string> GetNames() { 
			List<string> names = new List<string>();
			foreach(string paleteName in ListPalettes.Values)
				names.Add(paleteName);
			return names;
		}
		/// <summary>
		/// Scans the map in a linear pass and compares names with string ==, which is ordinal and
		/// case-sensitive: "Blue II" matches, "blue ii" does not. It returns null for a null name,
		/// for any unknown name, and for the custom-palette name that ToString reports.
		/// </summary>
		public static Palette GetPalette(string name) {
			foreach(KeyValuePair<Palette, string> item in ListPalettes)
				if(item.Value == name)
					return item.Key;
			return null;
		}
	}
	public class PaletteTypeConverter : TypeConverter {
		/// <summary>
		/// Accepts string sources on top of what the base accepts; ConvertFrom resolves those
		/// strings through GetPalette.
		/// </summary>
		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType) {
			return sourceType == typeof(string) ? true : base.CanConvertFrom(context, sourceType);
		}
		/// <summary>
		/// A known display name returns the shared predefined instance. Any other value, including
		/// a non-string or an unknown name, goes to the base, which throws NotSupportedException
		/// for input it cannot convert.
		/// </summary>
		public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value) {
			string name = value as string;
			if(name != null) {
				Palette palette = Palettes.GetPalette(name);
				if(palette != null)
					return palette;
			}
			return base.ConvertFrom(context, culture, value);
		}
		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType) {
			// Advertises InstanceDescriptor and string. Conversion to string is left to the base,
			// which uses the palette's ToString, so the result is either a display name or the
			// custom-palette name.
			return destinationType == typeof(InstanceDescriptor) || destinationType == typeof(string) || base.CanConvertTo(context, destinationType);
		}
		/// <summary>
		/// For a predefined palette, "Blue Warm" becomes "Blue WarmPalette" and then
		/// "BlueWarmPalette", the static property, and the descriptor gets no arguments. For any
		/// other palette, the descriptor names the Palette(Color[]) constructor with the palette's
		/// colors. If no property matches the built name, member stays null and the base conversion
		/// runs instead.
		/// </summary>
		public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType) {
			if(destinationType == null)
				throw new ArgumentNullException("destinationType");
			Palette val = value as Palette;
			if(value != null && destinationType == typeof(InstanceDescriptor)) {
				System.Reflection.MemberInfo member = null;
				object[] args = null;
				if(val.IsPredefined) {
					// Every instance returned by a predefined property is a key in ListPalettes,
					// so this lookup finds the display name for those instances.
					string colorName = (Palettes.ListPalettes[val] + "Palette")
						.Replace(" ", "");
					member = typeof(Palette).GetProperty(colorName);
				}
				else {
					member = typeof(Palette).GetConstructor(new Type[] { typeof(Color[]) });
					Color[] colors = val.ToArray();
					// The outer array is the argument list. Its single element is the Color[]
					// passed to the constructor, so a two-color palette gives args of length 1
					// holding an array of length 2.
					args = new Color[][] { colors };
				}
				if(member != null) {
					return new InstanceDescriptor(member, args);
				}
			}
			return base.ConvertTo(context, culture, value, destinationType);
		}
	}
}
