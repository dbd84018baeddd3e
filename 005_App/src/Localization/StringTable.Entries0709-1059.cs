/*
 * Returns strings by fixed index, with one public static accessor for each entry from 709 through
 * 1059, 351 in all. Each accessor reads its own slot of the shared Cache. If that slot is
 * non-null, the accessor returns it; if it is null, the accessor calls DecodeAndCache with the
 * same index, a start position and a count, and returns whatever that call gives back. The start
 * positions are laid out end to end: every entry begins exactly where the one before it ends.
 * Together the entries cover positions 12196 up to, but not including, 18663, with no gaps or
 * overlaps. Cache is the only state the accessors share, and nothing in them requires calling them
 * in any particular order.
 */
namespace Localization {
	internal partial class StringTable {
		/// <summary>
		/// Every accessor follows this pattern. The null-coalescing operator reads Cache[709] once,
		/// and DecodeAndCache runs only when that slot is null; a non-null slot skips the call
		/// entirely. The second argument, 12196, is the lowest start position in this range. With a
		/// count of 43, this entry covers positions 12196 through 12238.
		/// </summary>
		public static string GetString709() {
			// In each accessor here, the subscript and the first argument are the same number. If
			// one were edited without the other, the method would check one slot while asking
			// DecodeAndCache for a different entry.
			return Cache[709] ?? DecodeAndCache(709, 12196, 43);
		}
		/// <summary>
		/// Worked trace of the layout rule: entry 709 starts at 12196 with count 43, and 12196 + 43
		/// = 12239, which is exactly where entry 710 starts. Entry 710's count of 48 then puts
		/// entry 711 at 12239 + 48 = 12287.
		/// </summary>
		public static string GetString710() {
			return Cache[710] ?? DecodeAndCache(710, 12239, 48);
		}
		/// <summary>
		/// Nothing here guards against concurrent callers. Two threads can both read a null
		/// Cache[711] before either has returned, and both will then call DecodeAndCache for the
		/// same entry. Whether that matters depends entirely on what DecodeAndCache does with the
		/// slot.
		/// </summary>
		public static string GetString711() {
			return Cache[711] ?? DecodeAndCache(711, 12287, 21);
		}
		/// <summary>
		/// If DecodeAndCache returns null, the accessor passes that null to the caller unchanged.
		/// The next call reads Cache[712] again and decides afresh whether to call DecodeAndCache.
		/// </summary>
		public static string GetString712() {
			return Cache[712] ?? DecodeAndCache(712, 12308, 19);
		}
		/// <summary>
		/// No exception handling surrounds the call, so anything DecodeAndCache throws for entry
		/// 713 passes straight up to the code that asked for the string.
		/// </summary>
		public static string GetString713() {
			return Cache[713] ?? DecodeAndCache(713, 12327, 41);
		}
		/// <summary>
		/// Entries 712 and 714 both have count 19 but start at 12308 and 12368. Their starts differ
		/// by 60, which is the 19 positions of entry 712 plus the 41 positions of entry 713 between
		/// them.
		/// </summary>
		public static string GetString714() {
			return Cache[714] ?? DecodeAndCache(714, 12368, 19);
		}
		public static string GetString715() {
			return Cache[715] ?? DecodeAndCache(715, 12387, 28);
		}
		public static string GetString716() {
			return Cache[716] ?? DecodeAndCache(716, 12415, 26);
		}
		public static string GetString717() {
			return Cache[717] ?? DecodeAndCache(717, 12441, 27);
		}
		public static string GetString718() {
			return Cache[718] ?? DecodeAndCache(718, 12468, 28);
		}
		public static string GetString719() {
			return Cache[719] ?? DecodeAndCache(719, 12496, 26);
		}
		/// <summary>
		/// Counts vary freely from one entry to the next: entry 720 has 17 and its neighbour 721
		/// has 39. Only the running sum of the counts before an entry fixes where that entry
		/// begins.
		/// </summary>
		public static string GetString720() {
			return Cache[720] ?? DecodeAndCache(720, 12522, 17);
		}
		public static string GetString721() {
			return Cache[721] ?? DecodeAndCache(721, 12539, 39);
		}
		public static string GetString722() {
			return Cache[722] ?? DecodeAndCache(722, 12578, 18);
		}
		/// <summary>
		/// Entry 723, with count 42, runs from 12596 to 12637, and entry 724 starts at 12638. A
		/// start position that was off by even one would make neighbouring entries share a position
		/// or leave one position unused.
		/// </summary>
		public static string GetString723() {
			return Cache[723] ?? DecodeAndCache(723, 12596, 42);
		}
		public static string GetString724() {
			return Cache[724] ?? DecodeAndCache(724, 12638, 32);
		}
		public static string GetString725() {
			return Cache[725] ?? DecodeAndCache(725, 12670, 16);
		}
		/// <summary>
		/// Changing a single count affects every later entry. Raising entry 725's count of 16 would
		/// make it overlap entry 726 at 12686, unless every later start position, from 12686 up to
		/// 18649, moved up by the same amount.
		/// </summary>
		public static string GetString726() {
			return Cache[726] ?? DecodeAndCache(726, 12686, 12);
		}
		public static string GetString727() {
			return Cache[727] ?? DecodeAndCache(727, 12698, 14);
		}
		public static string GetString728() {
			return Cache[728] ?? DecodeAndCache(728, 12712, 12);
		}
		public static string GetString729() {
			return Cache[729] ?? DecodeAndCache(729, 12724, 19);
		}
		public static string GetString730() {
			return Cache[730] ?? DecodeAndCache(730, 12743, 18);
		}
		public static string GetString731() {
			return Cache[731] ?? DecodeAndCache(731, 12761, 10);
		}
		public static string GetString732() {
			return Cache[732] ?? DecodeAndCache(732, 12771, 19);
		}
		public static string GetString733() {
			return Cache[733] ?? DecodeAndCache(733, 12790, 16);
		}
		public static string GetString734() {
			return Cache[734] ?? DecodeAndCache(734, 12806, 26);
		}
		public static string GetString735() {
			return Cache[735] ?? DecodeAndCache(735, 12832, 10);
		}
		public static string GetString736() {
			return Cache[736] ?? DecodeAndCache(736, 12842, 17);
		}
		/// <summary>
		/// Entry 737 spans 12859 through 12867. Its count of 9 brings the next start to 12868, and
		/// entry 738's count of 8 brings the one after that to 12876.
		/// </summary>
		public static string GetString737() {
			return Cache[737] ?? DecodeAndCache(737, 12859, 9);
		}
		public static string GetString738() {
			return Cache[738] ?? DecodeAndCache(738, 12868, 8);
		}
		public static string GetString739() {
			return Cache[739] ?? DecodeAndCache(739, 12876, 11);
		}
		/// <summary>
		/// Entry 740 has count 7, covering 12887 to 12893, so entry 741 starts at 12894. Short and
		/// long entries follow each other with no alignment or padding between them.
		/// </summary>
		public static string GetString740() {
			return Cache[740] ?? DecodeAndCache(740, 12887, 7);
		}
		public static string GetString741() {
			return Cache[741] ?? DecodeAndCache(741, 12894, 18);
		}
		public static string GetString742() {
			return Cache[742] ?? DecodeAndCache(742, 12912, 24);
		}
		public static string GetString743() {
			return Cache[743] ?? DecodeAndCache(743, 12936, 46);
		}
		public static string GetString744() {
			return Cache[744] ?? DecodeAndCache(744, 12982, 18);
		}
		public static string GetString745() {
			return Cache[745] ?? DecodeAndCache(745, 13000, 40);
		}
		public static string GetString746() {
			return Cache[746] ?? DecodeAndCache(746, 13040, 21);
		}
		public static string GetString747() {
			return Cache[747] ?? DecodeAndCache(747, 13061, 43);
		}
		public static string GetString748() {
			return Cache[748] ?? DecodeAndCache(748, 13104, 24);
		}
		public static string GetString749() {
			return Cache[749] ?? DecodeAndCache(749, 13128, 46);
		}
		/// <summary>
		/// The class is internal, so despite the public modifier these accessors are not visible to
		/// other assemblies unless this assembly grants them internal access.
		/// </summary>
		public static string GetString750() {
			return Cache[750] ?? DecodeAndCache(750, 13174, 19);
		}
		public static string GetString751() {
			return Cache[751] ?? DecodeAndCache(751, 13193, 41);
		}
		public static string GetString752() {
			return Cache[752] ?? DecodeAndCache(752, 13234, 17);
		}
		public static string GetString753() {
			return Cache[753] ?? DecodeAndCache(753, 13251, 33);
		}
		public static string GetString754() {
			return Cache[754] ?? DecodeAndCache(754, 13284, 38);
		}
		public static string GetString755() {
			return Cache[755] ?? DecodeAndCache(755, 13322, 14);
		}
		public static string GetString756() {
			return Cache[756] ?? DecodeAndCache(756, 13336, 30);
		}
		public static string GetString757() {
			return Cache[757] ?? DecodeAndCache(757, 13366, 23);
		}
		public static string GetString758() {
			return Cache[758] ?? DecodeAndCache(758, 13389, 20);
		}
		public static string GetString759() {
			return Cache[759] ?? DecodeAndCache(759, 13409, 32);
		}
		public static string GetString760() {
			return Cache[760] ?? DecodeAndCache(760, 13441, 22);
		}
		/// <summary>
		/// Entries 761, 762 and 763 all have count 17 but occupy separate ranges starting at 13463,
		/// 13480 and 13497, each 17 past the one before. Equal counts never mean shared positions
		/// here.
		/// </summary>
		public static string GetString761() {
			return Cache[761] ?? DecodeAndCache(761, 13463, 17);
		}
		public static string GetString762() {
			return Cache[762] ?? DecodeAndCache(762, 13480, 17);
		}
		public static string GetString763() {
			return Cache[763] ?? DecodeAndCache(763, 13497, 17);
		}
		public static string GetString764() {
			return Cache[764] ?? DecodeAndCache(764, 13514, 12);
		}
		public static string GetString765() {
			return Cache[765] ?? DecodeAndCache(765, 13526, 16);
		}
		public static string GetString766() {
			return Cache[766] ?? DecodeAndCache(766, 13542, 17);
		}
		public static string GetString767() {
			return Cache[767] ?? DecodeAndCache(767, 13559, 17);
		}
		public static string GetString768() {
			return Cache[768] ?? DecodeAndCache(768, 13576, 17);
		}
		public static string GetString769() {
			return Cache[769] ?? DecodeAndCache(769, 13593, 16);
		}
		public static string GetString770() {
			return Cache[770] ?? DecodeAndCache(770, 13609, 17);
		}
		public static string GetString771() {
			return Cache[771] ?? DecodeAndCache(771, 13626, 17);
		}
		public static string GetString772() {
			return Cache[772] ?? DecodeAndCache(772, 13643, 15);
		}
		public static string GetString773() {
			return Cache[773] ?? DecodeAndCache(773, 13658, 15);
		}
		/// <summary>
		/// Entry 774 has count 9 and covers 13673 to 13681. Through entry 783 the counts stay
		/// between 8 and 13, so the starts climb slowly from 13673 to 13761.
		/// </summary>
		public static string GetString774() {
			return Cache[774] ?? DecodeAndCache(774, 13673, 9);
		}
		public static string GetString775() {
			return Cache[775] ?? DecodeAndCache(775, 13682, 10);
		}
		public static string GetString776() {
			return Cache[776] ?? DecodeAndCache(776, 13692, 10);
		}
		public static string GetString777() {
			return Cache[777] ?? DecodeAndCache(777, 13702, 13);
		}
		public static string GetString778() {
			return Cache[778] ?? DecodeAndCache(778, 13715, 10);
		}
		public static string GetString779() {
			return Cache[779] ?? DecodeAndCache(779, 13725, 9);
		}
		public static string GetString780() {
			return Cache[780] ?? DecodeAndCache(780, 13734, 10);
		}
		public static string GetString781() {
			return Cache[781] ?? DecodeAndCache(781, 13744, 8);
		}
		public static string GetString782() {
			return Cache[782] ?? DecodeAndCache(782, 13752, 9);
		}
		public static string GetString783() {
			return Cache[783] ?? DecodeAndCache(783, 13761, 9);
		}
		public static string GetString784() {
			return Cache[784] ?? DecodeAndCache(784, 13770, 14);
		}
		public static string GetString785() {
			return Cache[785] ?? DecodeAndCache(785, 13784, 16);
		}
		public static string GetString786() {
			return Cache[786] ?? DecodeAndCache(786, 13800, 16);
		}
		public static string GetString787() {
			return Cache[787] ?? DecodeAndCache(787, 13816, 14);
		}
		public static string GetString788() {
			return Cache[788] ?? DecodeAndCache(788, 13830, 19);
		}
		public static string GetString789() {
			return Cache[789] ?? DecodeAndCache(789, 13849, 34);
		}
		/// <summary>
		/// Entry 790, with count 44, covers 13883 through 13926. Entries 791 and 792 both have
		/// count 30, so the next starts fall at 13927, 13957 and 13987.
		/// </summary>
		public static string GetString790() {
			return Cache[790] ?? DecodeAndCache(790, 13883, 44);
		}
		public static string GetString791() {
			return Cache[791] ?? DecodeAndCache(791, 13927, 30);
		}
		public static string GetString792() {
			return Cache[792] ?? DecodeAndCache(792, 13957, 30);
		}
		public static string GetString793() {
			return Cache[793] ?? DecodeAndCache(793, 13987, 32);
		}
		public static string GetString794() {
			return Cache[794] ?? DecodeAndCache(794, 14019, 42);
		}
		public static string GetString795() {
			return Cache[795] ?? DecodeAndCache(795, 14061, 40);
		}
		/// <summary>
		/// Entry 796 has count 50, and 14101 + 50 = 14151, which is where entry 797 starts.
		/// </summary>
		public static string GetString796() {
			return Cache[796] ?? DecodeAndCache(796, 14101, 50);
		}
		public static string GetString797() {
			return Cache[797] ?? DecodeAndCache(797, 14151, 42);
		}
		public static string GetString798() {
			return Cache[798] ?? DecodeAndCache(798, 14193, 34);
		}
		public static string GetString799() {
			return Cache[799] ?? DecodeAndCache(799, 14227, 11);
		}
		public static string GetString800() {
			return Cache[800] ?? DecodeAndCache(800, 14238, 11);
		}
		/// <summary>
		/// Entries 801 and 802 are among the longer ones, at 59 and 61. 14249 + 59 = 14308 and
		/// 14308 + 61 = 14369, which is where the five-position entry 803 begins.
		/// </summary>
		public static string GetString801() {
			return Cache[801] ?? DecodeAndCache(801, 14249, 59);
		}
		public static string GetString802() {
			return Cache[802] ?? DecodeAndCache(802, 14308, 61);
		}
		public static string GetString803() {
			return Cache[803] ?? DecodeAndCache(803, 14369, 5);
		}
		public static string GetString804() {
			return Cache[804] ?? DecodeAndCache(804, 14374, 33);
		}
		public static string GetString805() {
			return Cache[805] ?? DecodeAndCache(805, 14407, 16);
		}
		public static string GetString806() {
			return Cache[806] ?? DecodeAndCache(806, 14423, 8);
		}
		/// <summary>
		/// From entry 807 to entry 816 the counts drop to between 3 and 5, so the starts advance in
		/// small steps: 14431, 14435, 14439, 14443, 14447, and then 14450 after entry 811's count
		/// of 3.
		/// </summary>
		public static string GetString807() {
			return Cache[807] ?? DecodeAndCache(807, 14431, 4);
		}
		public static string GetString808() {
			return Cache[808] ?? DecodeAndCache(808, 14435, 4);
		}
		public static string GetString809() {
			return Cache[809] ?? DecodeAndCache(809, 14439, 4);
		}
		public static string GetString810() {
			return Cache[810] ?? DecodeAndCache(810, 14443, 4);
		}
		public static string GetString811() {
			return Cache[811] ?? DecodeAndCache(811, 14447, 3);
		}
		public static string GetString812() {
			return Cache[812] ?? DecodeAndCache(812, 14450, 4);
		}
		public static string GetString813() {
			return Cache[813] ?? DecodeAndCache(813, 14454, 5);
		}
		public static string GetString814() {
			return Cache[814] ?? DecodeAndCache(814, 14459, 4);
		}
		public static string GetString815() {
			return Cache[815] ?? DecodeAndCache(815, 14463, 5);
		}
		public static string GetString816() {
			return Cache[816] ?? DecodeAndCache(816, 14468, 3);
		}
		public static string GetString817() {
			return Cache[817] ?? DecodeAndCache(817, 14471, 10);
		}
		public static string GetString818() {
			return Cache[818] ?? DecodeAndCache(818, 14481, 6);
		}
		public static string GetString819() {
			return Cache[819] ?? DecodeAndCache(819, 14487, 5);
		}
		public static string GetString820() {
			return Cache[820] ?? DecodeAndCache(820, 14492, 5);
		}
		public static string GetString821() {
			return Cache[821] ?? DecodeAndCache(821, 14497, 15);
		}
		public static string GetString822() {
			return Cache[822] ?? DecodeAndCache(822, 14512, 11);
		}
		/// <summary>
		/// A count of 1 fits the layout: entry 823 occupies only position 14523, and entry 824
		/// starts one later at 14524. No entry in this range has a count of zero.
		/// </summary>
		public static string GetString823() {
			return Cache[823] ?? DecodeAndCache(823, 14523, 1);
		}
		public static string GetString824() {
			return Cache[824] ?? DecodeAndCache(824, 14524, 11);
		}
		public static string GetString825() {
			return Cache[825] ?? DecodeAndCache(825, 14535, 4);
		}
		public static string GetString826() {
			return Cache[826] ?? DecodeAndCache(826, 14539, 20);
		}
		public static string GetString827() {
			return Cache[827] ?? DecodeAndCache(827, 14559, 19);
		}
		public static string GetString828() {
			return Cache[828] ?? DecodeAndCache(828, 14578, 11);
		}
		/// <summary>
		/// Entry 829 has count 36 starting at 14589, so entry 830 starts at 14625. Its neighbours
		/// have counts of 11 and 17, and the gap between any two consecutive starts is always the
		/// earlier entry's count.
		/// </summary>
		public static string GetString829() {
			return Cache[829] ?? DecodeAndCache(829, 14589, 36);
		}
		public static string GetString830() {
			return Cache[830] ?? DecodeAndCache(830, 14625, 17);
		}
		public static string GetString831() {
			return Cache[831] ?? DecodeAndCache(831, 14642, 21);
		}
		public static string GetString832() {
			return Cache[832] ?? DecodeAndCache(832, 14663, 7);
		}
		public static string GetString833() {
			return Cache[833] ?? DecodeAndCache(833, 14670, 8);
		}
		public static string GetString834() {
			return Cache[834] ?? DecodeAndCache(834, 14678, 8);
		}
		public static string GetString835() {
			return Cache[835] ?? DecodeAndCache(835, 14686, 5);
		}
		public static string GetString836() {
			return Cache[836] ?? DecodeAndCache(836, 14691, 9);
		}
		public static string GetString837() {
			return Cache[837] ?? DecodeAndCache(837, 14700, 4);
		}
		public static string GetString838() {
			return Cache[838] ?? DecodeAndCache(838, 14704, 13);
		}
		public static string GetString839() {
			return Cache[839] ?? DecodeAndCache(839, 14717, 6);
		}
		public static string GetString840() {
			return Cache[840] ?? DecodeAndCache(840, 14723, 38);
		}
		public static string GetString841() {
			return Cache[841] ?? DecodeAndCache(841, 14761, 16);
		}
		public static string GetString842() {
			return Cache[842] ?? DecodeAndCache(842, 14777, 34);
		}
		public static string GetString843() {
			return Cache[843] ?? DecodeAndCache(843, 14811, 12);
		}
		public static string GetString844() {
			return Cache[844] ?? DecodeAndCache(844, 14823, 6);
		}
		public static string GetString845() {
			return Cache[845] ?? DecodeAndCache(845, 14829, 36);
		}
		public static string GetString846() {
			return Cache[846] ?? DecodeAndCache(846, 14865, 14);
		}
		public static string GetString847() {
			return Cache[847] ?? DecodeAndCache(847, 14879, 10);
		}
		public static string GetString848() {
			return Cache[848] ?? DecodeAndCache(848, 14889, 29);
		}
		public static string GetString849() {
			return Cache[849] ?? DecodeAndCache(849, 14918, 7);
		}
		public static string GetString850() {
			return Cache[850] ?? DecodeAndCache(850, 14925, 31);
		}
		public static string GetString851() {
			return Cache[851] ?? DecodeAndCache(851, 14956, 9);
		}
		public static string GetString852() {
			return Cache[852] ?? DecodeAndCache(852, 14965, 29);
		}
		public static string GetString853() {
			return Cache[853] ?? DecodeAndCache(853, 14994, 32);
		}
		public static string GetString854() {
			return Cache[854] ?? DecodeAndCache(854, 15026, 37);
		}
		/// <summary>
		/// Entries 855 and 856 both have count 29, so their starts are 15063 and 15092, and entry
		/// 857 begins at 15121.
		/// </summary>
		public static string GetString855() {
			return Cache[855] ?? DecodeAndCache(855, 15063, 29);
		}
		public static string GetString856() {
			return Cache[856] ?? DecodeAndCache(856, 15092, 29);
		}
		public static string GetString857() {
			return Cache[857] ?? DecodeAndCache(857, 15121, 10);
		}
		public static string GetString858() {
			return Cache[858] ?? DecodeAndCache(858, 15131, 14);
		}
		public static string GetString859() {
			return Cache[859] ?? DecodeAndCache(859, 15145, 4);
		}
		/// <summary>
		/// The caller receives only the returned string. The start position 15149 and the count 25
		/// stay inside this method and are used only on a call that finds Cache[860] null.
		/// </summary>
		public static string GetString860() {
			return Cache[860] ?? DecodeAndCache(860, 15149, 25);
		}
		public static string GetString861() {
			return Cache[861] ?? DecodeAndCache(861, 15174, 5);
		}
		public static string GetString862() {
			return Cache[862] ?? DecodeAndCache(862, 15179, 17);
		}
		public static string GetString863() {
			return Cache[863] ?? DecodeAndCache(863, 15196, 24);
		}
		public static string GetString864() {
			return Cache[864] ?? DecodeAndCache(864, 15220, 24);
		}
		public static string GetString865() {
			return Cache[865] ?? DecodeAndCache(865, 15244, 20);
		}
		public static string GetString866() {
			return Cache[866] ?? DecodeAndCache(866, 15264, 27);
		}
		public static string GetString867() {
			return Cache[867] ?? DecodeAndCache(867, 15291, 24);
		}
		public static string GetString868() {
			return Cache[868] ?? DecodeAndCache(868, 15315, 32);
		}
		public static string GetString869() {
			return Cache[869] ?? DecodeAndCache(869, 15347, 26);
		}
		public static string GetString870() {
			return Cache[870] ?? DecodeAndCache(870, 15373, 29);
		}
		public static string GetString871() {
			return Cache[871] ?? DecodeAndCache(871, 15402, 21);
		}
		public static string GetString872() {
			return Cache[872] ?? DecodeAndCache(872, 15423, 21);
		}
		public static string GetString873() {
			return Cache[873] ?? DecodeAndCache(873, 15444, 17);
		}
		public static string GetString874() {
			return Cache[874] ?? DecodeAndCache(874, 15461, 11);
		}
		public static string GetString875() {
			return Cache[875] ?? DecodeAndCache(875, 15472, 7);
		}
		public static string GetString876() {
			return Cache[876] ?? DecodeAndCache(876, 15479, 6);
		}
		public static string GetString877() {
			return Cache[877] ?? DecodeAndCache(877, 15485, 11);
		}
		public static string GetString878() {
			return Cache[878] ?? DecodeAndCache(878, 15496, 5);
		}
		public static string GetString879() {
			return Cache[879] ?? DecodeAndCache(879, 15501, 10);
		}
		public static string GetString880() {
			return Cache[880] ?? DecodeAndCache(880, 15511, 10);
		}
		public static string GetString881() {
			return Cache[881] ?? DecodeAndCache(881, 15521, 8);
		}
		public static string GetString882() {
			return Cache[882] ?? DecodeAndCache(882, 15529, 9);
		}
		public static string GetString883() {
			return Cache[883] ?? DecodeAndCache(883, 15538, 10);
		}
		public static string GetString884() {
			return Cache[884] ?? DecodeAndCache(884, 15548, 18);
		}
		public static string GetString885() {
			return Cache[885] ?? DecodeAndCache(885, 15566, 30);
		}
		public static string GetString886() {
			return Cache[886] ?? DecodeAndCache(886, 15596, 16);
		}
		public static string GetString887() {
			return Cache[887] ?? DecodeAndCache(887, 15612, 11);
		}
		/// <summary>
		/// Strings in .NET are immutable, so a caller holding the result of GetString888 keeps the
		/// same text even if Cache[888] is changed later.
		/// </summary>
		public static string GetString888() {
			return Cache[888] ?? DecodeAndCache(888, 15623, 24);
		}
		public static string GetString889() {
			return Cache[889] ?? DecodeAndCache(889, 15647, 7);
		}
		public static string GetString890() {
			return Cache[890] ?? DecodeAndCache(890, 15654, 17);
		}
		public static string GetString891() {
			return Cache[891] ?? DecodeAndCache(891, 15671, 13);
		}
		public static string GetString892() {
			return Cache[892] ?? DecodeAndCache(892, 15684, 11);
		}
		public static string GetString893() {
			return Cache[893] ?? DecodeAndCache(893, 15695, 7);
		}
		/// <summary>
		/// Entry 894 has count 44 and covers 15702 through 15745. The short entry 893 before it,
		/// with count 7, ends at 15701.
		/// </summary>
		public static string GetString894() {
			return Cache[894] ?? DecodeAndCache(894, 15702, 44);
		}
		public static string GetString895() {
			return Cache[895] ?? DecodeAndCache(895, 15746, 17);
		}
		public static string GetString896() {
			return Cache[896] ?? DecodeAndCache(896, 15763, 19);
		}
		public static string GetString897() {
			return Cache[897] ?? DecodeAndCache(897, 15782, 10);
		}
		public static string GetString898() {
			return Cache[898] ?? DecodeAndCache(898, 15792, 18);
		}
		public static string GetString899() {
			return Cache[899] ?? DecodeAndCache(899, 15810, 13);
		}
		/// <summary>
		/// The number in the method name, the subscript and the first argument all match.
		/// GetString900 therefore always concerns slot 900, and callers choose an entry by calling
		/// a specific method rather than by passing an index.
		/// </summary>
		public static string GetString900() {
			return Cache[900] ?? DecodeAndCache(900, 15823, 15);
		}
		public static string GetString901() {
			return Cache[901] ?? DecodeAndCache(901, 15838, 24);
		}
		public static string GetString902() {
			return Cache[902] ?? DecodeAndCache(902, 15862, 5);
		}
		public static string GetString903() {
			return Cache[903] ?? DecodeAndCache(903, 15867, 18);
		}
		public static string GetString904() {
			return Cache[904] ?? DecodeAndCache(904, 15885, 14);
		}
		public static string GetString905() {
			return Cache[905] ?? DecodeAndCache(905, 15899, 10);
		}
		public static string GetString906() {
			return Cache[906] ?? DecodeAndCache(906, 15909, 12);
		}
		public static string GetString907() {
			return Cache[907] ?? DecodeAndCache(907, 15921, 15);
		}
		public static string GetString908() {
			return Cache[908] ?? DecodeAndCache(908, 15936, 23);
		}
		public static string GetString909() {
			return Cache[909] ?? DecodeAndCache(909, 15959, 15);
		}
		public static string GetString910() {
			return Cache[910] ?? DecodeAndCache(910, 15974, 14);
		}
		public static string GetString911() {
			return Cache[911] ?? DecodeAndCache(911, 15988, 14);
		}
		public static string GetString912() {
			return Cache[912] ?? DecodeAndCache(912, 16002, 17);
		}
		public static string GetString913() {
			return Cache[913] ?? DecodeAndCache(913, 16019, 23);
		}
		public static string GetString914() {
			return Cache[914] ?? DecodeAndCache(914, 16042, 12);
		}
		public static string GetString915() {
			return Cache[915] ?? DecodeAndCache(915, 16054, 9);
		}
		public static string GetString916() {
			return Cache[916] ?? DecodeAndCache(916, 16063, 7);
		}
		public static string GetString917() {
			return Cache[917] ?? DecodeAndCache(917, 16070, 5);
		}
		public static string GetString918() {
			return Cache[918] ?? DecodeAndCache(918, 16075, 11);
		}
		public static string GetString919() {
			return Cache[919] ?? DecodeAndCache(919, 16086, 8);
		}
		public static string GetString920() {
			return Cache[920] ?? DecodeAndCache(920, 16094, 14);
		}
		public static string GetString921() {
			return Cache[921] ?? DecodeAndCache(921, 16108, 11);
		}
		public static string GetString922() {
			return Cache[922] ?? DecodeAndCache(922, 16119, 23);
		}
		public static string GetString923() {
			return Cache[923] ?? DecodeAndCache(923, 16142, 25);
		}
		public static string GetString924() {
			return Cache[924] ?? DecodeAndCache(924, 16167, 23);
		}
		public static string GetString925() {
			return Cache[925] ?? DecodeAndCache(925, 16190, 13);
		}
		public static string GetString926() {
			return Cache[926] ?? DecodeAndCache(926, 16203, 31);
		}
		public static string GetString927() {
			return Cache[927] ?? DecodeAndCache(927, 16234, 32);
		}
		public static string GetString928() {
			return Cache[928] ?? DecodeAndCache(928, 16266, 10);
		}
		public static string GetString929() {
			return Cache[929] ?? DecodeAndCache(929, 16276, 9);
		}
		public static string GetString930() {
			return Cache[930] ?? DecodeAndCache(930, 16285, 20);
		}
		public static string GetString931() {
			return Cache[931] ?? DecodeAndCache(931, 16305, 18);
		}
		public static string GetString932() {
			return Cache[932] ?? DecodeAndCache(932, 16323, 17);
		}
		public static string GetString933() {
			return Cache[933] ?? DecodeAndCache(933, 16340, 23);
		}
		public static string GetString934() {
			return Cache[934] ?? DecodeAndCache(934, 16363, 17);
		}
		public static string GetString935() {
			return Cache[935] ?? DecodeAndCache(935, 16380, 25);
		}
		public static string GetString936() {
			return Cache[936] ?? DecodeAndCache(936, 16405, 13);
		}
		public static string GetString937() {
			return Cache[937] ?? DecodeAndCache(937, 16418, 13);
		}
		public static string GetString938() {
			return Cache[938] ?? DecodeAndCache(938, 16431, 19);
		}
		public static string GetString939() {
			return Cache[939] ?? DecodeAndCache(939, 16450, 25);
		}
		public static string GetString940() {
			return Cache[940] ?? DecodeAndCache(940, 16475, 20);
		}
		public static string GetString941() {
			return Cache[941] ?? DecodeAndCache(941, 16495, 15);
		}
		/// <summary>
		/// Entries 942 to 946 include the longest counts in this range: 89, 39, 93, 8 and 161.
		/// Adding them to 16510 gives 16510 + 390 = 16900, which is the start of entry 947.
		/// </summary>
		public static string GetString942() {
			return Cache[942] ?? DecodeAndCache(942, 16510, 89);
		}
		public static string GetString943() {
			return Cache[943] ?? DecodeAndCache(943, 16599, 39);
		}
		public static string GetString944() {
			return Cache[944] ?? DecodeAndCache(944, 16638, 93);
		}
		public static string GetString945() {
			return Cache[945] ?? DecodeAndCache(945, 16731, 8);
		}
		/// <summary>
		/// Entry 946 has the largest count here, 161, covering positions 16739 through 16899. The
		/// next start, 16900, is exactly that sum.
		/// </summary>
		public static string GetString946() {
			return Cache[946] ?? DecodeAndCache(946, 16739, 161);
		}
		public static string GetString947() {
			return Cache[947] ?? DecodeAndCache(947, 16900, 32);
		}
		/// <summary>
		/// Entry 948 has count 1 and occupies position 16932 alone, which is why entry 949 starts
		/// at 16933.
		/// </summary>
		public static string GetString948() {
			return Cache[948] ?? DecodeAndCache(948, 16932, 1);
		}
		public static string GetString949() {
			return Cache[949] ?? DecodeAndCache(949, 16933, 15);
		}
		public static string GetString950() {
			return Cache[950] ?? DecodeAndCache(950, 16948, 17);
		}
		public static string GetString951() {
			return Cache[951] ?? DecodeAndCache(951, 16965, 16);
		}
		public static string GetString952() {
			return Cache[952] ?? DecodeAndCache(952, 16981, 20);
		}
		public static string GetString953() {
			return Cache[953] ?? DecodeAndCache(953, 17001, 18);
		}
		public static string GetString954() {
			return Cache[954] ?? DecodeAndCache(954, 17019, 4);
		}
		public static string GetString955() {
			return Cache[955] ?? DecodeAndCache(955, 17023, 10);
		}
		public static string GetString956() {
			return Cache[956] ?? DecodeAndCache(956, 17033, 5);
		}
		public static string GetString957() {
			return Cache[957] ?? DecodeAndCache(957, 17038, 11);
		}
		public static string GetString958() {
			return Cache[958] ?? DecodeAndCache(958, 17049, 10);
		}
		public static string GetString959() {
			return Cache[959] ?? DecodeAndCache(959, 17059, 16);
		}
		public static string GetString960() {
			return Cache[960] ?? DecodeAndCache(960, 17075, 23);
		}
		public static string GetString961() {
			return Cache[961] ?? DecodeAndCache(961, 17098, 22);
		}
		public static string GetString962() {
			return Cache[962] ?? DecodeAndCache(962, 17120, 26);
		}
		public static string GetString963() {
			return Cache[963] ?? DecodeAndCache(963, 17146, 21);
		}
		public static string GetString964() {
			return Cache[964] ?? DecodeAndCache(964, 17167, 9);
		}
		public static string GetString965() {
			return Cache[965] ?? DecodeAndCache(965, 17176, 38);
		}
		public static string GetString966() {
			return Cache[966] ?? DecodeAndCache(966, 17214, 16);
		}
		public static string GetString967() {
			return Cache[967] ?? DecodeAndCache(967, 17230, 22);
		}
		public static string GetString968() {
			return Cache[968] ?? DecodeAndCache(968, 17252, 23);
		}
		public static string GetString969() {
			return Cache[969] ?? DecodeAndCache(969, 17275, 16);
		}
		public static string GetString970() {
			return Cache[970] ?? DecodeAndCache(970, 17291, 17);
		}
		public static string GetString971() {
			return Cache[971] ?? DecodeAndCache(971, 17308, 26);
		}
		public static string GetString972() {
			return Cache[972] ?? DecodeAndCache(972, 17334, 5);
		}
		/// <summary>
		/// Entry 973 has count 2 and occupies 17339 and 17340, so entry 974 starts at 17341.
		/// </summary>
		public static string GetString973() {
			return Cache[973] ?? DecodeAndCache(973, 17339, 2);
		}
		public static string GetString974() {
			return Cache[974] ?? DecodeAndCache(974, 17341, 27);
		}
		public static string GetString975() {
			return Cache[975] ?? DecodeAndCache(975, 17368, 17);
		}
		public static string GetString976() {
			return Cache[976] ?? DecodeAndCache(976, 17385, 29);
		}
		public static string GetString977() {
			return Cache[977] ?? DecodeAndCache(977, 17414, 13);
		}
		public static string GetString978() {
			return Cache[978] ?? DecodeAndCache(978, 17427, 14);
		}
		public static string GetString979() {
			return Cache[979] ?? DecodeAndCache(979, 17441, 14);
		}
		public static string GetString980() {
			return Cache[980] ?? DecodeAndCache(980, 17455, 12);
		}
		public static string GetString981() {
			return Cache[981] ?? DecodeAndCache(981, 17467, 11);
		}
		public static string GetString982() {
			return Cache[982] ?? DecodeAndCache(982, 17478, 11);
		}
		/// <summary>
		/// Entry 983 has count 36 and covers 17489 to 17524. It is followed by entry 984 at 17525.
		/// </summary>
		public static string GetString983() {
			return Cache[983] ?? DecodeAndCache(983, 17489, 36);
		}
		public static string GetString984() {
			return Cache[984] ?? DecodeAndCache(984, 17525, 18);
		}
		public static string GetString985() {
			return Cache[985] ?? DecodeAndCache(985, 17543, 5);
		}
		public static string GetString986() {
			return Cache[986] ?? DecodeAndCache(986, 17548, 14);
		}
		public static string GetString987() {
			return Cache[987] ?? DecodeAndCache(987, 17562, 17);
		}
		public static string GetString988() {
			return Cache[988] ?? DecodeAndCache(988, 17579, 15);
		}
		public static string GetString989() {
			return Cache[989] ?? DecodeAndCache(989, 17594, 14);
		}
		public static string GetString990() {
			return Cache[990] ?? DecodeAndCache(990, 17608, 20);
		}
		public static string GetString991() {
			return Cache[991] ?? DecodeAndCache(991, 17628, 21);
		}
		public static string GetString992() {
			return Cache[992] ?? DecodeAndCache(992, 17649, 15);
		}
		public static string GetString993() {
			return Cache[993] ?? DecodeAndCache(993, 17664, 7);
		}
		public static string GetString994() {
			return Cache[994] ?? DecodeAndCache(994, 17671, 4);
		}
		public static string GetString995() {
			return Cache[995] ?? DecodeAndCache(995, 17675, 13);
		}
		public static string GetString996() {
			return Cache[996] ?? DecodeAndCache(996, 17688, 18);
		}
		public static string GetString997() {
			return Cache[997] ?? DecodeAndCache(997, 17706, 20);
		}
		public static string GetString998() {
			return Cache[998] ?? DecodeAndCache(998, 17726, 19);
		}
		public static string GetString999() {
			return Cache[999] ?? DecodeAndCache(999, 17745, 13);
		}
		/// <summary>
		/// The four-digit indexes from here on follow the same rule as the rest: 17758 + 14 =
		/// 17772, which is where entry 1001 starts.
		/// </summary>
		public static string GetString1000() {
			return Cache[1000] ?? DecodeAndCache(1000, 17758, 14);
		}
		public static string GetString1001() {
			return Cache[1001] ?? DecodeAndCache(1001, 17772, 14);
		}
		public static string GetString1002() {
			return Cache[1002] ?? DecodeAndCache(1002, 17786, 4);
		}
		public static string GetString1003() {
			return Cache[1003] ?? DecodeAndCache(1003, 17790, 8);
		}
		public static string GetString1004() {
			return Cache[1004] ?? DecodeAndCache(1004, 17798, 5);
		}
		public static string GetString1005() {
			return Cache[1005] ?? DecodeAndCache(1005, 17803, 8);
		}
		public static string GetString1006() {
			return Cache[1006] ?? DecodeAndCache(1006, 17811, 7);
		}
		public static string GetString1007() {
			return Cache[1007] ?? DecodeAndCache(1007, 17818, 7);
		}
		/// <summary>
		/// Entry 1008 has count 3 and covers 17825 through 17827. Entry 1009 follows at 17828.
		/// </summary>
		public static string GetString1008() {
			return Cache[1008] ?? DecodeAndCache(1008, 17825, 3);
		}
		public static string GetString1009() {
			return Cache[1009] ?? DecodeAndCache(1009, 17828, 12);
		}
		public static string GetString1010() {
			return Cache[1010] ?? DecodeAndCache(1010, 17840, 17);
		}
		public static string GetString1011() {
			return Cache[1011] ?? DecodeAndCache(1011, 17857, 19);
		}
		public static string GetString1012() {
			return Cache[1012] ?? DecodeAndCache(1012, 17876, 23);
		}
		public static string GetString1013() {
			return Cache[1013] ?? DecodeAndCache(1013, 17899, 24);
		}
		public static string GetString1014() {
			return Cache[1014] ?? DecodeAndCache(1014, 17923, 26);
		}
		public static string GetString1015() {
			return Cache[1015] ?? DecodeAndCache(1015, 17949, 19);
		}
		public static string GetString1016() {
			return Cache[1016] ?? DecodeAndCache(1016, 17968, 15);
		}
		public static string GetString1017() {
			return Cache[1017] ?? DecodeAndCache(1017, 17983, 20);
		}
		public static string GetString1018() {
			return Cache[1018] ?? DecodeAndCache(1018, 18003, 24);
		}
		public static string GetString1019() {
			return Cache[1019] ?? DecodeAndCache(1019, 18027, 24);
		}
		public static string GetString1020() {
			return Cache[1020] ?? DecodeAndCache(1020, 18051, 8);
		}
		public static string GetString1021() {
			return Cache[1021] ?? DecodeAndCache(1021, 18059, 18);
		}
		public static string GetString1022() {
			return Cache[1022] ?? DecodeAndCache(1022, 18077, 24);
		}
		public static string GetString1023() {
			return Cache[1023] ?? DecodeAndCache(1023, 18101, 24);
		}
		public static string GetString1024() {
			return Cache[1024] ?? DecodeAndCache(1024, 18125, 21);
		}
		public static string GetString1025() {
			return Cache[1025] ?? DecodeAndCache(1025, 18146, 12);
		}
		public static string GetString1026() {
			return Cache[1026] ?? DecodeAndCache(1026, 18158, 20);
		}
		public static string GetString1027() {
			return Cache[1027] ?? DecodeAndCache(1027, 18178, 22);
		}
		public static string GetString1028() {
			return Cache[1028] ?? DecodeAndCache(1028, 18200, 8);
		}
		/// <summary>
		/// Entry 1029 is another single-position entry, at 18208. Entry 1030 starts right after it,
		/// at 18209.
		/// </summary>
		public static string GetString1029() {
			return Cache[1029] ?? DecodeAndCache(1029, 18208, 1);
		}
		public static string GetString1030() {
			return Cache[1030] ?? DecodeAndCache(1030, 18209, 14);
		}
		public static string GetString1031() {
			return Cache[1031] ?? DecodeAndCache(1031, 18223, 7);
		}
		public static string GetString1032() {
			return Cache[1032] ?? DecodeAndCache(1032, 18230, 19);
		}
		public static string GetString1033() {
			return Cache[1033] ?? DecodeAndCache(1033, 18249, 22);
		}
		public static string GetString1034() {
			return Cache[1034] ?? DecodeAndCache(1034, 18271, 22);
		}
		public static string GetString1035() {
			return Cache[1035] ?? DecodeAndCache(1035, 18293, 2);
		}
		public static string GetString1036() {
			return Cache[1036] ?? DecodeAndCache(1036, 18295, 9);
		}
		/// <summary>
		/// Entry 1037 occupies only 18304, between entry 1036, which ends at 18303, and entry 1038,
		/// which starts at 18305.
		/// </summary>
		public static string GetString1037() {
			return Cache[1037] ?? DecodeAndCache(1037, 18304, 1);
		}
		public static string GetString1038() {
			return Cache[1038] ?? DecodeAndCache(1038, 18305, 22);
		}
		public static string GetString1039() {
			return Cache[1039] ?? DecodeAndCache(1039, 18327, 19);
		}
		public static string GetString1040() {
			return Cache[1040] ?? DecodeAndCache(1040, 18346, 28);
		}
		public static string GetString1041() {
			return Cache[1041] ?? DecodeAndCache(1041, 18374, 20);
		}
		public static string GetString1042() {
			return Cache[1042] ?? DecodeAndCache(1042, 18394, 24);
		}
		public static string GetString1043() {
			return Cache[1043] ?? DecodeAndCache(1043, 18418, 15);
		}
		/// <summary>
		/// Entries 1044 and 1045 are consecutive single-position entries at 18433 and 18434. Entry
		/// 1046 therefore starts at 18435.
		/// </summary>
		public static string GetString1044() {
			return Cache[1044] ?? DecodeAndCache(1044, 18433, 1);
		}
		public static string GetString1045() {
			return Cache[1045] ?? DecodeAndCache(1045, 18434, 1);
		}
		public static string GetString1046() {
			return Cache[1046] ?? DecodeAndCache(1046, 18435, 13);
		}
		public static string GetString1047() {
			return Cache[1047] ?? DecodeAndCache(1047, 18448, 7);
		}
		/// <summary>
		/// Entry 1048, with count 1, sits at 18455 and moves the next start to 18456.
		/// </summary>
		public static string GetString1048() {
			return Cache[1048] ?? DecodeAndCache(1048, 18455, 1);
		}
		public static string GetString1049() {
			return Cache[1049] ?? DecodeAndCache(1049, 18456, 9);
		}
		/// <summary>
		/// Entry 1050 has count 49 and covers 18465 through 18513. It is the longest entry near the
		/// end of this range.
		/// </summary>
		public static string GetString1050() {
			return Cache[1050] ?? DecodeAndCache(1050, 18465, 49);
		}
		public static string GetString1051() {
			return Cache[1051] ?? DecodeAndCache(1051, 18514, 25);
		}
		public static string GetString1052() {
			return Cache[1052] ?? DecodeAndCache(1052, 18539, 23);
		}
		public static string GetString1053() {
			return Cache[1053] ?? DecodeAndCache(1053, 18562, 20);
		}
		public static string GetString1054() {
			return Cache[1054] ?? DecodeAndCache(1054, 18582, 28);
		}
		public static string GetString1055() {
			return Cache[1055] ?? DecodeAndCache(1055, 18610, 9);
		}
		public static string GetString1056() {
			return Cache[1056] ?? DecodeAndCache(1056, 18619, 7);
		}
		public static string GetString1057() {
			return Cache[1057] ?? DecodeAndCache(1057, 18626, 13);
		}
		public static string GetString1058() {
			return Cache[1058] ?? DecodeAndCache(1058, 18639, 10);
		}
		/// <summary>
		/// This is the last accessor in the range. 18649 + 14 = 18663 is one past its final
		/// position, so the counts in this file add up to 18663 − 12196 = 6467. To keep the
		/// end-to-end layout, an entry placed after this one would start at 18663.
		/// </summary>
		public static string GetString1059() {
			return Cache[1059] ?? DecodeAndCache(1059, 18649, 14);
		}
	}
}
