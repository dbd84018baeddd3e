/*
 * Provides one static accessor with no parameters for each text entry, numbered 3070 to 3402. Each
 * accessor returns the entry held in the Cache slot of the same number or, when that slot is null,
 * the result of DecodeAndCache. Every call passes the entry number, a start position and a length.
 * The positions are laid out end to end, so each entry starts where the previous one stops, and
 * this block covers 3206 positions from 59188 up to 62394. Callers need no instance or setup, and
 * each accessor reads only its own Cache slot.
 */
namespace Localization
{
    internal partial class StringTable
    {
        /// <summary>
        /// The ?? operator tests for null only, so any non-null value already in slot 3070 is
        /// returned as is and DecodeAndCache is not called. 59188 is the lowest start in this
        /// block, and entry 3070 covers 2 positions, 59188 and 59189.
        /// </summary>
        public static string GetString3070()
        {
            // The first argument repeats the Cache index. Both must name the same entry, otherwise
            // the null test and the decode would refer to different entries.
            return Cache[3070] ?? DecodeAndCache(3070, 59188, 2);
        }

        /// <summary>
        /// Starts at 59190, which is 59188 plus the 2 positions of entry 3070, and takes 22
        /// positions, so it ends at 59212 where entry 3072 begins.
        /// </summary>
        public static string GetString3071()
        {
            return Cache[3071] ?? DecodeAndCache(3071, 59190, 22);
        }

        /// <summary>
        /// Another 2-position entry, 59212 and 59213, so entry 3073 starts at 59214.
        /// </summary>
        public static string GetString3072()
        {
            return Cache[3072] ?? DecodeAndCache(3072, 59212, 2);
        }

        /// <summary>
        /// Runs 23 positions from 59214, and 59214 + 23 = 59237 is the start of entry 3074.
        /// Changing a length here without moving every later start would leave a gap or an overlap
        /// between neighbouring entries.
        /// </summary>
        public static string GetString3073()
        {
            return Cache[3073] ?? DecodeAndCache(3073, 59214, 23);
        }

        public static string GetString3074()
        {
            return Cache[3074] ?? DecodeAndCache(3074, 59237, 6);
        }

        /// <summary>
        /// Covers nine positions, 59243 through 59251. The next entry starts at 59252, the first
        /// position after it.
        /// </summary>
        public static string GetString3075()
        {
            return Cache[3075] ?? DecodeAndCache(3075, 59243, 9);
        }

        /// <summary>
        /// One of the longer entries at 30 positions, and 59252 + 30 = 59282 is where entry 3077
        /// starts.
        /// </summary>
        public static string GetString3076()
        {
            return Cache[3076] ?? DecodeAndCache(3076, 59252, 30);
        }

        public static string GetString3077()
        {
            return Cache[3077] ?? DecodeAndCache(3077, 59282, 5);
        }

        /// <summary>
        /// Entries 3078 and 3079 share the length 8, so their starts, 59287 and 59295, differ by
        /// exactly 8.
        /// </summary>
        public static string GetString3078()
        {
            return Cache[3078] ?? DecodeAndCache(3078, 59287, 8);
        }

        public static string GetString3079()
        {
            return Cache[3079] ?? DecodeAndCache(3079, 59295, 8);
        }

        /// <summary>
        /// 27 positions from 59303 end at 59330, the start of entry 3081.
        /// </summary>
        public static string GetString3080()
        {
            return Cache[3080] ?? DecodeAndCache(3080, 59303, 27);
        }

        public static string GetString3081()
        {
            return Cache[3081] ?? DecodeAndCache(3081, 59330, 9);
        }

        /// <summary>
        /// Takes sixteen positions from 59339, and the following start, 59355, is 59339 + 16.
        /// </summary>
        public static string GetString3082()
        {
            return Cache[3082] ?? DecodeAndCache(3082, 59339, 16);
        }

        public static string GetString3083()
        {
            return Cache[3083] ?? DecodeAndCache(3083, 59355, 8);
        }

        /// <summary>
        /// Entries 3084 and 3085 are both 10 long, at 59363 and 59373, so entry 3086 starts at
        /// 59383.
        /// </summary>
        public static string GetString3084()
        {
            return Cache[3084] ?? DecodeAndCache(3084, 59363, 10);
        }

        public static string GetString3085()
        {
            return Cache[3085] ?? DecodeAndCache(3085, 59373, 10);
        }

        /// <summary>
        /// Entries 3086 and 3087 are both 15 long: 59383 + 15 = 59398 and 59398 + 15 = 59413.
        /// </summary>
        public static string GetString3086()
        {
            return Cache[3086] ?? DecodeAndCache(3086, 59383, 15);
        }

        public static string GetString3087()
        {
            return Cache[3087] ?? DecodeAndCache(3087, 59398, 15);
        }

        public static string GetString3088()
        {
            return Cache[3088] ?? DecodeAndCache(3088, 59413, 16);
        }

        /// <summary>
        /// At 39 positions this is the third longest entry in the block, after 3217 at 41 and 3095
        /// at 40. It spans 59429 up to 59468.
        /// </summary>
        public static string GetString3089()
        {
            return Cache[3089] ?? DecodeAndCache(3089, 59429, 39);
        }

        public static string GetString3090()
        {
            return Cache[3090] ?? DecodeAndCache(3090, 59468, 30);
        }

        /// <summary>
        /// 15 positions from 59498 end at 59513, where entry 3092 starts with 12 more.
        /// </summary>
        public static string GetString3091()
        {
            return Cache[3091] ?? DecodeAndCache(3091, 59498, 15);
        }

        public static string GetString3092()
        {
            return Cache[3092] ?? DecodeAndCache(3092, 59513, 12);
        }

        /// <summary>
        /// Entries 3093 and 3094 take 22 and 21 positions, moving the start from 59525 to 59547 and
        /// then to 59568.
        /// </summary>
        public static string GetString3093()
        {
            return Cache[3093] ?? DecodeAndCache(3093, 59525, 22);
        }

        public static string GetString3094()
        {
            return Cache[3094] ?? DecodeAndCache(3094, 59547, 21);
        }

        /// <summary>
        /// This 40-position entry ends at 59608, and only entry 3217 is longer in this block.
        /// </summary>
        public static string GetString3095()
        {
            return Cache[3095] ?? DecodeAndCache(3095, 59568, 40);
        }

        /// <summary>
        /// Entries 3096, 3097 and 3098 are short, at 6, 4 and 2 positions, so entry 3099 starts at
        /// 59608 + 12 = 59620.
        /// </summary>
        public static string GetString3096()
        {
            return Cache[3096] ?? DecodeAndCache(3096, 59608, 6);
        }

        public static string GetString3097()
        {
            return Cache[3097] ?? DecodeAndCache(3097, 59614, 4);
        }

        public static string GetString3098()
        {
            return Cache[3098] ?? DecodeAndCache(3098, 59618, 2);
        }

