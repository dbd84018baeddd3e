// Stand-in for DevExpress.Xpo.DB.DBColumn: a named column of a table; maps a storage type to its .NET type.
using System;
namespace DevExpress.Xpo.DB {
	public class DBColumn {
		public string Name { get; set; }
		public DBColumnType ColumnType { get; set; }
		public static Type GetType(DBColumnType type) {
			switch(type) {
				case DBColumnType.Boolean: return typeof(bool);
				case DBColumnType.Byte: return typeof(byte);
				case DBColumnType.SByte: return typeof(sbyte);
				case DBColumnType.Char: return typeof(char);
				case DBColumnType.Decimal: return typeof(decimal);
				case DBColumnType.Double: return typeof(double);
				case DBColumnType.Single: return typeof(float);
				case DBColumnType.Int32: return typeof(int);
				case DBColumnType.UInt32: return typeof(uint);
				case DBColumnType.Int16: return typeof(short);
				case DBColumnType.UInt16: return typeof(ushort);
				case DBColumnType.Int64: return typeof(long);
				case DBColumnType.UInt64: return typeof(ulong);
				case DBColumnType.String: return typeof(string);
				case DBColumnType.DateTime: return typeof(DateTime);
				case DBColumnType.Guid: return typeof(Guid);
				case DBColumnType.TimeSpan: return typeof(TimeSpan);
				case DBColumnType.ByteArray: return typeof(byte[]);
				default: return typeof(object);
			}
		}
	}
}
