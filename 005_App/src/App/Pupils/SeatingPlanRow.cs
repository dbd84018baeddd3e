/*
 * Two sqlite-net row types, each bound by its Table attribute to its own table, with every
 * property stored in the column its Column attribute names and an auto-increment integer key in
 * "_id". They carry no methods beyond a static GetTableName, so reading and writing them is left
 * to code that works with IEntity rows.
 */
namespace App.Pupils
{
	[SQLite.Table("sps")]
	public class SeatingPlanRow : Selriro.Core.IEntity
	{
		/// <summary>
		/// GetTableName takes its name from the localization string table, not from the Table
		/// attribute, and nothing here ties the two together.
		/// </summary>
		public static string GetTableName() { return Localization.StringTable.aom(); }

		[SQLite.Column("sps_bc")]
		public int BackColor { get; set; }

		[SQLite.Column("sps_cd")]
		public System.DateTime CreatedDate { get; set; }

		[SQLite.Column("sps_cl")]
		public int ClipLevel { get; set; }

		[SQLite.Column("sps_lc")]
		public System.DateTime LastChanged { get; set; }

		[SQLite.Column("sps_n")]
		public string Name { get; set; }

		/// <summary>
		/// The property keeps its column's name as it stands, unlike its neighbours.
		/// </summary>
		[SQLite.Column("sps_rem")]
		public string sps_rem { get; set; }

		[SQLite.Column("sps_s")]
		public int Scale { get; set; }

		[SQLite.Column("sps_sla")]
		public int SlotAngle { get; set; }

		[SQLite.Column("sps_xs")]
		public int XStart { get; set; }

		[SQLite.Column("sps_ys")]
		public int YStart { get; set; }

		/// <summary>
		/// ZOrder is the only float column; the other numeric columns are int.
		/// </summary>
		[SQLite.Column("sps_z")]
		public float ZOrder { get; set; }

		/// <summary>
		/// With AutoIncrement, an insert with Identifier 0 lets SQLite assign the key, and
		/// sqlite-net writes it back to the property.
		/// </summary>
		[SQLite.AutoIncrement, SQLite.PrimaryKey, SQLite.Column("_id")]
		public int Identifier { get; set; }

	}

	[SQLite.Table("sps_st")]
	public class SeatingPlanSeatRow : Selriro.Core.IEntity
	{
		public static string GetTableName() { return Localization.StringTable.aoN(); }

		[SQLite.Column("sps_st_co")]
		public int Color { get; set; }

		[SQLite.Column("sps_st_igu")]
		public string ImageUrl { get; set; }

		[SQLite.Column("sps_st_lc")]
		public System.DateTime LastChanged { get; set; }

		/// <summary>
		/// Radius is stored as text, not as an integer like the other size columns.
		/// </summary>
		[SQLite.Column("sps_st_r")]
		public string Radius { get; set; }

		[SQLite.Column("sps_st_rot")]
		public int sps_st_rot { get; set; }

		[SQLite.Column("sps_st_s")]
		public int Speed { get; set; }

		[SQLite.Column("sps_st_sp")]
		public int Step { get; set; }

		[SQLite.Column("sps_st_stts")]
		public int Status { get; set; }

		[SQLite.Column("sps_st_typ")]
		public int Kind { get; set; }

		[SQLite.Column("sps_st_x_p")]
		public int XPosition { get; set; }

		[SQLite.Column("sps_st_x_s")]
		public int XSize { get; set; }

		[SQLite.Column("sps_st_y_p")]
		public int YPosition { get; set; }

		[SQLite.Column("sps_st_y_s")]
		public int YSize { get; set; }

		[SQLite.AutoIncrement, SQLite.PrimaryKey, SQLite.Column("_id")]
		public int Identifier { get; set; }

	}
}