        /// <summary>
        /// Entries 3099 and 3100 are each 30 long, so their starts, 59620 and 59650, differ by 30,
        /// and entry 3101 begins at 59680.
        /// </summary>
        public static string GetString3099()
        {
            return Cache[3099] ?? DecodeAndCache(3099, 59620, 30);
        }

        public static string GetString3100()
        {
            return Cache[3100] ?? DecodeAndCache(3100, 59650, 30);
        }

        public static string GetString3101()
        {
            return Cache[3101] ?? DecodeAndCache(3101, 59680, 7);
        }

        /// <summary>
        /// 19 positions from 59687 lead to 59706. Entries 3103 and 3104 then take 7 each, reaching
        /// 59720.
        /// </summary>
        public static string GetString3102()
        {
            return Cache[3102] ?? DecodeAndCache(3102, 59687, 19);
        }

        public static string GetString3103()
        {
            return Cache[3103] ?? DecodeAndCache(3103, 59706, 7);
        }

        public static string GetString3104()
        {
            return Cache[3104] ?? DecodeAndCache(3104, 59713, 7);
        }

        public static string GetString3105()
        {
            return Cache[3105] ?? DecodeAndCache(3105, 59720, 8);
        }

        /// <summary>
        /// 17 positions starting at 59728 end at 59745.
        /// </summary>
        public static string GetString3106()
        {
            return Cache[3106] ?? DecodeAndCache(3106, 59728, 17);
        }

        /// <summary>
        /// Entries 3107 and 3108 are 6 long, so entry 3109 begins at 59745 + 12 = 59757.
        /// </summary>
        public static string GetString3107()
        {
            return Cache[3107] ?? DecodeAndCache(3107, 59745, 6);
        }

        public static string GetString3108()
        {
            return Cache[3108] ?? DecodeAndCache(3108, 59751, 6);
        }

        public static string GetString3109()
        {
            return Cache[3109] ?? DecodeAndCache(3109, 59757, 7);
        }

        /// <summary>
        /// 18 positions from 59764 give 59782, where the 3-position entry 3111 sits.
        /// </summary>
        public static string GetString3110()
        {
            return Cache[3110] ?? DecodeAndCache(3110, 59764, 18);
        }

        public static string GetString3111()
        {
            return Cache[3111] ?? DecodeAndCache(3111, 59782, 3);
        }

        public static string GetString3112()
        {
            return Cache[3112] ?? DecodeAndCache(3112, 59785, 8);
        }

        public static string GetString3113()
        {
            return Cache[3113] ?? DecodeAndCache(3113, 59793, 6);
        }

        public static string GetString3114()
        {
            return Cache[3114] ?? DecodeAndCache(3114, 59799, 8);
        }

        /// <summary>
        /// Covers 23 positions, 59807 up to 59830, and reads only Cache slot 3115.
        /// </summary>
        public static string GetString3115()
        {
            return Cache[3115] ?? DecodeAndCache(3115, 59807, 23);
        }

        public static string GetString3116()
        {
            return Cache[3116] ?? DecodeAndCache(3116, 59830, 8);
        }

        /// <summary>
        /// 20 positions from 59838 end at 59858, the start of a run of four 8-position entries.
        /// </summary>
        public static string GetString3117()
        {
            return Cache[3117] ?? DecodeAndCache(3117, 59838, 20);
        }

        /// <summary>
        /// Entries 3118 to 3121 are each 8 long, so their starts step by 8: 59858, 59866, 59874 and
        /// 59882. Entry 3122 then begins at 59890.
        /// </summary>
        public static string GetString3118()
        {
            return Cache[3118] ?? DecodeAndCache(3118, 59858, 8);
        }

        public static string GetString3119()
        {
            return Cache[3119] ?? DecodeAndCache(3119, 59866, 8);
        }

        public static string GetString3120()
        {
            return Cache[3120] ?? DecodeAndCache(3120, 59874, 8);
        }

        public static string GetString3121()
        {
            return Cache[3121] ?? DecodeAndCache(3121, 59882, 8);
        }

        /// <summary>
        /// Lengths of 6, 4 and 5 for entries 3122, 3123 and 3124 move the start from 59890 to
        /// 59905.
        /// </summary>
        public static string GetString3122()
        {
            return Cache[3122] ?? DecodeAndCache(3122, 59890, 6);
        }

        public static string GetString3123()
        {
            return Cache[3123] ?? DecodeAndCache(3123, 59896, 4);
        }

        public static string GetString3124()
        {
            return Cache[3124] ?? DecodeAndCache(3124, 59900, 5);
        }

        public static string GetString3125()
        {
            return Cache[3125] ?? DecodeAndCache(3125, 59905, 8);
        }

        /// <summary>
        /// Takes nine positions from 59913, and entry 3127 follows at 59922.
        /// </summary>
        public static string GetString3126()
        {
            return Cache[3126] ?? DecodeAndCache(3126, 59913, 9);
        }

        public static string GetString3127()
        {
            return Cache[3127] ?? DecodeAndCache(3127, 59922, 8);
        }

        /// <summary>
        /// Entries 3128 to 3130 are each 6 long, at 59930, 59936 and 59942, so the run ends at
        /// 59948.
        /// </summary>
        public static string GetString3128()
        {
            return Cache[3128] ?? DecodeAndCache(3128, 59930, 6);
        }

        public static string GetString3129()
        {
            return Cache[3129] ?? DecodeAndCache(3129, 59936, 6);
        }

        public static string GetString3130()
        {
            return Cache[3130] ?? DecodeAndCache(3130, 59942, 6);
        }

        /// <summary>
        /// Five entries of length 8, 3131 to 3135, start at 59948 and fill 40 positions up to
        /// 59988.
        /// </summary>
        public static string GetString3131()
        {
            return Cache[3131] ?? DecodeAndCache(3131, 59948, 8);
        }

        public static string GetString3132()
        {
            return Cache[3132] ?? DecodeAndCache(3132, 59956, 8);
        }

        public static string GetString3133()
        {
            return Cache[3133] ?? DecodeAndCache(3133, 59964, 8);
        }

        public static string GetString3134()
        {
            return Cache[3134] ?? DecodeAndCache(3134, 59972, 8);
        }

        public static string GetString3135()
        {
            return Cache[3135] ?? DecodeAndCache(3135, 59980, 8);
        }

        /// <summary>
        /// 9 positions from 59988 end at 59997, and entry 3137 adds 8 to reach 60005.
        /// </summary>
        public static string GetString3136()
        {
            return Cache[3136] ?? DecodeAndCache(3136, 59988, 9);
        }

        public static string GetString3137()
        {
            return Cache[3137] ?? DecodeAndCache(3137, 59997, 8);
        }

        /// <summary>
        /// Entries 3138 and 3139 are each 19 long: 60005 + 19 = 60024 and 60024 + 19 = 60043.
        /// </summary>
        public static string GetString3138()
        {
            return Cache[3138] ?? DecodeAndCache(3138, 60005, 19);
        }

        public static string GetString3139()
        {
            return Cache[3139] ?? DecodeAndCache(3139, 60024, 19);
        }

