/*
 * Exposes a run of numbered static string accessors, each a one-line lookup into a shared Cache
 * indexed by the accessor's own number. When that slot holds a string it is returned directly, and
 * only when it is null does the accessor call DecodeAndCache. Every call passes the same number as
 * index, followed by a start offset and a length. The offsets are contiguous: each accessor's
 * offset equals the previous accessor's offset plus its length, so the entries tile one span with
 * no gaps or overlaps. Any new entry must therefore start where the preceding one ends.
 */
using System.Resources;

namespace Localization
{
	internal partial class StringTable
	{
		/// <summary>
		/// First entry of this run: start 84297 plus length 12 gives 84309, exactly the start
		/// StringAt4400 passes.
		/// </summary>
		public static string StringAt4399() { return Cache[4399] ?? DecodeAndCache(4399, 84297, 12); }
		/// <summary>
		/// Longest length in this run is 15, so 84309 plus 15 gives 84324 for the next start.
		/// </summary>
		public static string StringAt4400() { return Cache[4400] ?? DecodeAndCache(4400, 84309, 15); }
		/// <summary>
		/// A short entry follows the same rule: 84324 plus 5 gives 84329, the start of
		/// StringAt4402.
		/// </summary>
		public static string StringAt4401() { return Cache[4401] ?? DecodeAndCache(4401, 84324, 5); }
		public static string StringAt4402() { return Cache[4402] ?? DecodeAndCache(4402, 84329, 10); }
		public static string StringAt4403() { return Cache[4403] ?? DecodeAndCache(4403, 84339, 7); }
		public static string StringAt4404() { return Cache[4404] ?? DecodeAndCache(4404, 84346, 7); }
		public static string StringAt4405() { return Cache[4405] ?? DecodeAndCache(4405, 84353, 7); }
		public static string StringAt4406() { return Cache[4406] ?? DecodeAndCache(4406, 84360, 9); }
		public static string StringAt4407() { return Cache[4407] ?? DecodeAndCache(4407, 84369, 8); }
		public static string StringAt4408() { return Cache[4408] ?? DecodeAndCache(4408, 84377, 9); }
		public static string StringAt4409() { return Cache[4409] ?? DecodeAndCache(4409, 84386, 8); }
		/// <summary>
		/// Length 11 here: 84394 plus 11 yields 84405, the start passed by StringAt4411.
		/// </summary>
		public static string StringAt4410() { return Cache[4410] ?? DecodeAndCache(4410, 84394, 11); }
		/// <summary>
		/// StringAt4411 through StringAt4417 each take length 10, so their starts step by ten from
		/// 84405 to 84465.
		/// </summary>
		public static string StringAt4411() { return Cache[4411] ?? DecodeAndCache(4411, 84405, 10); }
		public static string StringAt4412() { return Cache[4412] ?? DecodeAndCache(4412, 84415, 10); }
		public static string StringAt4413() { return Cache[4413] ?? DecodeAndCache(4413, 84425, 10); }
		public static string StringAt4414() { return Cache[4414] ?? DecodeAndCache(4414, 84435, 10); }
		public static string StringAt4415() { return Cache[4415] ?? DecodeAndCache(4415, 84445, 10); }
		public static string StringAt4416() { return Cache[4416] ?? DecodeAndCache(4416, 84455, 10); }
		public static string StringAt4417() { return Cache[4417] ?? DecodeAndCache(4417, 84465, 10); }
		public static string StringAt4418() { return Cache[4418] ?? DecodeAndCache(4418, 84475, 9); }
		/// <summary>
		/// Lengths shrink to 4 from here on, so 84484 plus 4 gives 84488 for StringAt4420.
		/// </summary>
		public static string StringAt4419() { return Cache[4419] ?? DecodeAndCache(4419, 84484, 4); }
		public static string StringAt4420() { return Cache[4420] ?? DecodeAndCache(4420, 84488, 5); }
		public static string StringAt4421() { return Cache[4421] ?? DecodeAndCache(4421, 84493, 4); }
		public static string StringAt4422() { return Cache[4422] ?? DecodeAndCache(4422, 84497, 4); }
		public static string StringAt4423() { return Cache[4423] ?? DecodeAndCache(4423, 84501, 4); }
		public static string StringAt4424() { return Cache[4424] ?? DecodeAndCache(4424, 84505, 4); }
		public static string StringAt4425() { return Cache[4425] ?? DecodeAndCache(4425, 84509, 5); }
		public static string StringAt4426() { return Cache[4426] ?? DecodeAndCache(4426, 84514, 5); }
		public static string StringAt4427() { return Cache[4427] ?? DecodeAndCache(4427, 84519, 5); }
		public static string StringAt4428() { return Cache[4428] ?? DecodeAndCache(4428, 84524, 6); }
		public static string StringAt4429() { return Cache[4429] ?? DecodeAndCache(4429, 84530, 6); }
		public static string StringAt4430() { return Cache[4430] ?? DecodeAndCache(4430, 84536, 6); }
		public static string StringAt4431() { return Cache[4431] ?? DecodeAndCache(4431, 84542, 7); }
		public static string StringAt4432() { return Cache[4432] ?? DecodeAndCache(4432, 84549, 5); }
		public static string StringAt4433() { return Cache[4433] ?? DecodeAndCache(4433, 84554, 6); }
		public static string StringAt4434() { return Cache[4434] ?? DecodeAndCache(4434, 84560, 6); }
		public static string StringAt4435() { return Cache[4435] ?? DecodeAndCache(4435, 84566, 7); }
		/// <summary>
		/// Length 12 is the second longest in this run; 84573 plus 12 gives 84585 for StringAt4437.
		/// </summary>
		public static string StringAt4436() { return Cache[4436] ?? DecodeAndCache(4436, 84573, 12); }
		public static string StringAt4437() { return Cache[4437] ?? DecodeAndCache(4437, 84585, 5); }
		public static string StringAt4438() { return Cache[4438] ?? DecodeAndCache(4438, 84590, 4); }
		public static string StringAt4439() { return Cache[4439] ?? DecodeAndCache(4439, 84594, 7); }
		public static string StringAt4440() { return Cache[4440] ?? DecodeAndCache(4440, 84601, 5); }
		public static string StringAt4441() { return Cache[4441] ?? DecodeAndCache(4441, 84606, 6); }
		public static string StringAt4442() { return Cache[4442] ?? DecodeAndCache(4442, 84612, 4); }
		public static string StringAt4443() { return Cache[4443] ?? DecodeAndCache(4443, 84616, 4); }
		public static string StringAt4444() { return Cache[4444] ?? DecodeAndCache(4444, 84620, 5); }
		public static string StringAt4445() { return Cache[4445] ?? DecodeAndCache(4445, 84625, 5); }
		public static string StringAt4446() { return Cache[4446] ?? DecodeAndCache(4446, 84630, 4); }
		public static string StringAt4447() { return Cache[4447] ?? DecodeAndCache(4447, 84634, 5); }
		public static string StringAt4448() { return Cache[4448] ?? DecodeAndCache(4448, 84639, 6); }
		public static string StringAt4449() { return Cache[4449] ?? DecodeAndCache(4449, 84645, 5); }
		public static string StringAt4450() { return Cache[4450] ?? DecodeAndCache(4450, 84650, 5); }
		public static string StringAt4451() { return Cache[4451] ?? DecodeAndCache(4451, 84655, 6); }
		/// <summary>
		/// Last entry: 84661 plus 6 ends the run at 84667, so the whole run covers a span of 370
		/// starting at 84297.
		/// </summary>
		public static string StringAt4452() { return Cache[4452] ?? DecodeAndCache(4452, 84661, 6); }
	}
}
