/*
 * Bit flags, so one notification can carry several kinds of update; for example, Data | Layout is
 * 6.
 */
using System;


namespace DevExpress.XtraTreeMap {
	[Flags]
	public enum UpdateType {
		None = 0x00,
		NonSpecific = 0x01,
		Data = 0x02,
		Layout = 0x04,
		Appearance = 0x08
	}
}