        /// <summary>
        /// 27 positions from 60043 end at 60070, where two 4-position entries, 3141 and 3142,
        /// begin.
        /// </summary>
        public static string GetString3140()
        {
            return Cache[3140] ?? DecodeAndCache(3140, 60043, 27);
        }

        public static string GetString3141()
        {
            return Cache[3141] ?? DecodeAndCache(3141, 60070, 4);
        }

        public static string GetString3142()
        {
            return Cache[3142] ?? DecodeAndCache(3142, 60074, 4);
        }

        /// <summary>
        /// Entries 3143 and 3144 are 8 long each, starting at 60078 and 60086, so entry 3145 starts
        /// at 60094.
        /// </summary>
        public static string GetString3143()
        {
            return Cache[3143] ?? DecodeAndCache(3143, 60078, 8);
        }

        public static string GetString3144()
        {
            return Cache[3144] ?? DecodeAndCache(3144, 60086, 8);
        }

        /// <summary>
        /// 17 positions from 60094 reach 60111, and entry 3146 then adds 25 to reach 60136.
        /// </summary>
        public static string GetString3145()
        {
            return Cache[3145] ?? DecodeAndCache(3145, 60094, 17);
        }

        public static string GetString3146()
        {
            return Cache[3146] ?? DecodeAndCache(3146, 60111, 25);
        }

        public static string GetString3147()
        {
            return Cache[3147] ?? DecodeAndCache(3147, 60136, 8);
        }

        /// <summary>
        /// Lengths of 20, 19 and 21 for entries 3148 to 3150 carry the start from 60144 to 60164,
        /// then 60183, then 60204.
        /// </summary>
        public static string GetString3148()
        {
            return Cache[3148] ?? DecodeAndCache(3148, 60144, 20);
        }

        public static string GetString3149()
        {
            return Cache[3149] ?? DecodeAndCache(3149, 60164, 19);
        }

        public static string GetString3150()
        {
            return Cache[3150] ?? DecodeAndCache(3150, 60183, 21);
        }

        /// <summary>
        /// 24 positions from 60204 give 60228, and entry 3152 then takes 27, ending at 60255.
        /// </summary>
        public static string GetString3151()
        {
            return Cache[3151] ?? DecodeAndCache(3151, 60204, 24);
        }

        public static string GetString3152()
        {
            return Cache[3152] ?? DecodeAndCache(3152, 60228, 27);
        }

        /// <summary>
        /// 23 positions from 60255 end at 60278.
        /// </summary>
        public static string GetString3153()
        {
            return Cache[3153] ?? DecodeAndCache(3153, 60255, 23);
        }

        /// <summary>
        /// Entries 3154 and 3155 are both 15 long, at 60278 and 60293, so entry 3156 starts at
        /// 60308.
        /// </summary>
        public static string GetString3154()
        {
            return Cache[3154] ?? DecodeAndCache(3154, 60278, 15);
        }

        public static string GetString3155()
        {
            return Cache[3155] ?? DecodeAndCache(3155, 60293, 15);
        }

        /// <summary>
        /// Entries 3156 and 3157 are each 18 long, at 60308 and 60326, and entry 3158 starts at
        /// 60344.
        /// </summary>
        public static string GetString3156()
        {
            return Cache[3156] ?? DecodeAndCache(3156, 60308, 18);
        }

        public static string GetString3157()
        {
            return Cache[3157] ?? DecodeAndCache(3157, 60326, 18);
        }

        public static string GetString3158()
        {
            return Cache[3158] ?? DecodeAndCache(3158, 60344, 9);
        }

        /// <summary>
        /// 18 positions from 60353 end at 60371, and entry 3160 follows with 17, reaching 60388.
        /// </summary>
        public static string GetString3159()
        {
            return Cache[3159] ?? DecodeAndCache(3159, 60353, 18);
        }

        public static string GetString3160()
        {
            return Cache[3160] ?? DecodeAndCache(3160, 60371, 17);
        }

        /// <summary>
        /// Lengths of 20, 21 and 23 for entries 3161 to 3163 move the start from 60388 through
        /// 60408 and 60429 to 60452.
        /// </summary>
        public static string GetString3161()
        {
            return Cache[3161] ?? DecodeAndCache(3161, 60388, 20);
        }

        public static string GetString3162()
        {
            return Cache[3162] ?? DecodeAndCache(3162, 60408, 21);
        }

        public static string GetString3163()
        {
            return Cache[3163] ?? DecodeAndCache(3163, 60429, 23);
        }

        /// <summary>
        /// Entries 3164, 3165 and 3166 are each 19 long, at 60452, 60471 and 60490. Together they
        /// cover 57 positions up to 60509.
        /// </summary>
        public static string GetString3164()
        {
            return Cache[3164] ?? DecodeAndCache(3164, 60452, 19);
        }

        public static string GetString3165()
        {
            return Cache[3165] ?? DecodeAndCache(3165, 60471, 19);
        }

        public static string GetString3166()
        {
            return Cache[3166] ?? DecodeAndCache(3166, 60490, 19);
        }

        /// <summary>
        /// 17 positions from 60509 give 60526, and entry 3168 adds 20 for 60546.
        /// </summary>
        public static string GetString3167()
        {
            return Cache[3167] ?? DecodeAndCache(3167, 60509, 17);
        }

        public static string GetString3168()
        {
            return Cache[3168] ?? DecodeAndCache(3168, 60526, 20);
        }

        public static string GetString3169()
        {
            return Cache[3169] ?? DecodeAndCache(3169, 60546, 21);
        }

        /// <summary>
        /// 18 positions from 60567 end at 60585, the start of the 4-position entry 3171.
        /// </summary>
        public static string GetString3170()
        {
            return Cache[3170] ?? DecodeAndCache(3170, 60567, 18);
        }

        public static string GetString3171()
        {
            return Cache[3171] ?? DecodeAndCache(3171, 60585, 4);
        }

        public static string GetString3172()
        {
            return Cache[3172] ?? DecodeAndCache(3172, 60589, 9);
        }

        /// <summary>
        /// 29 positions from 60598 end at 60627.
        /// </summary>
        public static string GetString3173()
        {
            return Cache[3173] ?? DecodeAndCache(3173, 60598, 29);
        }

        public static string GetString3174()
        {
            return Cache[3174] ?? DecodeAndCache(3174, 60627, 17);
        }

        /// <summary>
        /// 14 positions from 60644 end at 60658.
        /// </summary>
        public static string GetString3175()
        {
            return Cache[3175] ?? DecodeAndCache(3175, 60644, 14);
        }

        public static string GetString3176()
        {
            return Cache[3176] ?? DecodeAndCache(3176, 60658, 20);
        }

        public static string GetString3177()
        {
            return Cache[3177] ?? DecodeAndCache(3177, 60678, 13);
        }

        /// <summary>
        /// Entries 3178 and 3179 are both 11 long, at 60691 and 60702, so entry 3180 starts at
        /// 60713.
        /// </summary>
        public static string GetString3178()
        {
            return Cache[3178] ?? DecodeAndCache(3178, 60691, 11);
        }

        public static string GetString3179()
        {
            return Cache[3179] ?? DecodeAndCache(3179, 60702, 11);
        }

