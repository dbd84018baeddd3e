/*
 * Hands out a fixed table of strings by position. Each string is decoded the first time it is
 * asked for, from a slice of one shared UTF-8 byte buffer, and the result is kept in a parallel
 * array. Every accessor first reads its own Cache slot. Only when that slot is null does it call
 * DecodeAndCache with a hard-coded index, byte offset and byte length, which decodes the slice and
 * writes it back to the slot. EncodedData and Cache are static state with no initializer here, so
 * both must be assigned before any accessor runs. The slices sit end to end from byte 0 to byte
 * 5469, with no gaps or overlaps between neighbours.
 */
namespace Localization {
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
    internal partial class StringTable {
        /// <summary>
        /// Holds the joined UTF-8 bytes of every string, and each accessor names a byte range
        /// inside it rather than a character range. The last range starts at 5459 and is 10 bytes
        /// long, so the array must hold at least 5469 bytes. Otherwise Encoding.GetString throws
        /// ArgumentOutOfRangeException for any accessor whose range runs past the end. Bytes beyond
        /// 5469 are never read by these accessors. Assigning a new array later does not change
        /// strings that are already cached.
        /// </summary>
        internal static byte[] EncodedData;
        /// <summary>
        /// One slot per accessor, where null means the string has not been decoded yet. A slot
        /// holding any non-null string is returned as is, without looking at EncodedData, so a
        /// value written here from elsewhere overrides what the bytes would decode to. Setting a
        /// slot back to null makes the next call decode again. If the array itself is null, the
        /// slot read in any accessor throws NullReferenceException before DecodeAndCache is
        /// reached.
        /// </summary>
        internal static string[] Cache;
        /// <summary>
        /// This is the shared slow path of every accessor. It turns the byte range from offset up
        /// to, but not including, offset + length into a string and stores it at Cache[index]. The
        /// index and the range are passed separately, and nothing here checks that they belong
        /// together. For example, GetString3 passes index 3, offset 55 and length 15, so it reads
        /// bytes 55 through 69 and fills slot 3.
        /// </summary>
        private static string DecodeAndCache(int index, int offset, int length) {
            // The length counts bytes, not characters, so a string with non-ASCII characters comes
            // out shorter than its length: each such character takes two to four UTF-8 bytes.
            // Encoding.UTF8 replaces malformed or cut-off sequences with U+FFFD instead of
            // throwing, so a range ending mid-character still yields a string. An offset or length
            // outside the array throws ArgumentOutOfRangeException, and the slot is left
            // untouched.
            string value = System.Text.Encoding.UTF8.GetString(EncodedData, offset, length);
            // The store runs only after decoding succeeds, so a throwing decode leaves the slot
            // null and the next call tries again. Two threads that both find the slot null may
            // each decode and write. The later write wins, and both callers get strings with the
            // same characters, though not necessarily the same instance.
            Cache[index] = value;
            // Returning the local value, rather than reading Cache[index] again, gives the caller
            // this call's own result even if another thread replaced the slot in between.
            return value;
        }
        /// <summary>
        /// First entry of the table, covering bytes 0 through 8. As in every accessor, the
        /// null-coalescing operator reads the slot once and calls DecodeAndCache only when that
        /// read is null. After the first successful call, the method is a single array read.
        /// </summary>
        public static string GetString0() {
            // If the slot is empty while EncodedData is still null, Encoding.GetString throws
            // ArgumentNullException from inside DecodeAndCache. If Cache is null, the slot read
            // here throws NullReferenceException first. No accessor catches either exception, so
            // it reaches the caller.
            return Cache[0] ?? DecodeAndCache(0, 0, 9);
        }
        public static string GetString1() {
            // Offset 9 is where GetString0's range ends (0 plus 9 bytes), and every offset in the
            // table is derived the same way. This entry reads 23 bytes, 9 through 31, so the next
            // accessor starts at 9 + 23 = 32. Changing any length means shifting the offset of
            // every later accessor and rebuilding EncodedData to match.
            return Cache[1] ?? DecodeAndCache(1, 9, 23);
        }
        public static string GetString2() {
            // This entry has the same length as GetString1 (23 bytes) but its own slot and its own
            // range, bytes 32 through 54. Equal lengths never make two accessors share a cached
            // value, because each reads and writes only its own index.
            return Cache[2] ?? DecodeAndCache(2, 32, 23);
        }
        public static string GetString3() {
            return Cache[3] ?? DecodeAndCache(3, 55, 15);
        }
        public static string GetString4() {
            return Cache[4] ?? DecodeAndCache(4, 70, 7);
        }
        public static string GetString5() {
            return Cache[5] ?? DecodeAndCache(5, 77, 15);
        }
        public static string GetString6() {
            return Cache[6] ?? DecodeAndCache(6, 92, 17);
        }
        public static string GetString7() {
            return Cache[7] ?? DecodeAndCache(7, 109, 29);
        }
        public static string GetString8() {
            return Cache[8] ?? DecodeAndCache(8, 138, 20);
        }
        public static string GetString9() {
            return Cache[9] ?? DecodeAndCache(9, 158, 19);
        }
        /// <summary>
        /// After the first call fills slot 10, every later call returns that same stored instance,
        /// so results of one accessor compare equal by reference. The exception is concurrent first
        /// calls, which may each return a separately decoded copy.
        /// </summary>
        public static string GetString10() {
            return Cache[10] ?? DecodeAndCache(10, 177, 31);
        }
        public static string GetString11() {
            return Cache[11] ?? DecodeAndCache(11, 208, 32);
        }
        public static string GetString12() {
            return Cache[12] ?? DecodeAndCache(12, 240, 12);
        }
        public static string GetString13() {
            return Cache[13] ?? DecodeAndCache(13, 252, 9);
        }
        public static string GetString14() {
            return Cache[14] ?? DecodeAndCache(14, 261, 8);
        }
        /// <summary>
        /// Two bytes, 269 and 270. They decode either to two ASCII characters or to one character
        /// from the two-byte UTF-8 range, so the returned string may have a Length of 1 or 2.
        /// </summary>
        public static string GetString15() {
            return Cache[15] ?? DecodeAndCache(15, 269, 2);
        }
        public static string GetString16() {
            return Cache[16] ?? DecodeAndCache(16, 271, 25);
        }
        public static string GetString17() {
            return Cache[17] ?? DecodeAndCache(17, 296, 23);
        }
        public static string GetString18() {
            return Cache[18] ?? DecodeAndCache(18, 319, 28);
        }
        public static string GetString19() {
            return Cache[19] ?? DecodeAndCache(19, 347, 22);
        }
        public static string GetString20() {
            return Cache[20] ?? DecodeAndCache(20, 369, 19);
        }
        public static string GetString21() {
            return Cache[21] ?? DecodeAndCache(21, 388, 24);
        }
        /// <summary>
        /// A one-byte range at 412. A single byte decodes to exactly one character. If that byte is
        /// 0x80 or above, it cannot stand alone in UTF-8, and the result is the replacement
        /// character U+FFFD.
        /// </summary>
        public static string GetString22() {
            return Cache[22] ?? DecodeAndCache(22, 412, 1);
        }
        public static string GetString23() {
            return Cache[23] ?? DecodeAndCache(23, 413, 32);
        }
        public static string GetString24() {
            // Four bytes at 445 take exactly the same path as long ranges; very short entries get
            // no precomputed shortcut. The next offset follows as 445 + 4 = 449.
            return Cache[24] ?? DecodeAndCache(24, 445, 4);
        }
        public static string GetString25() {
            return Cache[25] ?? DecodeAndCache(25, 449, 17);
        }
        public static string GetString26() {
            return Cache[26] ?? DecodeAndCache(26, 466, 24);
        }
        public static string GetString27() {
            return Cache[27] ?? DecodeAndCache(27, 490, 24);
        }
        public static string GetString28() {
            return Cache[28] ?? DecodeAndCache(28, 514, 29);
        }
        public static string GetString29() {
            return Cache[29] ?? DecodeAndCache(29, 543, 17);
        }
        /// <summary>
        /// A 70-byte range from 560 through 629, one of the largest in the table. The decode cost
        /// is paid once, and GetString31 begins at 560 + 70 = 630.
        /// </summary>
        public static string GetString30() {
            return Cache[30] ?? DecodeAndCache(30, 560, 70);
        }
        public static string GetString31() {
            return Cache[31] ?? DecodeAndCache(31, 630, 4);
        }
        public static string GetString32() {
            return Cache[32] ?? DecodeAndCache(32, 634, 20);
        }
        public static string GetString33() {
            return Cache[33] ?? DecodeAndCache(33, 654, 14);
        }
        /// <summary>
        /// Length 0 at offset 668. GetString decodes zero bytes into an empty string, and because
        /// that result is non-null it is cached like any other value. The offset must still lie
        /// within EncodedData (668 at most equal to its length), or the call throws even though no
        /// bytes are read.
        /// </summary>
        public static string GetString34() {
            return Cache[34] ?? DecodeAndCache(34, 668, 0);
        }
        /// <summary>
        /// Starts at 668, the same offset as GetString34, because the zero-length entry before it
        /// used up no bytes. The two accessors share a starting point but no bytes; this one reads
        /// 668 through 676.
        /// </summary>
        public static string GetString35() {
            return Cache[35] ?? DecodeAndCache(35, 668, 9);
        }
        /// <summary>
        /// One byte at 677. Like GetString22, it yields a single character, or U+FFFD if the byte
        /// is not valid on its own in UTF-8.
        /// </summary>
        public static string GetString36() {
            return Cache[36] ?? DecodeAndCache(36, 677, 1);
        }
        public static string GetString37() {
            return Cache[37] ?? DecodeAndCache(37, 678, 11);
        }
        public static string GetString38() {
            return Cache[38] ?? DecodeAndCache(38, 689, 3);
        }
        public static string GetString39() {
            return Cache[39] ?? DecodeAndCache(39, 692, 8);
        }
        public static string GetString40() {
            return Cache[40] ?? DecodeAndCache(40, 700, 20);
        }
        public static string GetString41() {
            return Cache[41] ?? DecodeAndCache(41, 720, 14);
        }
        public static string GetString42() {
            return Cache[42] ?? DecodeAndCache(42, 734, 15);
        }
        public static string GetString43() {
            return Cache[43] ?? DecodeAndCache(43, 749, 37);
        }
        public static string GetString44() {
            return Cache[44] ?? DecodeAndCache(44, 786, 6);
        }
        public static string GetString45() {
            return Cache[45] ?? DecodeAndCache(45, 792, 8);
        }
        public static string GetString46() {
            return Cache[46] ?? DecodeAndCache(46, 800, 8);
        }
        public static string GetString47() {
            return Cache[47] ?? DecodeAndCache(47, 808, 10);
        }
        public static string GetString48() {
            return Cache[48] ?? DecodeAndCache(48, 818, 8);
        }
        public static string GetString49() {
            return Cache[49] ?? DecodeAndCache(49, 826, 12);
        }
        public static string GetString50() {
            return Cache[50] ?? DecodeAndCache(50, 838, 19);
        }
        public static string GetString51() {
            return Cache[51] ?? DecodeAndCache(51, 857, 19);
        }
        public static string GetString52() {
            return Cache[52] ?? DecodeAndCache(52, 876, 5);
        }
        public static string GetString53() {
            return Cache[53] ?? DecodeAndCache(53, 881, 5);
        }
        public static string GetString54() {
            return Cache[54] ?? DecodeAndCache(54, 886, 24);
        }
        public static string GetString55() {
            return Cache[55] ?? DecodeAndCache(55, 910, 9);
        }
        public static string GetString56() {
            return Cache[56] ?? DecodeAndCache(56, 919, 4);
        }
        public static string GetString57() {
            return Cache[57] ?? DecodeAndCache(57, 923, 7);
        }
        public static string GetString58() {
            return Cache[58] ?? DecodeAndCache(58, 930, 4);
        }
        public static string GetString59() {
            return Cache[59] ?? DecodeAndCache(59, 934, 7);
        }
        /// <summary>
        /// 55 bytes, 941 through 995. The first call pays for the decode; later calls cost the same
        /// as for the shortest entry, because only the slot is read.
        /// </summary>
        public static string GetString60() {
            return Cache[60] ?? DecodeAndCache(60, 941, 55);
        }
        public static string GetString61() {
            return Cache[61] ?? DecodeAndCache(61, 996, 4);
        }
        public static string GetString62() {
            return Cache[62] ?? DecodeAndCache(62, 1000, 9);
        }
        public static string GetString63() {
            return Cache[63] ?? DecodeAndCache(63, 1009, 13);
        }
        public static string GetString64() {
            return Cache[64] ?? DecodeAndCache(64, 1022, 10);
        }
        public static string GetString65() {
            return Cache[65] ?? DecodeAndCache(65, 1032, 9);
        }
        public static string GetString66() {
            return Cache[66] ?? DecodeAndCache(66, 1041, 14);
        }
        public static string GetString67() {
            return Cache[67] ?? DecodeAndCache(67, 1055, 9);
        }
        public static string GetString68() {
            return Cache[68] ?? DecodeAndCache(68, 1064, 17);
        }
        public static string GetString69() {
            return Cache[69] ?? DecodeAndCache(69, 1081, 3);
        }
        public static string GetString70() {
            return Cache[70] ?? DecodeAndCache(70, 1084, 8);
        }
        public static string GetString71() {
            return Cache[71] ?? DecodeAndCache(71, 1092, 4);
        }
        public static string GetString72() {
            return Cache[72] ?? DecodeAndCache(72, 1096, 4);
        }
        public static string GetString73() {
            return Cache[73] ?? DecodeAndCache(73, 1100, 4);
        }
        public static string GetString74() {
            return Cache[74] ?? DecodeAndCache(74, 1104, 9);
        }
        public static string GetString75() {
            return Cache[75] ?? DecodeAndCache(75, 1113, 19);
        }
        /// <summary>
        /// 79 bytes from 1132 through 1210, the longest range in the table. The following entry
        /// therefore starts at 1132 + 79 = 1211.
        /// </summary>
        public static string GetString76() {
            return Cache[76] ?? DecodeAndCache(76, 1132, 79);
        }
        public static string GetString77() {
            return Cache[77] ?? DecodeAndCache(77, 1211, 28);
        }
        public static string GetString78() {
            return Cache[78] ?? DecodeAndCache(78, 1239, 22);
        }
        public static string GetString79() {
            return Cache[79] ?? DecodeAndCache(79, 1261, 16);
        }
        public static string GetString80() {
            return Cache[80] ?? DecodeAndCache(80, 1277, 9);
        }
        public static string GetString81() {
            return Cache[81] ?? DecodeAndCache(81, 1286, 45);
        }
        public static string GetString82() {
            return Cache[82] ?? DecodeAndCache(82, 1331, 11);
        }
        public static string GetString83() {
            return Cache[83] ?? DecodeAndCache(83, 1342, 13);
        }
        public static string GetString84() {
            return Cache[84] ?? DecodeAndCache(84, 1355, 18);
        }
        public static string GetString85() {
            return Cache[85] ?? DecodeAndCache(85, 1373, 5);
        }
        public static string GetString86() {
            return Cache[86] ?? DecodeAndCache(86, 1378, 10);
        }
        public static string GetString87() {
            return Cache[87] ?? DecodeAndCache(87, 1388, 4);
        }
        public static string GetString88() {
            return Cache[88] ?? DecodeAndCache(88, 1392, 13);
        }
        public static string GetString89() {
            return Cache[89] ?? DecodeAndCache(89, 1405, 9);
        }
        public static string GetString90() {
            return Cache[90] ?? DecodeAndCache(90, 1414, 20);
        }
        public static string GetString91() {
            return Cache[91] ?? DecodeAndCache(91, 1434, 22);
        }
        public static string GetString92() {
            return Cache[92] ?? DecodeAndCache(92, 1456, 18);
        }
        public static string GetString93() {
            return Cache[93] ?? DecodeAndCache(93, 1474, 15);
        }
        public static string GetString94() {
            return Cache[94] ?? DecodeAndCache(94, 1489, 16);
        }
        public static string GetString95() {
            return Cache[95] ?? DecodeAndCache(95, 1505, 6);
        }
        public static string GetString96() {
            return Cache[96] ?? DecodeAndCache(96, 1511, 6);
        }
        public static string GetString97() {
            return Cache[97] ?? DecodeAndCache(97, 1517, 25);
        }
        public static string GetString98() {
            return Cache[98] ?? DecodeAndCache(98, 1542, 7);
        }
        public static string GetString99() {
            return Cache[99] ?? DecodeAndCache(99, 1549, 18);
        }
        /// <summary>
        /// The index and the offset are independent numbers. Index 100 selects the Cache slot,
        /// while offset 1567 selects where in EncodedData the bytes begin. Editing one without the
        /// other makes this accessor fill its slot from another entry's bytes.
        /// </summary>
        public static string GetString100() {
            return Cache[100] ?? DecodeAndCache(100, 1567, 12);
        }
        public static string GetString101() {
            return Cache[101] ?? DecodeAndCache(101, 1579, 6);
        }
        public static string GetString102() {
            return Cache[102] ?? DecodeAndCache(102, 1585, 6);
        }
        public static string GetString103() {
            return Cache[103] ?? DecodeAndCache(103, 1591, 24);
        }
        public static string GetString104() {
            return Cache[104] ?? DecodeAndCache(104, 1615, 21);
        }
        public static string GetString105() {
            return Cache[105] ?? DecodeAndCache(105, 1636, 8);
        }
        public static string GetString106() {
            return Cache[106] ?? DecodeAndCache(106, 1644, 9);
        }
        public static string GetString107() {
            return Cache[107] ?? DecodeAndCache(107, 1653, 16);
        }
        public static string GetString108() {
            return Cache[108] ?? DecodeAndCache(108, 1669, 17);
        }
        public static string GetString109() {
            return Cache[109] ?? DecodeAndCache(109, 1686, 13);
        }
        public static string GetString110() {
            return Cache[110] ?? DecodeAndCache(110, 1699, 14);
        }
        public static string GetString111() {
            return Cache[111] ?? DecodeAndCache(111, 1713, 18);
        }
        public static string GetString112() {
            return Cache[112] ?? DecodeAndCache(112, 1731, 9);
        }
        public static string GetString113() {
            return Cache[113] ?? DecodeAndCache(113, 1740, 25);
        }
        /// <summary>
        /// GetString114 through GetString118 each read three bytes, starting at 1765, 1768, 1771,
        /// 1774 and 1777. Together they tile bytes 1765 to 1779 with no gap, and GetString119
        /// starts at 1780.
        /// </summary>
        public static string GetString114() {
            return Cache[114] ?? DecodeAndCache(114, 1765, 3);
        }
        public static string GetString115() {
            return Cache[115] ?? DecodeAndCache(115, 1768, 3);
        }
        public static string GetString116() {
            return Cache[116] ?? DecodeAndCache(116, 1771, 3);
        }
        public static string GetString117() {
            return Cache[117] ?? DecodeAndCache(117, 1774, 3);
        }
        public static string GetString118() {
            return Cache[118] ?? DecodeAndCache(118, 1777, 3);
        }
        public static string GetString119() {
            return Cache[119] ?? DecodeAndCache(119, 1780, 8);
        }
        public static string GetString120() {
            return Cache[120] ?? DecodeAndCache(120, 1788, 33);
        }
        public static string GetString121() {
            return Cache[121] ?? DecodeAndCache(121, 1821, 32);
        }
        /// <summary>
        /// Two bytes at 1853 and 1854, so the result has one or two characters depending on whether
        /// the pair forms a single two-byte UTF-8 sequence.
        /// </summary>
        public static string GetString122() {
            return Cache[122] ?? DecodeAndCache(122, 1853, 2);
        }
        public static string GetString123() {
            return Cache[123] ?? DecodeAndCache(123, 1855, 27);
        }
        public static string GetString124() {
            return Cache[124] ?? DecodeAndCache(124, 1882, 46);
        }
        public static string GetString125() {
            return Cache[125] ?? DecodeAndCache(125, 1928, 16);
        }
        public static string GetString126() {
            return Cache[126] ?? DecodeAndCache(126, 1944, 34);
        }
        public static string GetString127() {
            return Cache[127] ?? DecodeAndCache(127, 1978, 21);
        }
        public static string GetString128() {
            return Cache[128] ?? DecodeAndCache(128, 1999, 15);
        }
        public static string GetString129() {
            return Cache[129] ?? DecodeAndCache(129, 2014, 20);
        }
        public static string GetString130() {
            return Cache[130] ?? DecodeAndCache(130, 2034, 28);
        }
        public static string GetString131() {
            return Cache[131] ?? DecodeAndCache(131, 2062, 25);
        }
        public static string GetString132() {
            return Cache[132] ?? DecodeAndCache(132, 2087, 16);
        }
        public static string GetString133() {
            return Cache[133] ?? DecodeAndCache(133, 2103, 12);
        }
        public static string GetString134() {
            return Cache[134] ?? DecodeAndCache(134, 2115, 15);
        }
        public static string GetString135() {
            return Cache[135] ?? DecodeAndCache(135, 2130, 17);
        }
        public static string GetString136() {
            return Cache[136] ?? DecodeAndCache(136, 2147, 22);
        }
        public static string GetString137() {
            return Cache[137] ?? DecodeAndCache(137, 2169, 7);
        }
        public static string GetString138() {
            return Cache[138] ?? DecodeAndCache(138, 2176, 12);
        }
        public static string GetString139() {
            return Cache[139] ?? DecodeAndCache(139, 2188, 9);
        }
        public static string GetString140() {
            return Cache[140] ?? DecodeAndCache(140, 2197, 10);
        }
        public static string GetString141() {
            return Cache[141] ?? DecodeAndCache(141, 2207, 10);
        }
        public static string GetString142() {
            return Cache[142] ?? DecodeAndCache(142, 2217, 16);
        }
        public static string GetString143() {
            return Cache[143] ?? DecodeAndCache(143, 2233, 13);
        }
        public static string GetString144() {
            return Cache[144] ?? DecodeAndCache(144, 2246, 15);
        }
        public static string GetString145() {
            return Cache[145] ?? DecodeAndCache(145, 2261, 9);
        }
        public static string GetString146() {
            return Cache[146] ?? DecodeAndCache(146, 2270, 10);
        }
        public static string GetString147() {
            return Cache[147] ?? DecodeAndCache(147, 2280, 10);
        }
        /// <summary>
        /// Two bytes at 2290 and 2291. The next two accessors each take one byte, at 2292 and 2293,
        /// so GetString151 starts at 2294.
        /// </summary>
        public static string GetString148() {
            return Cache[148] ?? DecodeAndCache(148, 2290, 2);
        }
        public static string GetString149() {
            return Cache[149] ?? DecodeAndCache(149, 2292, 1);
        }
        public static string GetString150() {
            return Cache[150] ?? DecodeAndCache(150, 2293, 1);
        }
        public static string GetString151() {
            return Cache[151] ?? DecodeAndCache(151, 2294, 15);
        }
        public static string GetString152() {
            return Cache[152] ?? DecodeAndCache(152, 2309, 10);
        }
        public static string GetString153() {
            return Cache[153] ?? DecodeAndCache(153, 2319, 21);
        }
        public static string GetString154() {
            return Cache[154] ?? DecodeAndCache(154, 2340, 24);
        }
        public static string GetString155() {
            return Cache[155] ?? DecodeAndCache(155, 2364, 4);
        }
        public static string GetString156() {
            return Cache[156] ?? DecodeAndCache(156, 2368, 4);
        }
        public static string GetString157() {
            return Cache[157] ?? DecodeAndCache(157, 2372, 18);
        }
        public static string GetString158() {
            return Cache[158] ?? DecodeAndCache(158, 2390, 3);
        }
        public static string GetString159() {
            return Cache[159] ?? DecodeAndCache(159, 2393, 5);
        }
        public static string GetString160() {
            return Cache[160] ?? DecodeAndCache(160, 2398, 19);
        }
        /// <summary>
        /// One byte at 2417. Like the other single-byte entries, the result is one character long,
        /// whatever the byte holds.
        /// </summary>
        public static string GetString161() {
            return Cache[161] ?? DecodeAndCache(161, 2417, 1);
        }
        public static string GetString162() {
            return Cache[162] ?? DecodeAndCache(162, 2418, 5);
        }
        public static string GetString163() {
            return Cache[163] ?? DecodeAndCache(163, 2423, 19);
        }
        public static string GetString164() {
            return Cache[164] ?? DecodeAndCache(164, 2442, 11);
        }
        public static string GetString165() {
            return Cache[165] ?? DecodeAndCache(165, 2453, 8);
        }
        public static string GetString166() {
            return Cache[166] ?? DecodeAndCache(166, 2461, 9);
        }
        public static string GetString167() {
            return Cache[167] ?? DecodeAndCache(167, 2470, 9);
        }
        public static string GetString168() {
            return Cache[168] ?? DecodeAndCache(168, 2479, 23);
        }
        /// <summary>
        /// 59 bytes, 2502 through 2560. GetString170 starts at 2502 + 59 = 2561.
        /// </summary>
        public static string GetString169() {
            return Cache[169] ?? DecodeAndCache(169, 2502, 59);
        }
        public static string GetString170() {
            return Cache[170] ?? DecodeAndCache(170, 2561, 11);
        }
        public static string GetString171() {
            return Cache[171] ?? DecodeAndCache(171, 2572, 15);
        }
        public static string GetString172() {
            return Cache[172] ?? DecodeAndCache(172, 2587, 30);
        }
        public static string GetString173() {
            return Cache[173] ?? DecodeAndCache(173, 2617, 10);
        }
        public static string GetString174() {
            return Cache[174] ?? DecodeAndCache(174, 2627, 9);
        }
        public static string GetString175() {
            return Cache[175] ?? DecodeAndCache(175, 2636, 17);
        }
        public static string GetString176() {
            return Cache[176] ?? DecodeAndCache(176, 2653, 13);
        }
        public static string GetString177() {
            return Cache[177] ?? DecodeAndCache(177, 2666, 17);
        }
        public static string GetString178() {
            return Cache[178] ?? DecodeAndCache(178, 2683, 22);
        }
        public static string GetString179() {
            return Cache[179] ?? DecodeAndCache(179, 2705, 18);
        }
        public static string GetString180() {
            return Cache[180] ?? DecodeAndCache(180, 2723, 10);
        }
        public static string GetString181() {
            return Cache[181] ?? DecodeAndCache(181, 2733, 9);
        }
        public static string GetString182() {
            return Cache[182] ?? DecodeAndCache(182, 2742, 10);
        }
        public static string GetString183() {
            return Cache[183] ?? DecodeAndCache(183, 2752, 12);
        }
        public static string GetString184() {
            return Cache[184] ?? DecodeAndCache(184, 2764, 3);
        }
        public static string GetString185() {
            return Cache[185] ?? DecodeAndCache(185, 2767, 4);
        }
        public static string GetString186() {
            return Cache[186] ?? DecodeAndCache(186, 2771, 7);
        }
        public static string GetString187() {
            return Cache[187] ?? DecodeAndCache(187, 2778, 3);
        }
        public static string GetString188() {
            return Cache[188] ?? DecodeAndCache(188, 2781, 25);
        }
        public static string GetString189() {
            return Cache[189] ?? DecodeAndCache(189, 2806, 10);
        }
        public static string GetString190() {
            return Cache[190] ?? DecodeAndCache(190, 2816, 9);
        }
        public static string GetString191() {
            return Cache[191] ?? DecodeAndCache(191, 2825, 40);
        }
        public static string GetString192() {
            return Cache[192] ?? DecodeAndCache(192, 2865, 13);
        }
        public static string GetString193() {
            return Cache[193] ?? DecodeAndCache(193, 2878, 21);
        }
        public static string GetString194() {
            return Cache[194] ?? DecodeAndCache(194, 2899, 12);
        }
        public static string GetString195() {
            return Cache[195] ?? DecodeAndCache(195, 2911, 22);
        }
        public static string GetString196() {
            return Cache[196] ?? DecodeAndCache(196, 2933, 9);
        }
        public static string GetString197() {
            return Cache[197] ?? DecodeAndCache(197, 2942, 23);
        }
        public static string GetString198() {
            return Cache[198] ?? DecodeAndCache(198, 2965, 16);
        }
        public static string GetString199() {
            return Cache[199] ?? DecodeAndCache(199, 2981, 30);
        }
        /// <summary>
        /// Two bytes at 3011. This is one of the two-byte entries, alongside those at 269, 1853,
        /// 2290 and 3693.
        /// </summary>
        public static string GetString200() {
            return Cache[200] ?? DecodeAndCache(200, 3011, 2);
        }
        public static string GetString201() {
            return Cache[201] ?? DecodeAndCache(201, 3013, 8);
        }
        public static string GetString202() {
            return Cache[202] ?? DecodeAndCache(202, 3021, 22);
        }
        public static string GetString203() {
            return Cache[203] ?? DecodeAndCache(203, 3043, 8);
        }
        public static string GetString204() {
            return Cache[204] ?? DecodeAndCache(204, 3051, 8);
        }
        public static string GetString205() {
            return Cache[205] ?? DecodeAndCache(205, 3059, 22);
        }
        public static string GetString206() {
            return Cache[206] ?? DecodeAndCache(206, 3081, 13);
        }
        public static string GetString207() {
            return Cache[207] ?? DecodeAndCache(207, 3094, 15);
        }
        public static string GetString208() {
            return Cache[208] ?? DecodeAndCache(208, 3109, 29);
        }
        public static string GetString209() {
            return Cache[209] ?? DecodeAndCache(209, 3138, 5);
        }
        public static string GetString210() {
            return Cache[210] ?? DecodeAndCache(210, 3143, 4);
        }
        public static string GetString211() {
            return Cache[211] ?? DecodeAndCache(211, 3147, 16);
        }
        public static string GetString212() {
            return Cache[212] ?? DecodeAndCache(212, 3163, 4);
        }
        public static string GetString213() {
            return Cache[213] ?? DecodeAndCache(213, 3167, 11);
        }
        public static string GetString214() {
            return Cache[214] ?? DecodeAndCache(214, 3178, 16);
        }
        public static string GetString215() {
            return Cache[215] ?? DecodeAndCache(215, 3194, 9);
        }
        public static string GetString216() {
            return Cache[216] ?? DecodeAndCache(216, 3203, 10);
        }
        public static string GetString217() {
            return Cache[217] ?? DecodeAndCache(217, 3213, 16);
        }
        public static string GetString218() {
            return Cache[218] ?? DecodeAndCache(218, 3229, 5);
        }
        public static string GetString219() {
            return Cache[219] ?? DecodeAndCache(219, 3234, 5);
        }
        public static string GetString220() {
            return Cache[220] ?? DecodeAndCache(220, 3239, 16);
        }
        public static string GetString221() {
            return Cache[221] ?? DecodeAndCache(221, 3255, 4);
        }
        public static string GetString222() {
            return Cache[222] ?? DecodeAndCache(222, 3259, 7);
        }
        public static string GetString223() {
            return Cache[223] ?? DecodeAndCache(223, 3266, 16);
        }
        public static string GetString224() {
            return Cache[224] ?? DecodeAndCache(224, 3282, 26);
        }
        public static string GetString225() {
            return Cache[225] ?? DecodeAndCache(225, 3308, 17);
        }
        public static string GetString226() {
            return Cache[226] ?? DecodeAndCache(226, 3325, 9);
        }
        public static string GetString227() {
            return Cache[227] ?? DecodeAndCache(227, 3334, 16);
        }
        public static string GetString228() {
            return Cache[228] ?? DecodeAndCache(228, 3350, 12);
        }
        public static string GetString229() {
            return Cache[229] ?? DecodeAndCache(229, 3362, 8);
        }
        public static string GetString230() {
            return Cache[230] ?? DecodeAndCache(230, 3370, 16);
        }
        /// <summary>
        /// GetString231 through GetString235 each read 15 bytes, at 3386, 3401, 3416, 3431 and
        /// 3446. Each offset is 15 above the one before, and the run ends where GetString236
        /// starts, at 3461.
        /// </summary>
        public static string GetString231() {
            return Cache[231] ?? DecodeAndCache(231, 3386, 15);
        }
        public static string GetString232() {
            return Cache[232] ?? DecodeAndCache(232, 3401, 15);
        }
        public static string GetString233() {
            return Cache[233] ?? DecodeAndCache(233, 3416, 15);
        }
        public static string GetString234() {
            return Cache[234] ?? DecodeAndCache(234, 3431, 15);
        }
        public static string GetString235() {
            return Cache[235] ?? DecodeAndCache(235, 3446, 15);
        }
        public static string GetString236() {
            return Cache[236] ?? DecodeAndCache(236, 3461, 26);
        }
        public static string GetString237() {
            return Cache[237] ?? DecodeAndCache(237, 3487, 15);
        }
        public static string GetString238() {
            return Cache[238] ?? DecodeAndCache(238, 3502, 15);
        }
        public static string GetString239() {
            return Cache[239] ?? DecodeAndCache(239, 3517, 10);
        }
        public static string GetString240() {
            return Cache[240] ?? DecodeAndCache(240, 3527, 13);
        }
        public static string GetString241() {
            return Cache[241] ?? DecodeAndCache(241, 3540, 16);
        }
        public static string GetString242() {
            return Cache[242] ?? DecodeAndCache(242, 3556, 11);
        }
        public static string GetString243() {
            return Cache[243] ?? DecodeAndCache(243, 3567, 19);
        }
        public static string GetString244() {
            return Cache[244] ?? DecodeAndCache(244, 3586, 30);
        }
        public static string GetString245() {
            return Cache[245] ?? DecodeAndCache(245, 3616, 23);
        }
        public static string GetString246() {
            return Cache[246] ?? DecodeAndCache(246, 3639, 15);
        }
        public static string GetString247() {
            return Cache[247] ?? DecodeAndCache(247, 3654, 12);
        }
        public static string GetString248() {
            return Cache[248] ?? DecodeAndCache(248, 3666, 8);
        }
        public static string GetString249() {
            return Cache[249] ?? DecodeAndCache(249, 3674, 12);
        }
        public static string GetString250() {
            return Cache[250] ?? DecodeAndCache(250, 3686, 7);
        }
        /// <summary>
        /// Two bytes at 3693 and 3694, followed directly by GetString252 at 3695.
        /// </summary>
        public static string GetString251() {
            return Cache[251] ?? DecodeAndCache(251, 3693, 2);
        }
        public static string GetString252() {
            return Cache[252] ?? DecodeAndCache(252, 3695, 7);
        }
        public static string GetString253() {
            return Cache[253] ?? DecodeAndCache(253, 3702, 9);
        }
        public static string GetString254() {
            return Cache[254] ?? DecodeAndCache(254, 3711, 9);
        }
        public static string GetString255() {
            return Cache[255] ?? DecodeAndCache(255, 3720, 23);
        }
        public static string GetString256() {
            return Cache[256] ?? DecodeAndCache(256, 3743, 14);
        }
        public static string GetString257() {
            return Cache[257] ?? DecodeAndCache(257, 3757, 18);
        }
        public static string GetString258() {
            return Cache[258] ?? DecodeAndCache(258, 3775, 11);
        }
        public static string GetString259() {
            return Cache[259] ?? DecodeAndCache(259, 3786, 15);
        }
        public static string GetString260() {
            return Cache[260] ?? DecodeAndCache(260, 3801, 11);
        }
        public static string GetString261() {
            return Cache[261] ?? DecodeAndCache(261, 3812, 19);
        }
        public static string GetString262() {
            return Cache[262] ?? DecodeAndCache(262, 3831, 20);
        }
        public static string GetString263() {
            return Cache[263] ?? DecodeAndCache(263, 3851, 23);
        }
        public static string GetString264() {
            return Cache[264] ?? DecodeAndCache(264, 3874, 9);
        }
        public static string GetString265() {
            return Cache[265] ?? DecodeAndCache(265, 3883, 25);
        }
        public static string GetString266() {
            return Cache[266] ?? DecodeAndCache(266, 3908, 23);
        }
        public static string GetString267() {
            return Cache[267] ?? DecodeAndCache(267, 3931, 26);
        }
        public static string GetString268() {
            return Cache[268] ?? DecodeAndCache(268, 3957, 12);
        }
        public static string GetString269() {
            return Cache[269] ?? DecodeAndCache(269, 3969, 22);
        }
        public static string GetString270() {
            return Cache[270] ?? DecodeAndCache(270, 3991, 11);
        }
        public static string GetString271() {
            return Cache[271] ?? DecodeAndCache(271, 4002, 23);
        }
        public static string GetString272() {
            return Cache[272] ?? DecodeAndCache(272, 4025, 26);
        }
        public static string GetString273() {
            return Cache[273] ?? DecodeAndCache(273, 4051, 9);
        }
        public static string GetString274() {
            return Cache[274] ?? DecodeAndCache(274, 4060, 14);
        }
        public static string GetString275() {
            return Cache[275] ?? DecodeAndCache(275, 4074, 12);
        }
        public static string GetString276() {
            return Cache[276] ?? DecodeAndCache(276, 4086, 15);
        }
        public static string GetString277() {
            return Cache[277] ?? DecodeAndCache(277, 4101, 21);
        }
        public static string GetString278() {
            return Cache[278] ?? DecodeAndCache(278, 4122, 15);
        }
        public static string GetString279() {
            return Cache[279] ?? DecodeAndCache(279, 4137, 18);
        }
        public static string GetString280() {
            return Cache[280] ?? DecodeAndCache(280, 4155, 7);
        }
        public static string GetString281() {
            return Cache[281] ?? DecodeAndCache(281, 4162, 11);
        }
        public static string GetString282() {
            return Cache[282] ?? DecodeAndCache(282, 4173, 7);
        }
        public static string GetString283() {
            return Cache[283] ?? DecodeAndCache(283, 4180, 11);
        }
        public static string GetString284() {
            return Cache[284] ?? DecodeAndCache(284, 4191, 6);
        }
        public static string GetString285() {
            return Cache[285] ?? DecodeAndCache(285, 4197, 11);
        }
        public static string GetString286() {
            return Cache[286] ?? DecodeAndCache(286, 4208, 23);
        }
        public static string GetString287() {
            return Cache[287] ?? DecodeAndCache(287, 4231, 11);
        }
        public static string GetString288() {
            return Cache[288] ?? DecodeAndCache(288, 4242, 26);
        }
        public static string GetString289() {
            return Cache[289] ?? DecodeAndCache(289, 4268, 8);
        }
        public static string GetString290() {
            return Cache[290] ?? DecodeAndCache(290, 4276, 11);
        }
        public static string GetString291() {
            return Cache[291] ?? DecodeAndCache(291, 4287, 23);
        }
        public static string GetString292() {
            return Cache[292] ?? DecodeAndCache(292, 4310, 9);
        }
        public static string GetString293() {
            return Cache[293] ?? DecodeAndCache(293, 4319, 19);
        }
        public static string GetString294() {
            return Cache[294] ?? DecodeAndCache(294, 4338, 16);
        }
        public static string GetString295() {
            return Cache[295] ?? DecodeAndCache(295, 4354, 14);
        }
        public static string GetString296() {
            return Cache[296] ?? DecodeAndCache(296, 4368, 20);
        }
        public static string GetString297() {
            return Cache[297] ?? DecodeAndCache(297, 4388, 15);
        }
        public static string GetString298() {
            return Cache[298] ?? DecodeAndCache(298, 4403, 27);
        }
        public static string GetString299() {
            return Cache[299] ?? DecodeAndCache(299, 4430, 17);
        }
        public static string GetString300() {
            return Cache[300] ?? DecodeAndCache(300, 4447, 27);
        }
        public static string GetString301() {
            return Cache[301] ?? DecodeAndCache(301, 4474, 31);
        }
        public static string GetString302() {
            return Cache[302] ?? DecodeAndCache(302, 4505, 16);
        }
        public static string GetString303() {
            return Cache[303] ?? DecodeAndCache(303, 4521, 27);
        }
        public static string GetString304() {
            return Cache[304] ?? DecodeAndCache(304, 4548, 9);
        }
        public static string GetString305() {
            return Cache[305] ?? DecodeAndCache(305, 4557, 10);
        }
        public static string GetString306() {
            return Cache[306] ?? DecodeAndCache(306, 4567, 31);
        }
        public static string GetString307() {
            return Cache[307] ?? DecodeAndCache(307, 4598, 25);
        }
        public static string GetString308() {
            return Cache[308] ?? DecodeAndCache(308, 4623, 13);
        }
        public static string GetString309() {
            return Cache[309] ?? DecodeAndCache(309, 4636, 5);
        }
        public static string GetString310() {
            return Cache[310] ?? DecodeAndCache(310, 4641, 10);
        }
        public static string GetString311() {
            return Cache[311] ?? DecodeAndCache(311, 4651, 26);
        }
        public static string GetString312() {
            return Cache[312] ?? DecodeAndCache(312, 4677, 6);
        }
        public static string GetString313() {
            return Cache[313] ?? DecodeAndCache(313, 4683, 25);
        }
        public static string GetString314() {
            return Cache[314] ?? DecodeAndCache(314, 4708, 24);
        }
        public static string GetString315() {
            return Cache[315] ?? DecodeAndCache(315, 4732, 13);
        }
        public static string GetString316() {
            return Cache[316] ?? DecodeAndCache(316, 4745, 25);
        }
        public static string GetString317() {
            return Cache[317] ?? DecodeAndCache(317, 4770, 8);
        }
        public static string GetString318() {
            return Cache[318] ?? DecodeAndCache(318, 4778, 27);
        }
        public static string GetString319() {
            return Cache[319] ?? DecodeAndCache(319, 4805, 32);
        }
        public static string GetString320() {
            return Cache[320] ?? DecodeAndCache(320, 4837, 13);
        }
        public static string GetString321() {
            return Cache[321] ?? DecodeAndCache(321, 4850, 30);
        }
        public static string GetString322() {
            return Cache[322] ?? DecodeAndCache(322, 4880, 21);
        }
        public static string GetString323() {
            return Cache[323] ?? DecodeAndCache(323, 4901, 22);
        }
        public static string GetString324() {
            return Cache[324] ?? DecodeAndCache(324, 4923, 24);
        }
        public static string GetString325() {
            return Cache[325] ?? DecodeAndCache(325, 4947, 15);
        }
        public static string GetString326() {
            return Cache[326] ?? DecodeAndCache(326, 4962, 21);
        }
        public static string GetString327() {
            return Cache[327] ?? DecodeAndCache(327, 4983, 23);
        }
        public static string GetString328() {
            return Cache[328] ?? DecodeAndCache(328, 5006, 19);
        }
        public static string GetString329() {
            return Cache[329] ?? DecodeAndCache(329, 5025, 20);
        }
        public static string GetString330() {
            return Cache[330] ?? DecodeAndCache(330, 5045, 8);
        }
        public static string GetString331() {
            return Cache[331] ?? DecodeAndCache(331, 5053, 25);
        }
        public static string GetString332() {
            return Cache[332] ?? DecodeAndCache(332, 5078, 7);
        }
        public static string GetString333() {
            return Cache[333] ?? DecodeAndCache(333, 5085, 19);
        }
        public static string GetString334() {
            return Cache[334] ?? DecodeAndCache(334, 5104, 5);
        }
        public static string GetString335() {
            return Cache[335] ?? DecodeAndCache(335, 5109, 19);
        }
        public static string GetString336() {
            return Cache[336] ?? DecodeAndCache(336, 5128, 27);
        }
        public static string GetString337() {
            return Cache[337] ?? DecodeAndCache(337, 5155, 9);
        }
        public static string GetString338() {
            return Cache[338] ?? DecodeAndCache(338, 5164, 19);
        }
        /// <summary>
        /// GetString339 and GetString340 both read 18 bytes, at 5183 and 5201, yet they stay
        /// independent because each passes its own index. Equal lengths say nothing about equal
        /// contents.
        /// </summary>
        public static string GetString339() {
            return Cache[339] ?? DecodeAndCache(339, 5183, 18);
        }
        public static string GetString340() {
            return Cache[340] ?? DecodeAndCache(340, 5201, 18);
        }
        public static string GetString341() {
            return Cache[341] ?? DecodeAndCache(341, 5219, 19);
        }
        public static string GetString342() {
            return Cache[342] ?? DecodeAndCache(342, 5238, 12);
        }
        public static string GetString343() {
            return Cache[343] ?? DecodeAndCache(343, 5250, 18);
        }
        public static string GetString344() {
            return Cache[344] ?? DecodeAndCache(344, 5268, 18);
        }
        public static string GetString345() {
            return Cache[345] ?? DecodeAndCache(345, 5286, 19);
        }
        public static string GetString346() {
            return Cache[346] ?? DecodeAndCache(346, 5305, 11);
        }
        public static string GetString347() {
            return Cache[347] ?? DecodeAndCache(347, 5316, 18);
        }
        /// <summary>
        /// 46 bytes from 5334 through 5379, the last of the long entries. GetString349 starts at
        /// 5334 + 46 = 5380.
        /// </summary>
        public static string GetString348() {
            return Cache[348] ?? DecodeAndCache(348, 5334, 46);
        }
        public static string GetString349() {
            return Cache[349] ?? DecodeAndCache(349, 5380, 24);
        }
        public static string GetString350() {
            return Cache[350] ?? DecodeAndCache(350, 5404, 18);
        }
        public static string GetString351() {
            return Cache[351] ?? DecodeAndCache(351, 5422, 13);
        }
        public static string GetString352() {
            return Cache[352] ?? DecodeAndCache(352, 5435, 10);
        }
        public static string GetString353() {
            return Cache[353] ?? DecodeAndCache(353, 5445, 14);
        }
        /// <summary>
        /// Last entry, bytes 5459 through 5468. Its end, 5469, is the minimum size of EncodedData.
        /// A new entry would use offset 5469 and Cache index 355, and the Cache array would then
        /// need at least 356 slots.
        /// </summary>
        public static string GetString354() {
            return Cache[354] ?? DecodeAndCache(354, 5459, 10);
        }
    }
}