        public static string GetString3180()
        {
            return Cache[3180] ?? DecodeAndCache(3180, 60713, 5);
        }

        /// <summary>
        /// A 3-position entry at 60718, and entry 3182 begins at 60721.
        /// </summary>
        public static string GetString3181()
        {
            return Cache[3181] ?? DecodeAndCache(3181, 60718, 3);
        }

        public static string GetString3182()
        {
            return Cache[3182] ?? DecodeAndCache(3182, 60721, 4);
        }

        public static string GetString3183()
        {
            return Cache[3183] ?? DecodeAndCache(3183, 60725, 5);
        }

        public static string GetString3184()
        {
            return Cache[3184] ?? DecodeAndCache(3184, 60730, 7);
        }

        /// <summary>
        /// 16 positions from 60737 end at 60753.
        /// </summary>
        public static string GetString3185()
        {
            return Cache[3185] ?? DecodeAndCache(3185, 60737, 16);
        }

        public static string GetString3186()
        {
            return Cache[3186] ?? DecodeAndCache(3186, 60753, 9);
        }

        public static string GetString3187()
        {
            return Cache[3187] ?? DecodeAndCache(3187, 60762, 7);
        }

        public static string GetString3188()
        {
            return Cache[3188] ?? DecodeAndCache(3188, 60769, 4);
        }

        /// <summary>
        /// Entries 3189 and 3190 are both 5 long, at 60773 and 60778, so entry 3191 starts at
        /// 60783.
        /// </summary>
        public static string GetString3189()
        {
            return Cache[3189] ?? DecodeAndCache(3189, 60773, 5);
        }

        public static string GetString3190()
        {
            return Cache[3190] ?? DecodeAndCache(3190, 60778, 5);
        }

        public static string GetString3191()
        {
            return Cache[3191] ?? DecodeAndCache(3191, 60783, 6);
        }

        public static string GetString3192()
        {
            return Cache[3192] ?? DecodeAndCache(3192, 60789, 4);
        }

        public static string GetString3193()
        {
            return Cache[3193] ?? DecodeAndCache(3193, 60793, 6);
        }

        /// <summary>
        /// The shortest entry in the block is one position at 60799. The ?? test still applies, so
        /// once slot 3194 is non-null the decode is skipped as for any other entry.
        /// </summary>
        public static string GetString3194()
        {
            return Cache[3194] ?? DecodeAndCache(3194, 60799, 1);
        }

        /// <summary>
        /// Starts at 60800, which is 60799 + 1, right after the single position of entry 3194.
        /// </summary>
        public static string GetString3195()
        {
            return Cache[3195] ?? DecodeAndCache(3195, 60800, 7);
        }

        public static string GetString3196()
        {
            return Cache[3196] ?? DecodeAndCache(3196, 60807, 3);
        }

        /// <summary>
        /// Lengths of 10, 9 and 10 for entries 3197 to 3199 move the start from 60810 to 60820,
        /// 60829 and 60839.
        /// </summary>
        public static string GetString3197()
        {
            return Cache[3197] ?? DecodeAndCache(3197, 60810, 10);
        }

        public static string GetString3198()
        {
            return Cache[3198] ?? DecodeAndCache(3198, 60820, 9);
        }

        public static string GetString3199()
        {
            return Cache[3199] ?? DecodeAndCache(3199, 60829, 10);
        }

        /// <summary>
        /// 18 positions from 60839 end at 60857, and entry 3201 adds 20 to reach 60877.
        /// </summary>
        public static string GetString3200()
        {
            return Cache[3200] ?? DecodeAndCache(3200, 60839, 18);
        }

        public static string GetString3201()
        {
            return Cache[3201] ?? DecodeAndCache(3201, 60857, 20);
        }

        /// <summary>
        /// Entries 3202 and 3203 are each 15 long, at 60877 and 60892, and entry 3204 begins at
        /// 60907.
        /// </summary>
        public static string GetString3202()
        {
            return Cache[3202] ?? DecodeAndCache(3202, 60877, 15);
        }

        public static string GetString3203()
        {
            return Cache[3203] ?? DecodeAndCache(3203, 60892, 15);
        }

        public static string GetString3204()
        {
            return Cache[3204] ?? DecodeAndCache(3204, 60907, 16);
        }

        /// <summary>
        /// Lengths of 6, 9 and 6 for entries 3205 to 3207 lead from 60923 to 60944.
        /// </summary>
        public static string GetString3205()
        {
            return Cache[3205] ?? DecodeAndCache(3205, 60923, 6);
        }

        public static string GetString3206()
        {
            return Cache[3206] ?? DecodeAndCache(3206, 60929, 9);
        }

        public static string GetString3207()
        {
            return Cache[3207] ?? DecodeAndCache(3207, 60938, 6);
        }

        public static string GetString3208()
        {
            return Cache[3208] ?? DecodeAndCache(3208, 60944, 5);
        }

        public static string GetString3209()
        {
            return Cache[3209] ?? DecodeAndCache(3209, 60949, 6);
        }

        public static string GetString3210()
        {
            return Cache[3210] ?? DecodeAndCache(3210, 60955, 7);
        }

        /// <summary>
        /// 15 positions from 60962 end at 60977.
        /// </summary>
        public static string GetString3211()
        {
            return Cache[3211] ?? DecodeAndCache(3211, 60962, 15);
        }

        public static string GetString3212()
        {
            return Cache[3212] ?? DecodeAndCache(3212, 60977, 8);
        }

        public static string GetString3213()
        {
            return Cache[3213] ?? DecodeAndCache(3213, 60985, 7);
        }

        public static string GetString3214()
        {
            return Cache[3214] ?? DecodeAndCache(3214, 60992, 5);
        }

        /// <summary>
        /// 22 positions from 60997 give 61019, and entry 3216 adds 26 for 61045.
        /// </summary>
        public static string GetString3215()
        {
            return Cache[3215] ?? DecodeAndCache(3215, 60997, 22);
        }

        public static string GetString3216()
        {
            return Cache[3216] ?? DecodeAndCache(3216, 61019, 26);
        }

        /// <summary>
        /// The longest entry in the block covers 41 positions, from 61045 up to 61086.
        /// </summary>
        public static string GetString3217()
        {
            return Cache[3217] ?? DecodeAndCache(3217, 61045, 41);
        }

        /// <summary>
        /// Entries 3218 and 3219 are each 27 long, at 61086 and 61113, so entry 3220 begins at
        /// 61140.
        /// </summary>
        public static string GetString3218()
        {
            return Cache[3218] ?? DecodeAndCache(3218, 61086, 27);
        }

        public static string GetString3219()
        {
            return Cache[3219] ?? DecodeAndCache(3219, 61113, 27);
        }

        /// <summary>
        /// 29 positions from 61140 end at 61169.
        /// </summary>
        public static string GetString3220()
        {
            return Cache[3220] ?? DecodeAndCache(3220, 61140, 29);
        }

        public static string GetString3221()
        {
            return Cache[3221] ?? DecodeAndCache(3221, 61169, 20);
        }

        public static string GetString3222()
        {
            return Cache[3222] ?? DecodeAndCache(3222, 61189, 17);
        }

        /// <summary>
        /// Entries 3223 and 3224 are 12 long each, at 61206 and 61218, and entry 3225 begins at
        /// 61230.
        /// </summary>
        public static string GetString3223()
        {
            return Cache[3223] ?? DecodeAndCache(3223, 61206, 12);
        }

        public static string GetString3224()
        {
            return Cache[3224] ?? DecodeAndCache(3224, 61218, 12);
        }

        public static string GetString3225()
        {
            return Cache[3225] ?? DecodeAndCache(3225, 61230, 3);
        }

        public static string GetString3226()
        {
            return Cache[3226] ?? DecodeAndCache(3226, 61233, 5);
        }

        public static string GetString3227()
        {
            return Cache[3227] ?? DecodeAndCache(3227, 61238, 7);
        }

        /// <summary>
        /// 11 positions from 61245 end at 61256.
        /// </summary>
        public static string GetString3228()
        {
            return Cache[3228] ?? DecodeAndCache(3228, 61245, 11);
        }

        public static string GetString3229()
        {
            return Cache[3229] ?? DecodeAndCache(3229, 61256, 8);
        }

        /// <summary>
        /// Entries 3230 to 3232 are each 4 long, at 61264, 61268 and 61272, and together end at
        /// 61276.
        /// </summary>
        public static string GetString3230()
        {
            return Cache[3230] ?? DecodeAndCache(3230, 61264, 4);
        }

        public static string GetString3231()
        {
            return Cache[3231] ?? DecodeAndCache(3231, 61268, 4);
        }

        public static string GetString3232()
        {
            return Cache[3232] ?? DecodeAndCache(3232, 61272, 4);
        }

        public static string GetString3233()
        {
            return Cache[3233] ?? DecodeAndCache(3233, 61276, 9);
        }

        public static string GetString3234()
        {
            return Cache[3234] ?? DecodeAndCache(3234, 61285, 6);
        }

        /// <summary>
        /// 15 positions from 61291 give 61306, and entry 3236 adds 13 to reach 61319.
        /// </summary>
        public static string GetString3235()
        {
            return Cache[3235] ?? DecodeAndCache(3235, 61291, 15);
        }

        public static string GetString3236()
        {
            return Cache[3236] ?? DecodeAndCache(3236, 61306, 13);
        }

        public static string GetString3237()
        {
            return Cache[3237] ?? DecodeAndCache(3237, 61319, 7);
        }

        /// <summary>
        /// Four 9-position entries, 3238 to 3241, start at 61326, 61335, 61344 and 61353 and end at
        /// 61362.
        /// </summary>
        public static string GetString3238()
        {
            return Cache[3238] ?? DecodeAndCache(3238, 61326, 9);
        }

        public static string GetString3239()
        {
            return Cache[3239] ?? DecodeAndCache(3239, 61335, 9);
        }

        public static string GetString3240()
        {
            return Cache[3240] ?? DecodeAndCache(3240, 61344, 9);
        }

        public static string GetString3241()
        {
            return Cache[3241] ?? DecodeAndCache(3241, 61353, 9);
        }

        /// <summary>
        /// 10 positions from 61362 end at 61372.
        /// </summary>
        public static string GetString3242()
        {
            return Cache[3242] ?? DecodeAndCache(3242, 61362, 10);
        }

        public static string GetString3243()
        {
            return Cache[3243] ?? DecodeAndCache(3243, 61372, 8);
        }

        public static string GetString3244()
        {
            return Cache[3244] ?? DecodeAndCache(3244, 61380, 5);
        }

        /// <summary>
        /// 10 positions from 61385 end at 61395.
        /// </summary>
        public static string GetString3245()
        {
            return Cache[3245] ?? DecodeAndCache(3245, 61385, 10);
        }

        public static string GetString3246()
        {
            return Cache[3246] ?? DecodeAndCache(3246, 61395, 8);
        }

        public static string GetString3247()
        {
            return Cache[3247] ?? DecodeAndCache(3247, 61403, 7);
        }

        /// <summary>
        /// Entries 3248 and 3249 are each 5 long, at 61410 and 61415, so entry 3250 starts at
        /// 61420.
        /// </summary>
        public static string GetString3248()
        {
            return Cache[3248] ?? DecodeAndCache(3248, 61410, 5);
        }

        public static string GetString3249()
        {
            return Cache[3249] ?? DecodeAndCache(3249, 61415, 5);
        }

        public static string GetString3250()
        {
            return Cache[3250] ?? DecodeAndCache(3250, 61420, 6);
        }

        public static string GetString3251()
        {
            return Cache[3251] ?? DecodeAndCache(3251, 61426, 8);
        }

        /// <summary>
        /// 9 positions from 61434 end at 61443, the start of the 4-position entry 3253.
        /// </summary>
        public static string GetString3252()
        {
            return Cache[3252] ?? DecodeAndCache(3252, 61434, 9);
        }

        public static string GetString3253()
        {
            return Cache[3253] ?? DecodeAndCache(3253, 61443, 4);
        }

        public static string GetString3254()
        {
            return Cache[3254] ?? DecodeAndCache(3254, 61447, 8);
        }

        public static string GetString3255()
        {
            return Cache[3255] ?? DecodeAndCache(3255, 61455, 5);
        }

        public static string GetString3256()
        {
            return Cache[3256] ?? DecodeAndCache(3256, 61460, 8);
        }

        /// <summary>
        /// 10 positions from 61468 end at 61478.
        /// </summary>
        public static string GetString3257()
        {
            return Cache[3257] ?? DecodeAndCache(3257, 61468, 10);
        }

        /// <summary>
        /// Entries 3258 and 3259 are each 9 long, at 61478 and 61487, and entry 3260 begins at
        /// 61496.
        /// </summary>
        public static string GetString3258()
        {
            return Cache[3258] ?? DecodeAndCache(3258, 61478, 9);
        }

        public static string GetString3259()
        {
            return Cache[3259] ?? DecodeAndCache(3259, 61487, 9);
        }

        public static string GetString3260()
        {
            return Cache[3260] ?? DecodeAndCache(3260, 61496, 6);
        }

        /// <summary>
        /// Entries 3261 and 3262 are 8 long, at 61502 and 61510, and entry 3263 begins at 61518.
        /// </summary>
        public static string GetString3261()
        {
            return Cache[3261] ?? DecodeAndCache(3261, 61502, 8);
        }

        public static string GetString3262()
        {
            return Cache[3262] ?? DecodeAndCache(3262, 61510, 8);
        }

        public static string GetString3263()
        {
            return Cache[3263] ?? DecodeAndCache(3263, 61518, 9);
        }

        public static string GetString3264()
        {
            return Cache[3264] ?? DecodeAndCache(3264, 61527, 7);
        }

        public static string GetString3265()
        {
            return Cache[3265] ?? DecodeAndCache(3265, 61534, 8);
        }

        public static string GetString3266()
        {
            return Cache[3266] ?? DecodeAndCache(3266, 61542, 7);
        }

        /// <summary>
        /// 4 positions from 61549 end at 61553.
        /// </summary>
        public static string GetString3267()
        {
            return Cache[3267] ?? DecodeAndCache(3267, 61549, 4);
        }

        /// <summary>
        /// Entries 3268 to 3270 are each 5 long, at 61553, 61558 and 61563, ending at 61568.
        /// </summary>
        public static string GetString3268()
        {
            return Cache[3268] ?? DecodeAndCache(3268, 61553, 5);
        }

        public static string GetString3269()
        {
            return Cache[3269] ?? DecodeAndCache(3269, 61558, 5);
        }

        public static string GetString3270()
        {
            return Cache[3270] ?? DecodeAndCache(3270, 61563, 5);
        }

        /// <summary>
        /// Entries 3271 and 3272 are 3 long each, at 61568 and 61571, and entry 3273 starts at
        /// 61574.
        /// </summary>
        public static string GetString3271()
        {
            return Cache[3271] ?? DecodeAndCache(3271, 61568, 3);
        }

        public static string GetString3272()
        {
            return Cache[3272] ?? DecodeAndCache(3272, 61571, 3);
        }

        public static string GetString3273()
        {
            return Cache[3273] ?? DecodeAndCache(3273, 61574, 4);
        }

        public static string GetString3274()
        {
            return Cache[3274] ?? DecodeAndCache(3274, 61578, 3);
        }

        /// <summary>
        /// Four 5-position entries, 3275 to 3278, start at 61581, 61586, 61591 and 61596.
        /// </summary>
        public static string GetString3275()
        {
            return Cache[3275] ?? DecodeAndCache(3275, 61581, 5);
        }

        public static string GetString3276()
        {
            return Cache[3276] ?? DecodeAndCache(3276, 61586, 5);
        }

        public static string GetString3277()
        {
            return Cache[3277] ?? DecodeAndCache(3277, 61591, 5);
        }

        public static string GetString3278()
        {
            return Cache[3278] ?? DecodeAndCache(3278, 61596, 5);
        }

        /// <summary>
        /// Three 3-position entries, 3279 to 3281, sit at 61601, 61604 and 61607, and three
        /// 4-position entries follow from 61610.
        /// </summary>
        public static string GetString3279()
        {
            return Cache[3279] ?? DecodeAndCache(3279, 61601, 3);
        }

        public static string GetString3280()
        {
            return Cache[3280] ?? DecodeAndCache(3280, 61604, 3);
        }

        public static string GetString3281()
        {
            return Cache[3281] ?? DecodeAndCache(3281, 61607, 3);
        }

        /// <summary>
        /// Entries 3282 to 3284 each take 4 positions, at 61610, 61614 and 61618, ending at 61622.
        /// </summary>
        public static string GetString3282()
        {
            return Cache[3282] ?? DecodeAndCache(3282, 61610, 4);
        }

        public static string GetString3283()
        {
            return Cache[3283] ?? DecodeAndCache(3283, 61614, 4);
        }

        public static string GetString3284()
        {
            return Cache[3284] ?? DecodeAndCache(3284, 61618, 4);
        }

        public static string GetString3285()
        {
            return Cache[3285] ?? DecodeAndCache(3285, 61622, 7);
        }

        /// <summary>
        /// 10 positions from 61629 end at 61639.
        /// </summary>
        public static string GetString3286()
        {
            return Cache[3286] ?? DecodeAndCache(3286, 61629, 10);
        }

        public static string GetString3287()
        {
            return Cache[3287] ?? DecodeAndCache(3287, 61639, 4);
        }

        public static string GetString3288()
        {
            return Cache[3288] ?? DecodeAndCache(3288, 61643, 6);
        }

        public static string GetString3289()
        {
            return Cache[3289] ?? DecodeAndCache(3289, 61649, 7);
        }

        /// <summary>
        /// 8 positions from 61656 give 61664.
        /// </summary>
        public static string GetString3290()
        {
            return Cache[3290] ?? DecodeAndCache(3290, 61656, 8);
        }

        public static string GetString3291()
        {
            return Cache[3291] ?? DecodeAndCache(3291, 61664, 4);
        }

        public static string GetString3292()
        {
            return Cache[3292] ?? DecodeAndCache(3292, 61668, 4);
        }

        /// <summary>
        /// Entries 3293 to 3295 are each 5 long, starting at 61672, 61677 and 61682.
        /// </summary>
        public static string GetString3293()
        {
            return Cache[3293] ?? DecodeAndCache(3293, 61672, 5);
        }

        public static string GetString3294()
        {
            return Cache[3294] ?? DecodeAndCache(3294, 61677, 5);
        }

        public static string GetString3295()
        {
            return Cache[3295] ?? DecodeAndCache(3295, 61682, 5);
        }

        /// <summary>
        /// Entries 3296 to 3298 are each 6 long, at 61687, 61693 and 61699, ending at 61705.
        /// </summary>
        public static string GetString3296()
        {
            return Cache[3296] ?? DecodeAndCache(3296, 61687, 6);
        }

        public static string GetString3297()
        {
            return Cache[3297] ?? DecodeAndCache(3297, 61693, 6);
        }

        public static string GetString3298()
        {
            return Cache[3298] ?? DecodeAndCache(3298, 61699, 6);
        }

        public static string GetString3299()
        {
            return Cache[3299] ?? DecodeAndCache(3299, 61705, 4);
        }

        public static string GetString3300()
        {
            return Cache[3300] ?? DecodeAndCache(3300, 61709, 10);
        }

        /// <summary>
        /// 12 positions from 61719 end at 61731.
        /// </summary>
        public static string GetString3301()
        {
            return Cache[3301] ?? DecodeAndCache(3301, 61719, 12);
        }

        public static string GetString3302()
        {
            return Cache[3302] ?? DecodeAndCache(3302, 61731, 9);
        }

        /// <summary>
        /// Four 10-position entries, 3303 to 3306, begin at 61740, 61750, 61760 and 61770 and end
        /// at 61780.
        /// </summary>
        public static string GetString3303()
        {
            return Cache[3303] ?? DecodeAndCache(3303, 61740, 10);
        }

        public static string GetString3304()
        {
            return Cache[3304] ?? DecodeAndCache(3304, 61750, 10);
        }

        public static string GetString3305()
        {
            return Cache[3305] ?? DecodeAndCache(3305, 61760, 10);
        }

        public static string GetString3306()
        {
            return Cache[3306] ?? DecodeAndCache(3306, 61770, 10);
        }

        public static string GetString3307()
        {
            return Cache[3307] ?? DecodeAndCache(3307, 61780, 8);
        }

        public static string GetString3308()
        {
            return Cache[3308] ?? DecodeAndCache(3308, 61788, 9);
        }

        /// <summary>
        /// 15 positions from 61797 give 61812.
        /// </summary>
        public static string GetString3309()
        {
            return Cache[3309] ?? DecodeAndCache(3309, 61797, 15);
        }

        public static string GetString3310()
        {
            return Cache[3310] ?? DecodeAndCache(3310, 61812, 10);
        }

        /// <summary>
        /// Entries 3311 to 3313 are each 5 long, at 61822, 61827 and 61832, ending at 61837.
        /// </summary>
        public static string GetString3311()
        {
            return Cache[3311] ?? DecodeAndCache(3311, 61822, 5);
        }

        public static string GetString3312()
        {
            return Cache[3312] ?? DecodeAndCache(3312, 61827, 5);
        }

        public static string GetString3313()
        {
            return Cache[3313] ?? DecodeAndCache(3313, 61832, 5);
        }

        public static string GetString3314()
        {
            return Cache[3314] ?? DecodeAndCache(3314, 61837, 4);
        }

        /// <summary>
        /// 14 positions from 61841 end at 61855.
        /// </summary>
        public static string GetString3315()
        {
            return Cache[3315] ?? DecodeAndCache(3315, 61841, 14);
        }

        public static string GetString3316()
        {
            return Cache[3316] ?? DecodeAndCache(3316, 61855, 10);
        }

        public static string GetString3317()
        {
            return Cache[3317] ?? DecodeAndCache(3317, 61865, 8);
        }

        public static string GetString3318()
        {
            return Cache[3318] ?? DecodeAndCache(3318, 61873, 4);
        }

        public static string GetString3319()
        {
            return Cache[3319] ?? DecodeAndCache(3319, 61877, 5);
        }

        public static string GetString3320()
        {
            return Cache[3320] ?? DecodeAndCache(3320, 61882, 5);
        }

        public static string GetString3321()
        {
            return Cache[3321] ?? DecodeAndCache(3321, 61887, 6);
        }

        /// <summary>
        /// 12 positions from 61893 end at 61905.
        /// </summary>
        public static string GetString3322()
        {
            return Cache[3322] ?? DecodeAndCache(3322, 61893, 12);
        }

        public static string GetString3323()
        {
            return Cache[3323] ?? DecodeAndCache(3323, 61905, 5);
        }

        public static string GetString3324()
        {
            return Cache[3324] ?? DecodeAndCache(3324, 61910, 3);
        }

        public static string GetString3325()
        {
            return Cache[3325] ?? DecodeAndCache(3325, 61913, 4);
        }

        public static string GetString3326()
        {
            return Cache[3326] ?? DecodeAndCache(3326, 61917, 7);
        }

        public static string GetString3327()
        {
            return Cache[3327] ?? DecodeAndCache(3327, 61924, 5);
        }

        /// <summary>
        /// Entries 3328 and 3329 are each 6 long, at 61929 and 61935, and entry 3330 starts at
        /// 61941.
        /// </summary>
        public static string GetString3328()
        {
            return Cache[3328] ?? DecodeAndCache(3328, 61929, 6);
        }

        public static string GetString3329()
        {
            return Cache[3329] ?? DecodeAndCache(3329, 61935, 6);
        }

        public static string GetString3330()
        {
            return Cache[3330] ?? DecodeAndCache(3330, 61941, 5);
        }

        public static string GetString3331()
        {
            return Cache[3331] ?? DecodeAndCache(3331, 61946, 5);
        }

        public static string GetString3332()
        {
            return Cache[3332] ?? DecodeAndCache(3332, 61951, 4);
        }

        /// <summary>
        /// Entries 3333 to 3335 are each 7 long, at 61955, 61962 and 61969, ending at 61976.
        /// </summary>
        public static string GetString3333()
        {
            return Cache[3333] ?? DecodeAndCache(3333, 61955, 7);
        }

        public static string GetString3334()
        {
            return Cache[3334] ?? DecodeAndCache(3334, 61962, 7);
        }

        public static string GetString3335()
        {
            return Cache[3335] ?? DecodeAndCache(3335, 61969, 7);
        }

        /// <summary>
        /// Lengths of 13 and 14 for entries 3336 and 3337 carry the start from 61976 to 61989 and
        /// then 62003.
        /// </summary>
        public static string GetString3336()
        {
            return Cache[3336] ?? DecodeAndCache(3336, 61976, 13);
        }

        public static string GetString3337()
        {
            return Cache[3337] ?? DecodeAndCache(3337, 61989, 14);
        }

        public static string GetString3338()
        {
            return Cache[3338] ?? DecodeAndCache(3338, 62003, 10);
        }

        /// <summary>
        /// 13 positions from 62013 give 62026.
        /// </summary>
        public static string GetString3339()
        {
            return Cache[3339] ?? DecodeAndCache(3339, 62013, 13);
        }

        public static string GetString3340()
        {
            return Cache[3340] ?? DecodeAndCache(3340, 62026, 7);
        }

        public static string GetString3341()
        {
            return Cache[3341] ?? DecodeAndCache(3341, 62033, 7);
        }

        /// <summary>
        /// Entries 3342 and 3343 are each 9 long, at 62040 and 62049, and entry 3344 starts at
        /// 62058.
        /// </summary>
        public static string GetString3342()
        {
            return Cache[3342] ?? DecodeAndCache(3342, 62040, 9);
        }

        public static string GetString3343()
        {
            return Cache[3343] ?? DecodeAndCache(3343, 62049, 9);
        }

        /// <summary>
        /// Five 7-position entries, 3344 to 3348, start at 62058 and fill 35 positions up to 62093.
        /// </summary>
        public static string GetString3344()
        {
            return Cache[3344] ?? DecodeAndCache(3344, 62058, 7);
        }

        public static string GetString3345()
        {
            return Cache[3345] ?? DecodeAndCache(3345, 62065, 7);
        }

        public static string GetString3346()
        {
            return Cache[3346] ?? DecodeAndCache(3346, 62072, 7);
        }

        public static string GetString3347()
        {
            return Cache[3347] ?? DecodeAndCache(3347, 62079, 7);
        }

        public static string GetString3348()
        {
            return Cache[3348] ?? DecodeAndCache(3348, 62086, 7);
        }

        public static string GetString3349()
        {
            return Cache[3349] ?? DecodeAndCache(3349, 62093, 6);
        }

        public static string GetString3350()
        {
            return Cache[3350] ?? DecodeAndCache(3350, 62099, 7);
        }

        public static string GetString3351()
        {
            return Cache[3351] ?? DecodeAndCache(3351, 62106, 7);
        }

        /// <summary>
        /// 11 positions from 62113 end at 62124.
        /// </summary>
        public static string GetString3352()
        {
            return Cache[3352] ?? DecodeAndCache(3352, 62113, 11);
        }

        public static string GetString3353()
        {
            return Cache[3353] ?? DecodeAndCache(3353, 62124, 7);
        }

        public static string GetString3354()
        {
            return Cache[3354] ?? DecodeAndCache(3354, 62131, 4);
        }

        public static string GetString3355()
        {
            return Cache[3355] ?? DecodeAndCache(3355, 62135, 4);
        }

        public static string GetString3356()
        {
            return Cache[3356] ?? DecodeAndCache(3356, 62139, 3);
        }

        public static string GetString3357()
        {
            return Cache[3357] ?? DecodeAndCache(3357, 62142, 5);
        }

        public static string GetString3358()
        {
            return Cache[3358] ?? DecodeAndCache(3358, 62147, 5);
        }

        /// <summary>
        /// Entries 3359 to 3361 are each 6 long, at 62152, 62158 and 62164, ending at 62170.
        /// </summary>
        public static string GetString3359()
        {
            return Cache[3359] ?? DecodeAndCache(3359, 62152, 6);
        }

        public static string GetString3360()
        {
            return Cache[3360] ?? DecodeAndCache(3360, 62158, 6);
        }

        public static string GetString3361()
        {
            return Cache[3361] ?? DecodeAndCache(3361, 62164, 6);
        }

        public static string GetString3362()
        {
            return Cache[3362] ?? DecodeAndCache(3362, 62170, 5);
        }

        public static string GetString3363()
        {
            return Cache[3363] ?? DecodeAndCache(3363, 62175, 5);
        }

        /// <summary>
        /// 9 positions from 62180 end at 62189.
        /// </summary>
        public static string GetString3364()
        {
            return Cache[3364] ?? DecodeAndCache(3364, 62180, 9);
        }

        /// <summary>
        /// Entries 3365 to 3367 each take 6 positions, at 62189, 62195 and 62201, ending at 62207.
        /// </summary>
        public static string GetString3365()
        {
            return Cache[3365] ?? DecodeAndCache(3365, 62189, 6);
        }

        public static string GetString3366()
        {
            return Cache[3366] ?? DecodeAndCache(3366, 62195, 6);
        }

        public static string GetString3367()
        {
            return Cache[3367] ?? DecodeAndCache(3367, 62201, 6);
        }

        public static string GetString3368()
        {
            return Cache[3368] ?? DecodeAndCache(3368, 62207, 4);
        }

        public static string GetString3369()
        {
            return Cache[3369] ?? DecodeAndCache(3369, 62211, 4);
        }

        public static string GetString3370()
        {
            return Cache[3370] ?? DecodeAndCache(3370, 62215, 5);
        }

        /// <summary>
        /// Entries 3371 and 3372 are 8 long, at 62220 and 62228, and entry 3373 starts at 62236.
        /// </summary>
        public static string GetString3371()
        {
            return Cache[3371] ?? DecodeAndCache(3371, 62220, 8);
        }

        public static string GetString3372()
        {
            return Cache[3372] ?? DecodeAndCache(3372, 62228, 8);
        }

        public static string GetString3373()
        {
            return Cache[3373] ?? DecodeAndCache(3373, 62236, 7);
        }

        public static string GetString3374()
        {
            return Cache[3374] ?? DecodeAndCache(3374, 62243, 6);
        }

        public static string GetString3375()
        {
            return Cache[3375] ?? DecodeAndCache(3375, 62249, 5);
        }

        public static string GetString3376()
        {
            return Cache[3376] ?? DecodeAndCache(3376, 62254, 4);
        }

        public static string GetString3377()
        {
            return Cache[3377] ?? DecodeAndCache(3377, 62258, 7);
        }

        public static string GetString3378()
        {
            return Cache[3378] ?? DecodeAndCache(3378, 62265, 5);
        }

        /// <summary>
        /// Entries 3379 to 3384 alternate lengths of 4 and 5, so their starts run 62270, 62274,
        /// 62279, 62283, 62288 and 62292.
        /// </summary>
        public static string GetString3379()
        {
            return Cache[3379] ?? DecodeAndCache(3379, 62270, 4);
        }

        public static string GetString3380()
        {
            return Cache[3380] ?? DecodeAndCache(3380, 62274, 5);
        }

        public static string GetString3381()
        {
            return Cache[3381] ?? DecodeAndCache(3381, 62279, 4);
        }

        public static string GetString3382()
        {
            return Cache[3382] ?? DecodeAndCache(3382, 62283, 5);
        }

        public static string GetString3383()
        {
            return Cache[3383] ?? DecodeAndCache(3383, 62288, 4);
        }

        public static string GetString3384()
        {
            return Cache[3384] ?? DecodeAndCache(3384, 62292, 5);
        }

        public static string GetString3385()
        {
            return Cache[3385] ?? DecodeAndCache(3385, 62297, 4);
        }

        public static string GetString3386()
        {
            return Cache[3386] ?? DecodeAndCache(3386, 62301, 4);
        }

        public static string GetString3387()
        {
            return Cache[3387] ?? DecodeAndCache(3387, 62305, 5);
        }

        public static string GetString3388()
        {
            return Cache[3388] ?? DecodeAndCache(3388, 62310, 5);
        }

        public static string GetString3389()
        {
            return Cache[3389] ?? DecodeAndCache(3389, 62315, 4);
        }

        public static string GetString3390()
        {
            return Cache[3390] ?? DecodeAndCache(3390, 62319, 5);
        }

        public static string GetString3391()
        {
            return Cache[3391] ?? DecodeAndCache(3391, 62324, 5);
        }

        /// <summary>
        /// Entries 3392 to 3394 are each 6 long, at 62329, 62335 and 62341, ending at 62347.
        /// </summary>
        public static string GetString3392()
        {
            return Cache[3392] ?? DecodeAndCache(3392, 62329, 6);
        }

        public static string GetString3393()
        {
            return Cache[3393] ?? DecodeAndCache(3393, 62335, 6);
        }

        public static string GetString3394()
        {
            return Cache[3394] ?? DecodeAndCache(3394, 62341, 6);
        }

        public static string GetString3395()
        {
            return Cache[3395] ?? DecodeAndCache(3395, 62347, 7);
        }

        public static string GetString3396()
        {
            return Cache[3396] ?? DecodeAndCache(3396, 62354, 5);
        }

        /// <summary>
        /// Entries 3397 and 3398 are each 6 long, at 62359 and 62365, and entry 3399 begins at
        /// 62371.
        /// </summary>
        public static string GetString3397()
        {
            return Cache[3397] ?? DecodeAndCache(3397, 62359, 6);
        }

        public static string GetString3398()
        {
            return Cache[3398] ?? DecodeAndCache(3398, 62365, 6);
        }

        public static string GetString3399()
        {
            return Cache[3399] ?? DecodeAndCache(3399, 62371, 7);
        }

        /// <summary>
        /// Entries 3400 and 3401 are each 5 long, at 62378 and 62383, so the final entry starts at
        /// 62388.
        /// </summary>
        public static string GetString3400()
        {
            return Cache[3400] ?? DecodeAndCache(3400, 62378, 5);
        }

        public static string GetString3401()
        {
            return Cache[3401] ?? DecodeAndCache(3401, 62383, 5);
        }

        /// <summary>
        /// The last accessor of this block takes 6 positions from 62388, ending at 62394. The block
        /// therefore covers 62394 - 59188 = 3206 positions over 333 entries, and an entry added
        /// after this one would start at 62394.
        /// </summary>
        public static string GetString3402()
        {
            return Cache[3402] ?? DecodeAndCache(3402, 62388, 6);
        }
    }
}
