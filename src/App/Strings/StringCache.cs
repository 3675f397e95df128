/*
 * Gives a run of static accessors, numbered 375 through 748, that each return the string for one
 * slot of the shared Cache. Each accessor reads Cache at its own number and returns that value
 * when it is non-null. Only when the slot is null does it call agb with the same number and two
 * further integers. The second integer of each call equals the previous call's second plus its
 * third, so the 374 calls cover one unbroken run of positions from 7524 up to 25202, with no gaps
 * or overlaps. These methods never write to Cache and never call each other, so they can be called
 * in any order.
 */
namespace App.Strings;

internal partial class StringCache
{
	/// <summary>
	/// The first accessor in this run sets the base of the chain, 7524. Every later second argument
	/// is reached by adding the third arguments in turn, starting with 7524 + 656 = 8180 for
	/// CachedString376.
	/// </summary>
	public static string CachedString375()
	{
		// The null-coalescing operator evaluates agb only when Cache[375] is null. A non-null
		// entry is returned directly, and agb is not called at all on that path.
		return Cache[375] ?? agb(375, 7524, 656);
	}

	public static string CachedString376()
	{
		// 8180 + 26 = 8206 gives the second argument used by CachedString377. Editing either
		// number here moves the boundary this entry shares with the next accessor.
		return Cache[376] ?? agb(376, 8180, 26);
	}

	public static string CachedString377()
	{
		// This call has the largest third argument in the file, 2167. 8206 + 2167 = 10373 is
		// exactly where CachedString378 starts, so the chain stays contiguous across this long
		// entry.
		return Cache[377] ?? agb(377, 8206, 2167);
	}

	public static string CachedString378()
	{
		// The index 378 appears both in the Cache lookup and as agb's first argument, and every
		// accessor keeps these two equal. A mismatch would return one slot's cached value but fall
		// back to another slot's arguments.
		return Cache[378] ?? agb(378, 10373, 47);
	}

	public static string CachedString379()
	{
		return Cache[379] ?? agb(379, 10420, 7);
	}

	public static string CachedString380()
	{
		// A third argument of 3 advances the running position only from 10427 to 10430, the second
		// argument seen in CachedString381.
		return Cache[380] ?? agb(380, 10427, 3);
	}

	public static string CachedString381()
	{
		return Cache[381] ?? agb(381, 10430, 37);
	}

	public static string CachedString382()
	{
		// 10467 + 101 = 10568 links this entry to CachedString383. Each accessor's range is
		// defined only by its own two numbers and the next accessor's start; nothing in this file
		// checks them.
		return Cache[382] ?? agb(382, 10467, 101);
	}

	public static string CachedString383()
	{
		return Cache[383] ?? agb(383, 10568, 70);
	}

	public static string CachedString384()
	{
		return Cache[384] ?? agb(384, 10638, 12);
	}

	public static string CachedString385()
	{
		return Cache[385] ?? agb(385, 10650, 8);
	}

	public static string CachedString386()
	{
		return Cache[386] ?? agb(386, 10658, 19);
	}

	public static string CachedString387()
	{
		return Cache[387] ?? agb(387, 10677, 58);
	}

	public static string CachedString388()
	{
		// When Cache[388] is null, the result is exactly what agb returns, with no further check.
		// Whatever agb gives back, including null, passes straight to the caller.
		return Cache[388] ?? agb(388, 10735, 69);
	}

	public static string CachedString389()
	{
		return Cache[389] ?? agb(389, 10804, 8);
	}

	public static string CachedString390()
	{
		// A third argument of 1 is the smallest value used in this file. 10812 + 1 = 10813 is
		// still the next accessor's second argument, so even one-unit entries keep the chain
		// unbroken.
		return Cache[390] ?? agb(390, 10812, 1);
	}

	public static string CachedString391()
	{
		// None of these accessors calls another, so calling CachedString391 before or after any
		// neighbour performs the same single lookup on Cache[391].
		return Cache[391] ?? agb(391, 10813, 13);
	}

	public static string CachedString392()
	{
		return Cache[392] ?? agb(392, 10826, 16);
	}

	public static string CachedString393()
	{
		return Cache[393] ?? agb(393, 10842, 8);
	}

	public static string CachedString394()
	{
		return Cache[394] ?? agb(394, 10850, 6);
	}

	public static string CachedString395()
	{
		return Cache[395] ?? agb(395, 10856, 5);
	}

	public static string CachedString396()
	{
		return Cache[396] ?? agb(396, 10861, 9);
	}

	public static string CachedString397()
	{
		// 44 units separate 10870 from 10914. This method does no arithmetic on its numbers and
		// only passes them through, so what they mean is settled inside agb.
		return Cache[397] ?? agb(397, 10870, 44);
	}

	public static string CachedString398()
	{
		return Cache[398] ?? agb(398, 10914, 3);
	}

	public static string CachedString399()
	{
		return Cache[399] ?? agb(399, 10917, 4);
	}

	public static string CachedString400()
	{
		// The slot number and the method suffix match in every accessor here. CachedString400
		// reads Cache[400] and passes 400 to agb, so searching for one number finds both uses.
		return Cache[400] ?? agb(400, 10921, 5);
	}

	public static string CachedString401()
	{
		return Cache[401] ?? agb(401, 10926, 31);
	}

	public static string CachedString402()
	{
		return Cache[402] ?? agb(402, 10957, 24);
	}

	public static string CachedString403()
	{
		return Cache[403] ?? agb(403, 10981, 29);
	}

	public static string CachedString404()
	{
		return Cache[404] ?? agb(404, 11010, 15);
	}

	public static string CachedString405()
	{
		return Cache[405] ?? agb(405, 11025, 19);
	}

	public static string CachedString406()
	{
		return Cache[406] ?? agb(406, 11044, 17);
	}

	public static string CachedString407()
	{
		return Cache[407] ?? agb(407, 11061, 11);
	}

	public static string CachedString408()
	{
		return Cache[408] ?? agb(408, 11072, 28);
	}

	public static string CachedString409()
	{
		return Cache[409] ?? agb(409, 11100, 13);
	}

	public static string CachedString410()
	{
		return Cache[410] ?? agb(410, 11113, 17);
	}

	public static string CachedString411()
	{
		return Cache[411] ?? agb(411, 11130, 21);
	}

	public static string CachedString412()
	{
		return Cache[412] ?? agb(412, 11151, 8);
	}

	public static string CachedString413()
	{
		// This is one of the longer entries: 11159 + 278 = 11437, which is the second argument of
		// CachedString414.
		return Cache[413] ?? agb(413, 11159, 278);
	}

	public static string CachedString414()
	{
		return Cache[414] ?? agb(414, 11437, 8);
	}

	public static string CachedString415()
	{
		return Cache[415] ?? agb(415, 11445, 45);
	}

	public static string CachedString416()
	{
		return Cache[416] ?? agb(416, 11490, 6);
	}

	public static string CachedString417()
	{
		return Cache[417] ?? agb(417, 11496, 24);
	}

	public static string CachedString418()
	{
		return Cache[418] ?? agb(418, 11520, 7);
	}

	public static string CachedString419()
	{
		return Cache[419] ?? agb(419, 11527, 89);
	}

	public static string CachedString420()
	{
		return Cache[420] ?? agb(420, 11616, 16);
	}

	public static string CachedString421()
	{
		return Cache[421] ?? agb(421, 11632, 45);
	}

	public static string CachedString422()
	{
		return Cache[422] ?? agb(422, 11677, 4);
	}

	public static string CachedString423()
	{
		// 231 is added to 11681 to reach 11912 for CachedString424. If this third argument were
		// changed on its own, CachedString424's range would no longer begin where this one ends.
		return Cache[423] ?? agb(423, 11681, 231);
	}

	public static string CachedString424()
	{
		return Cache[424] ?? agb(424, 11912, 8);
	}

	public static string CachedString425()
	{
		return Cache[425] ?? agb(425, 11920, 7);
	}

	public static string CachedString426()
	{
		return Cache[426] ?? agb(426, 11927, 6);
	}

	public static string CachedString427()
	{
		return Cache[427] ?? agb(427, 11933, 8);
	}

	public static string CachedString428()
	{
		return Cache[428] ?? agb(428, 11941, 10);
	}

	public static string CachedString429()
	{
		return Cache[429] ?? agb(429, 11951, 22);
	}

	public static string CachedString430()
	{
		return Cache[430] ?? agb(430, 11973, 28);
	}

	public static string CachedString431()
	{
		return Cache[431] ?? agb(431, 12001, 10);
	}

	public static string CachedString432()
	{
		// The gap between this entry at 12011 and CachedString433 at 12117 is exactly 106, the
		// third argument here.
		return Cache[432] ?? agb(432, 12011, 106);
	}

	public static string CachedString433()
	{
		return Cache[433] ?? agb(433, 12117, 22);
	}

	public static string CachedString434()
	{
		return Cache[434] ?? agb(434, 12139, 45);
	}

	public static string CachedString435()
	{
		return Cache[435] ?? agb(435, 12184, 16);
	}

	public static string CachedString436()
	{
		return Cache[436] ?? agb(436, 12200, 52);
	}

	public static string CachedString437()
	{
		return Cache[437] ?? agb(437, 12252, 3);
	}

	public static string CachedString438()
	{
		return Cache[438] ?? agb(438, 12255, 54);
	}

	public static string CachedString439()
	{
		return Cache[439] ?? agb(439, 12309, 24);
	}

	public static string CachedString440()
	{
		return Cache[440] ?? agb(440, 12333, 8);
	}

	public static string CachedString441()
	{
		return Cache[441] ?? agb(441, 12341, 88);
	}

	public static string CachedString442()
	{
		// 12429 + 12 = 12441, the start for CachedString443. That entry then adds 83 to reach
		// 12524.
		return Cache[442] ?? agb(442, 12429, 12);
	}

	public static string CachedString443()
	{
		return Cache[443] ?? agb(443, 12441, 83);
	}

	public static string CachedString444()
	{
		return Cache[444] ?? agb(444, 12524, 18);
	}

	public static string CachedString445()
	{
		return Cache[445] ?? agb(445, 12542, 21);
	}

	public static string CachedString446()
	{
		return Cache[446] ?? agb(446, 12563, 56);
	}

	public static string CachedString447()
	{
		return Cache[447] ?? agb(447, 12619, 92);
	}

	public static string CachedString448()
	{
		return Cache[448] ?? agb(448, 12711, 6);
	}

	public static string CachedString449()
	{
		return Cache[449] ?? agb(449, 12717, 8);
	}

	public static string CachedString450()
	{
		// 12725 + 11 = 12736 matches CachedString451. The same sum holds for each adjacent pair of
		// accessors in this file.
		return Cache[450] ?? agb(450, 12725, 11);
	}

	public static string CachedString451()
	{
		return Cache[451] ?? agb(451, 12736, 14);
	}

	public static string CachedString452()
	{
		return Cache[452] ?? agb(452, 12750, 3);
	}

	public static string CachedString453()
	{
		return Cache[453] ?? agb(453, 12753, 32);
	}

	public static string CachedString454()
	{
		return Cache[454] ?? agb(454, 12785, 57);
	}

	public static string CachedString455()
	{
		return Cache[455] ?? agb(455, 12842, 56);
	}

	public static string CachedString456()
	{
		return Cache[456] ?? agb(456, 12898, 14);
	}

	public static string CachedString457()
	{
		return Cache[457] ?? agb(457, 12912, 24);
	}

	public static string CachedString458()
	{
		// A short entry of 4: 12936 + 4 = 12940, the start passed by CachedString459.
		return Cache[458] ?? agb(458, 12936, 4);
	}

	public static string CachedString459()
	{
		return Cache[459] ?? agb(459, 12940, 67);
	}

	public static string CachedString460()
	{
		return Cache[460] ?? agb(460, 13007, 13);
	}

	public static string CachedString461()
	{
		return Cache[461] ?? agb(461, 13020, 30);
	}

	public static string CachedString462()
	{
		return Cache[462] ?? agb(462, 13050, 22);
	}

	public static string CachedString463()
	{
		return Cache[463] ?? agb(463, 13072, 17);
	}

	public static string CachedString464()
	{
		return Cache[464] ?? agb(464, 13089, 25);
	}

	public static string CachedString465()
	{
		return Cache[465] ?? agb(465, 13114, 10);
	}

	public static string CachedString466()
	{
		return Cache[466] ?? agb(466, 13124, 13);
	}

	public static string CachedString467()
	{
		return Cache[467] ?? agb(467, 13137, 35);
	}

	public static string CachedString468()
	{
		return Cache[468] ?? agb(468, 13172, 4);
	}

	public static string CachedString469()
	{
		// With 347 this is one of the larger entries. 13176 + 347 = 13523 lines up with
		// CachedString470's second argument.
		return Cache[469] ?? agb(469, 13176, 347);
	}

	public static string CachedString470()
	{
		return Cache[470] ?? agb(470, 13523, 10);
	}

	public static string CachedString471()
	{
		return Cache[471] ?? agb(471, 13533, 9);
	}

	public static string CachedString472()
	{
		return Cache[472] ?? agb(472, 13542, 15);
	}

	public static string CachedString473()
	{
		// CachedString473 through CachedString480 each pass a third argument of 5. Their second
		// arguments therefore climb evenly by 5, from 13557 to 13592, and the run ends at 13597,
		// where CachedString481 begins.
		return Cache[473] ?? agb(473, 13557, 5);
	}

	public static string CachedString474()
	{
		return Cache[474] ?? agb(474, 13562, 5);
	}

	public static string CachedString475()
	{
		return Cache[475] ?? agb(475, 13567, 5);
	}

	public static string CachedString476()
	{
		return Cache[476] ?? agb(476, 13572, 5);
	}

	public static string CachedString477()
	{
		return Cache[477] ?? agb(477, 13577, 5);
	}

	public static string CachedString478()
	{
		return Cache[478] ?? agb(478, 13582, 5);
	}

	public static string CachedString479()
	{
		return Cache[479] ?? agb(479, 13587, 5);
	}

	public static string CachedString480()
	{
		return Cache[480] ?? agb(480, 13592, 5);
	}

	public static string CachedString481()
	{
		// After the even steps of 5, the third argument drops to 4, so 13597 + 4 = 13601 starts
		// CachedString482.
		return Cache[481] ?? agb(481, 13597, 4);
	}

	public static string CachedString482()
	{
		return Cache[482] ?? agb(482, 13601, 7);
	}

	public static string CachedString483()
	{
		return Cache[483] ?? agb(483, 13608, 38);
	}

	public static string CachedString484()
	{
		return Cache[484] ?? agb(484, 13646, 27);
	}

	public static string CachedString485()
	{
		return Cache[485] ?? agb(485, 13673, 14);
	}

	public static string CachedString486()
	{
		// 13687 + 169 = 13856 links this entry to CachedString487.
		return Cache[486] ?? agb(486, 13687, 169);
	}

	public static string CachedString487()
	{
		return Cache[487] ?? agb(487, 13856, 16);
	}

	public static string CachedString488()
	{
		return Cache[488] ?? agb(488, 13872, 36);
	}

	public static string CachedString489()
	{
		return Cache[489] ?? agb(489, 13908, 20);
	}

	public static string CachedString490()
	{
		return Cache[490] ?? agb(490, 13928, 39);
	}

	public static string CachedString491()
	{
		return Cache[491] ?? agb(491, 13967, 24);
	}

	public static string CachedString492()
	{
		return Cache[492] ?? agb(492, 13991, 74);
	}

	public static string CachedString493()
	{
		// 117 added to 14065 gives 14182, the second argument of CachedString494.
		return Cache[493] ?? agb(493, 14065, 117);
	}

	public static string CachedString494()
	{
		return Cache[494] ?? agb(494, 14182, 9);
	}

	public static string CachedString495()
	{
		return Cache[495] ?? agb(495, 14191, 62);
	}

	public static string CachedString496()
	{
		return Cache[496] ?? agb(496, 14253, 13);
	}

	public static string CachedString497()
	{
		// 357 moves the position from 14266 to 14623. CachedString498 then adds 10 to reach 14633,
		// where CachedString499 begins.
		return Cache[497] ?? agb(497, 14266, 357);
	}

	public static string CachedString498()
	{
		return Cache[498] ?? agb(498, 14623, 10);
	}

	public static string CachedString499()
	{
		// This is the second-largest third argument in the file, 442, carrying the position from
		// 14633 to 15075.
		return Cache[499] ?? agb(499, 14633, 442);
	}

	public static string CachedString500()
	{
		return Cache[500] ?? agb(500, 15075, 10);
	}

	public static string CachedString501()
	{
		return Cache[501] ?? agb(501, 15085, 69);
	}

	public static string CachedString502()
	{
		return Cache[502] ?? agb(502, 15154, 43);
	}

	public static string CachedString503()
	{
		return Cache[503] ?? agb(503, 15197, 15);
	}

	public static string CachedString504()
	{
		// 15212 + 268 = 15480, the starting point of a run of equal-width entries.
		return Cache[504] ?? agb(504, 15212, 268);
	}

	public static string CachedString505()
	{
		return Cache[505] ?? agb(505, 15480, 8);
	}

	public static string CachedString506()
	{
		return Cache[506] ?? agb(506, 15488, 8);
	}

	public static string CachedString507()
	{
		return Cache[507] ?? agb(507, 15496, 8);
	}

	public static string CachedString508()
	{
		// CachedString505 through CachedString513 each pass 8, so their second arguments step from
		// 15480 to 15544 in eights. CachedString514 picks up at 15552 with a third argument of 9.
		return Cache[508] ?? agb(508, 15504, 8);
	}

	public static string CachedString509()
	{
		return Cache[509] ?? agb(509, 15512, 8);
	}

	public static string CachedString510()
	{
		return Cache[510] ?? agb(510, 15520, 8);
	}

	public static string CachedString511()
	{
		return Cache[511] ?? agb(511, 15528, 8);
	}

	public static string CachedString512()
	{
		return Cache[512] ?? agb(512, 15536, 8);
	}

	public static string CachedString513()
	{
		return Cache[513] ?? agb(513, 15544, 8);
	}

	public static string CachedString514()
	{
		return Cache[514] ?? agb(514, 15552, 9);
	}

	public static string CachedString515()
	{
		return Cache[515] ?? agb(515, 15561, 16);
	}

	public static string CachedString516()
	{
		return Cache[516] ?? agb(516, 15577, 8);
	}

	public static string CachedString517()
	{
		return Cache[517] ?? agb(517, 15585, 14);
	}

	public static string CachedString518()
	{
		// 15599 + 99 = 15698, the start for CachedString519.
		return Cache[518] ?? agb(518, 15599, 99);
	}

	public static string CachedString519()
	{
		return Cache[519] ?? agb(519, 15698, 15);
	}

	public static string CachedString520()
	{
		return Cache[520] ?? agb(520, 15713, 20);
	}

	public static string CachedString521()
	{
		return Cache[521] ?? agb(521, 15733, 26);
	}

	public static string CachedString522()
	{
		return Cache[522] ?? agb(522, 15759, 8);
	}

	public static string CachedString523()
	{
		return Cache[523] ?? agb(523, 15767, 31);
	}

	public static string CachedString524()
	{
		return Cache[524] ?? agb(524, 15798, 12);
	}

	public static string CachedString525()
	{
		return Cache[525] ?? agb(525, 15810, 21);
	}

	public static string CachedString526()
	{
		return Cache[526] ?? agb(526, 15831, 8);
	}

	public static string CachedString527()
	{
		return Cache[527] ?? agb(527, 15839, 39);
	}

	public static string CachedString528()
	{
		return Cache[528] ?? agb(528, 15878, 42);
	}

	public static string CachedString529()
	{
		return Cache[529] ?? agb(529, 15920, 10);
	}

	public static string CachedString530()
	{
		return Cache[530] ?? agb(530, 15930, 26);
	}

	public static string CachedString531()
	{
		return Cache[531] ?? agb(531, 15956, 52);
	}

	public static string CachedString532()
	{
		return Cache[532] ?? agb(532, 16008, 9);
	}

	public static string CachedString533()
	{
		return Cache[533] ?? agb(533, 16017, 15);
	}

	public static string CachedString534()
	{
		// Three long entries follow in a row. 241, 239 and 182 take the position from 16032
		// through 16273 and 16512 to 16694.
		return Cache[534] ?? agb(534, 16032, 241);
	}

	public static string CachedString535()
	{
		return Cache[535] ?? agb(535, 16273, 239);
	}

	public static string CachedString536()
	{
		return Cache[536] ?? agb(536, 16512, 182);
	}

	public static string CachedString537()
	{
		return Cache[537] ?? agb(537, 16694, 28);
	}

	public static string CachedString538()
	{
		return Cache[538] ?? agb(538, 16722, 45);
	}

	public static string CachedString539()
	{
		return Cache[539] ?? agb(539, 16767, 34);
	}

	public static string CachedString540()
	{
		return Cache[540] ?? agb(540, 16801, 65);
	}

	public static string CachedString541()
	{
		return Cache[541] ?? agb(541, 16866, 34);
	}

	public static string CachedString542()
	{
		return Cache[542] ?? agb(542, 16900, 33);
	}

	public static string CachedString543()
	{
		// A third argument of 2 moves the position only from 16933 to 16935.
		return Cache[543] ?? agb(543, 16933, 2);
	}

	public static string CachedString544()
	{
		return Cache[544] ?? agb(544, 16935, 15);
	}

	public static string CachedString545()
	{
		return Cache[545] ?? agb(545, 16950, 9);
	}

	public static string CachedString546()
	{
		return Cache[546] ?? agb(546, 16959, 10);
	}

	public static string CachedString547()
	{
		return Cache[547] ?? agb(547, 16969, 7);
	}

	public static string CachedString548()
	{
		return Cache[548] ?? agb(548, 16976, 36);
	}

	public static string CachedString549()
	{
		return Cache[549] ?? agb(549, 17012, 54);
	}

	public static string CachedString550()
	{
		return Cache[550] ?? agb(550, 17066, 24);
	}

	public static string CachedString551()
	{
		return Cache[551] ?? agb(551, 17090, 36);
	}

	public static string CachedString552()
	{
		return Cache[552] ?? agb(552, 17126, 30);
	}

	public static string CachedString553()
	{
		return Cache[553] ?? agb(553, 17156, 13);
	}

	public static string CachedString554()
	{
		// 17169 + 216 = 17385, where CachedString555 begins with a width of 8.
		return Cache[554] ?? agb(554, 17169, 216);
	}

	public static string CachedString555()
	{
		return Cache[555] ?? agb(555, 17385, 8);
	}

	public static string CachedString556()
	{
		return Cache[556] ?? agb(556, 17393, 9);
	}

	public static string CachedString557()
	{
		return Cache[557] ?? agb(557, 17402, 24);
	}

	public static string CachedString558()
	{
		return Cache[558] ?? agb(558, 17426, 10);
	}

	public static string CachedString559()
	{
		return Cache[559] ?? agb(559, 17436, 37);
	}

	public static string CachedString560()
	{
		return Cache[560] ?? agb(560, 17473, 17);
	}

	public static string CachedString561()
	{
		return Cache[561] ?? agb(561, 17490, 23);
	}

	public static string CachedString562()
	{
		return Cache[562] ?? agb(562, 17513, 13);
	}

	public static string CachedString563()
	{
		return Cache[563] ?? agb(563, 17526, 22);
	}

	public static string CachedString564()
	{
		// 17548 + 170 = 17718, the second argument of CachedString565.
		return Cache[564] ?? agb(564, 17548, 170);
	}

	public static string CachedString565()
	{
		return Cache[565] ?? agb(565, 17718, 15);
	}

	public static string CachedString566()
	{
		return Cache[566] ?? agb(566, 17733, 106);
	}

	public static string CachedString567()
	{
		return Cache[567] ?? agb(567, 17839, 19);
	}

	public static string CachedString568()
	{
		return Cache[568] ?? agb(568, 17858, 6);
	}

	public static string CachedString569()
	{
		return Cache[569] ?? agb(569, 17864, 8);
	}

	public static string CachedString570()
	{
		return Cache[570] ?? agb(570, 17872, 12);
	}

	public static string CachedString571()
	{
		return Cache[571] ?? agb(571, 17884, 8);
	}

	public static string CachedString572()
	{
		return Cache[572] ?? agb(572, 17892, 9);
	}

	public static string CachedString573()
	{
		return Cache[573] ?? agb(573, 17901, 8);
	}

	public static string CachedString574()
	{
		return Cache[574] ?? agb(574, 17909, 11);
	}

	public static string CachedString575()
	{
		// Third arguments here alternate between 11 and 15 across CachedString574 to
		// CachedString577: 17909, 17920, 17935, 17946, then 17961.
		return Cache[575] ?? agb(575, 17920, 15);
	}

	public static string CachedString576()
	{
		return Cache[576] ?? agb(576, 17935, 11);
	}

	public static string CachedString577()
	{
		return Cache[577] ?? agb(577, 17946, 15);
	}

	public static string CachedString578()
	{
		return Cache[578] ?? agb(578, 17961, 50);
	}

	public static string CachedString579()
	{
		return Cache[579] ?? agb(579, 18011, 18);
	}

	public static string CachedString580()
	{
		return Cache[580] ?? agb(580, 18029, 8);
	}

	public static string CachedString581()
	{
		return Cache[581] ?? agb(581, 18037, 14);
	}

	public static string CachedString582()
	{
		return Cache[582] ?? agb(582, 18051, 171);
	}

	public static string CachedString583()
	{
		return Cache[583] ?? agb(583, 18222, 10);
	}

	public static string CachedString584()
	{
		// 317 bridges 18232 to 18549, the start for CachedString585.
		return Cache[584] ?? agb(584, 18232, 317);
	}

	public static string CachedString585()
	{
		return Cache[585] ?? agb(585, 18549, 26);
	}

	public static string CachedString586()
	{
		return Cache[586] ?? agb(586, 18575, 37);
	}

	public static string CachedString587()
	{
		return Cache[587] ?? agb(587, 18612, 9);
	}

	public static string CachedString588()
	{
		return Cache[588] ?? agb(588, 18621, 7);
	}

	public static string CachedString589()
	{
		return Cache[589] ?? agb(589, 18628, 20);
	}

	public static string CachedString590()
	{
		return Cache[590] ?? agb(590, 18648, 13);
	}

	public static string CachedString591()
	{
		// 18661 + 129 = 18790, followed by the short entry of 4 in CachedString592.
		return Cache[591] ?? agb(591, 18661, 129);
	}

	public static string CachedString592()
	{
		return Cache[592] ?? agb(592, 18790, 4);
	}

	public static string CachedString593()
	{
		return Cache[593] ?? agb(593, 18794, 6);
	}

	public static string CachedString594()
	{
		return Cache[594] ?? agb(594, 18800, 30);
	}

	public static string CachedString595()
	{
		return Cache[595] ?? agb(595, 18830, 24);
	}

	public static string CachedString596()
	{
		return Cache[596] ?? agb(596, 18854, 4);
	}

	public static string CachedString597()
	{
		return Cache[597] ?? agb(597, 18858, 21);
	}

	public static string CachedString598()
	{
		return Cache[598] ?? agb(598, 18879, 11);
	}

	public static string CachedString599()
	{
		return Cache[599] ?? agb(599, 18890, 56);
	}

	public static string CachedString600()
	{
		return Cache[600] ?? agb(600, 18946, 28);
	}

	public static string CachedString601()
	{
		return Cache[601] ?? agb(601, 18974, 40);
	}

	public static string CachedString602()
	{
		return Cache[602] ?? agb(602, 19014, 21);
	}

	public static string CachedString603()
	{
		// 19035 + 184 = 19219. CachedString604 then adds only 5.
		return Cache[603] ?? agb(603, 19035, 184);
	}

	public static string CachedString604()
	{
		return Cache[604] ?? agb(604, 19219, 5);
	}

	public static string CachedString605()
	{
		return Cache[605] ?? agb(605, 19224, 26);
	}

	public static string CachedString606()
	{
		// CachedString605, 606 and 607 share the third argument 26. Their second arguments step
		// through 19224, 19250 and 19276, ending at 19302 for CachedString608.
		return Cache[606] ?? agb(606, 19250, 26);
	}

	public static string CachedString607()
	{
		return Cache[607] ?? agb(607, 19276, 26);
	}

	public static string CachedString608()
	{
		return Cache[608] ?? agb(608, 19302, 84);
	}

	public static string CachedString609()
	{
		// 19386 + 172 = 19558, the second argument of CachedString610.
		return Cache[609] ?? agb(609, 19386, 172);
	}

	public static string CachedString610()
	{
		return Cache[610] ?? agb(610, 19558, 47);
	}

	public static string CachedString611()
	{
		return Cache[611] ?? agb(611, 19605, 12);
	}

	public static string CachedString612()
	{
		return Cache[612] ?? agb(612, 19617, 8);
	}

	public static string CachedString613()
	{
		return Cache[613] ?? agb(613, 19625, 7);
	}

	public static string CachedString614()
	{
		return Cache[614] ?? agb(614, 19632, 7);
	}

	public static string CachedString615()
	{
		// CachedString613 through CachedString616 each pass 7, stepping from 19625 to 19646.
		// CachedString617 follows at 19653.
		return Cache[615] ?? agb(615, 19639, 7);
	}

	public static string CachedString616()
	{
		return Cache[616] ?? agb(616, 19646, 7);
	}

	public static string CachedString617()
	{
		return Cache[617] ?? agb(617, 19653, 5);
	}

	public static string CachedString618()
	{
		return Cache[618] ?? agb(618, 19658, 1);
	}

	public static string CachedString619()
	{
		// CachedString618, 619 and 620 each pass 1, at 19658, 19659 and 19660, so CachedString621
		// starts at 19661.
		return Cache[619] ?? agb(619, 19659, 1);
	}

	public static string CachedString620()
	{
		return Cache[620] ?? agb(620, 19660, 1);
	}

	public static string CachedString621()
	{
		return Cache[621] ?? agb(621, 19661, 92);
	}

	public static string CachedString622()
	{
		return Cache[622] ?? agb(622, 19753, 62);
	}

	public static string CachedString623()
	{
		return Cache[623] ?? agb(623, 19815, 15);
	}

	public static string CachedString624()
	{
		// 246 carries the position from 19830 to 20076.
		return Cache[624] ?? agb(624, 19830, 246);
	}

	public static string CachedString625()
	{
		return Cache[625] ?? agb(625, 20076, 52);
	}

	public static string CachedString626()
	{
		return Cache[626] ?? agb(626, 20128, 18);
	}

	public static string CachedString627()
	{
		// 20146 + 136 = 20282, the start for CachedString628.
		return Cache[627] ?? agb(627, 20146, 136);
	}

	public static string CachedString628()
	{
		return Cache[628] ?? agb(628, 20282, 9);
	}

	public static string CachedString629()
	{
		return Cache[629] ?? agb(629, 20291, 51);
	}

	public static string CachedString630()
	{
		return Cache[630] ?? agb(630, 20342, 24);
	}

	public static string CachedString631()
	{
		return Cache[631] ?? agb(631, 20366, 7);
	}

	public static string CachedString632()
	{
		return Cache[632] ?? agb(632, 20373, 67);
	}

	public static string CachedString633()
	{
		return Cache[633] ?? agb(633, 20440, 65);
	}

	public static string CachedString634()
	{
		return Cache[634] ?? agb(634, 20505, 17);
	}

	public static string CachedString635()
	{
		return Cache[635] ?? agb(635, 20522, 62);
	}

	public static string CachedString636()
	{
		return Cache[636] ?? agb(636, 20584, 25);
	}

	public static string CachedString637()
	{
		return Cache[637] ?? agb(637, 20609, 27);
	}

	public static string CachedString638()
	{
		// 20636 + 156 = 20792, matching CachedString639.
		return Cache[638] ?? agb(638, 20636, 156);
	}

	public static string CachedString639()
	{
		return Cache[639] ?? agb(639, 20792, 49);
	}

	public static string CachedString640()
	{
		return Cache[640] ?? agb(640, 20841, 40);
	}

	public static string CachedString641()
	{
		return Cache[641] ?? agb(641, 20881, 5);
	}

	public static string CachedString642()
	{
		return Cache[642] ?? agb(642, 20886, 7);
	}

	public static string CachedString643()
	{
		return Cache[643] ?? agb(643, 20893, 14);
	}

	public static string CachedString644()
	{
		return Cache[644] ?? agb(644, 20907, 21);
	}

	public static string CachedString645()
	{
		// 20928 + 160 = 21088, where CachedString646 begins.
		return Cache[645] ?? agb(645, 20928, 160);
	}

	public static string CachedString646()
	{
		return Cache[646] ?? agb(646, 21088, 8);
	}

	public static string CachedString647()
	{
		return Cache[647] ?? agb(647, 21096, 11);
	}

	public static string CachedString648()
	{
		return Cache[648] ?? agb(648, 21107, 23);
	}

	public static string CachedString649()
	{
		return Cache[649] ?? agb(649, 21130, 5);
	}

	public static string CachedString650()
	{
		return Cache[650] ?? agb(650, 21135, 19);
	}

	public static string CachedString651()
	{
		return Cache[651] ?? agb(651, 21154, 11);
	}

	public static string CachedString652()
	{
		return Cache[652] ?? agb(652, 21165, 5);
	}

	public static string CachedString653()
	{
		return Cache[653] ?? agb(653, 21170, 40);
	}

	public static string CachedString654()
	{
		// 21210 + 111 = 21321, the start passed by CachedString655.
		return Cache[654] ?? agb(654, 21210, 111);
	}

	public static string CachedString655()
	{
		return Cache[655] ?? agb(655, 21321, 47);
	}

	public static string CachedString656()
	{
		return Cache[656] ?? agb(656, 21368, 13);
	}

	public static string CachedString657()
	{
		return Cache[657] ?? agb(657, 21381, 25);
	}

	public static string CachedString658()
	{
		return Cache[658] ?? agb(658, 21406, 39);
	}

	public static string CachedString659()
	{
		return Cache[659] ?? agb(659, 21445, 28);
	}

	public static string CachedString660()
	{
		return Cache[660] ?? agb(660, 21473, 12);
	}

	public static string CachedString661()
	{
		return Cache[661] ?? agb(661, 21485, 9);
	}

	public static string CachedString662()
	{
		return Cache[662] ?? agb(662, 21494, 10);
	}

	public static string CachedString663()
	{
		return Cache[663] ?? agb(663, 21504, 28);
	}

	public static string CachedString664()
	{
		return Cache[664] ?? agb(664, 21532, 8);
	}

	public static string CachedString665()
	{
		return Cache[665] ?? agb(665, 21540, 41);
	}

	public static string CachedString666()
	{
		return Cache[666] ?? agb(666, 21581, 7);
	}

	public static string CachedString667()
	{
		return Cache[667] ?? agb(667, 21588, 10);
	}

	public static string CachedString668()
	{
		return Cache[668] ?? agb(668, 21598, 34);
	}

	public static string CachedString669()
	{
		return Cache[669] ?? agb(669, 21632, 5);
	}

	public static string CachedString670()
	{
		// 21637 + 128 = 21765, the second argument of CachedString671.
		return Cache[670] ?? agb(670, 21637, 128);
	}

	public static string CachedString671()
	{
		return Cache[671] ?? agb(671, 21765, 7);
	}

	public static string CachedString672()
	{
		return Cache[672] ?? agb(672, 21772, 67);
	}

	public static string CachedString673()
	{
		return Cache[673] ?? agb(673, 21839, 20);
	}

	public static string CachedString674()
	{
		return Cache[674] ?? agb(674, 21859, 4);
	}

	public static string CachedString675()
	{
		// Two tiny entries follow each other: 21863 + 1 = 21864 here, and then 21864 + 2 = 21866
		// in CachedString676.
		return Cache[675] ?? agb(675, 21863, 1);
	}

	public static string CachedString676()
	{
		return Cache[676] ?? agb(676, 21864, 2);
	}

	public static string CachedString677()
	{
		// 21866 + 215 = 22081, the start for CachedString678.
		return Cache[677] ?? agb(677, 21866, 215);
	}

	public static string CachedString678()
	{
		return Cache[678] ?? agb(678, 22081, 5);
	}

	public static string CachedString679()
	{
		return Cache[679] ?? agb(679, 22086, 8);
	}

	public static string CachedString680()
	{
		return Cache[680] ?? agb(680, 22094, 15);
	}

	public static string CachedString681()
	{
		return Cache[681] ?? agb(681, 22109, 11);
	}

	public static string CachedString682()
	{
		return Cache[682] ?? agb(682, 22120, 11);
	}

	public static string CachedString683()
	{
		return Cache[683] ?? agb(683, 22131, 36);
	}

	public static string CachedString684()
	{
		return Cache[684] ?? agb(684, 22167, 32);
	}

	public static string CachedString685()
	{
		return Cache[685] ?? agb(685, 22199, 14);
	}

	public static string CachedString686()
	{
		return Cache[686] ?? agb(686, 22213, 20);
	}

	public static string CachedString687()
	{
		// 22233 + 142 = 22375, matching CachedString688.
		return Cache[687] ?? agb(687, 22233, 142);
	}

	public static string CachedString688()
	{
		return Cache[688] ?? agb(688, 22375, 33);
	}

	public static string CachedString689()
	{
		return Cache[689] ?? agb(689, 22408, 30);
	}

	public static string CachedString690()
	{
		// 22438 + 264 = 22702, where CachedString691 begins.
		return Cache[690] ?? agb(690, 22438, 264);
	}

	public static string CachedString691()
	{
		return Cache[691] ?? agb(691, 22702, 40);
	}

	public static string CachedString692()
	{
		return Cache[692] ?? agb(692, 22742, 3);
	}

	public static string CachedString693()
	{
		return Cache[693] ?? agb(693, 22745, 7);
	}

	public static string CachedString694()
	{
		return Cache[694] ?? agb(694, 22752, 30);
	}

	public static string CachedString695()
	{
		// 22782 + 286 = 23068, one of the widest entries in the later part of the file.
		return Cache[695] ?? agb(695, 22782, 286);
	}

	public static string CachedString696()
	{
		return Cache[696] ?? agb(696, 23068, 49);
	}

	public static string CachedString697()
	{
		return Cache[697] ?? agb(697, 23117, 19);
	}

	public static string CachedString698()
	{
		return Cache[698] ?? agb(698, 23136, 4);
	}

	public static string CachedString699()
	{
		return Cache[699] ?? agb(699, 23140, 5);
	}

	public static string CachedString700()
	{
		return Cache[700] ?? agb(700, 23145, 4);
	}

	public static string CachedString701()
	{
		return Cache[701] ?? agb(701, 23149, 6);
	}

	public static string CachedString702()
	{
		return Cache[702] ?? agb(702, 23155, 5);
	}

	public static string CachedString703()
	{
		return Cache[703] ?? agb(703, 23160, 9);
	}

	public static string CachedString704()
	{
		return Cache[704] ?? agb(704, 23169, 10);
	}

	public static string CachedString705()
	{
		return Cache[705] ?? agb(705, 23179, 14);
	}

	public static string CachedString706()
	{
		return Cache[706] ?? agb(706, 23193, 10);
	}

	public static string CachedString707()
	{
		return Cache[707] ?? agb(707, 23203, 21);
	}

	public static string CachedString708()
	{
		// 23224 + 226 = 23450, the start for CachedString709.
		return Cache[708] ?? agb(708, 23224, 226);
	}

	public static string CachedString709()
	{
		return Cache[709] ?? agb(709, 23450, 42);
	}

	public static string CachedString710()
	{
		return Cache[710] ?? agb(710, 23492, 23);
	}

	public static string CachedString711()
	{
		return Cache[711] ?? agb(711, 23515, 2);
	}

	public static string CachedString712()
	{
		return Cache[712] ?? agb(712, 23517, 7);
	}

	public static string CachedString713()
	{
		return Cache[713] ?? agb(713, 23524, 7);
	}

	public static string CachedString714()
	{
		return Cache[714] ?? agb(714, 23531, 10);
	}

	public static string CachedString715()
	{
		// 23541 + 228 = 23769, matching CachedString716.
		return Cache[715] ?? agb(715, 23541, 228);
	}

	public static string CachedString716()
	{
		return Cache[716] ?? agb(716, 23769, 36);
	}

	public static string CachedString717()
	{
		return Cache[717] ?? agb(717, 23805, 25);
	}

	public static string CachedString718()
	{
		return Cache[718] ?? agb(718, 23830, 29);
	}

	public static string CachedString719()
	{
		return Cache[719] ?? agb(719, 23859, 9);
	}

	public static string CachedString720()
	{
		return Cache[720] ?? agb(720, 23868, 2);
	}

	public static string CachedString721()
	{
		return Cache[721] ?? agb(721, 23870, 40);
	}

	public static string CachedString722()
	{
		return Cache[722] ?? agb(722, 23910, 31);
	}

	public static string CachedString723()
	{
		return Cache[723] ?? agb(723, 23941, 46);
	}

	public static string CachedString724()
	{
		return Cache[724] ?? agb(724, 23987, 94);
	}

	public static string CachedString725()
	{
		// 24081 + 257 = 24338, the second argument of CachedString726.
		return Cache[725] ?? agb(725, 24081, 257);
	}

	public static string CachedString726()
	{
		return Cache[726] ?? agb(726, 24338, 30);
	}

	public static string CachedString727()
	{
		return Cache[727] ?? agb(727, 24368, 34);
	}

	public static string CachedString728()
	{
		return Cache[728] ?? agb(728, 24402, 26);
	}

	public static string CachedString729()
	{
		return Cache[729] ?? agb(729, 24428, 2);
	}

	public static string CachedString730()
	{
		return Cache[730] ?? agb(730, 24430, 22);
	}

	public static string CachedString731()
	{
		return Cache[731] ?? agb(731, 24452, 18);
	}

	public static string CachedString732()
	{
		// 24470 + 147 = 24617, where CachedString733 begins.
		return Cache[732] ?? agb(732, 24470, 147);
	}

	public static string CachedString733()
	{
		return Cache[733] ?? agb(733, 24617, 27);
	}

	public static string CachedString734()
	{
		return Cache[734] ?? agb(734, 24644, 7);
	}

	public static string CachedString735()
	{
		return Cache[735] ?? agb(735, 24651, 11);
	}

	public static string CachedString736()
	{
		return Cache[736] ?? agb(736, 24662, 17);
	}

	public static string CachedString737()
	{
		return Cache[737] ?? agb(737, 24679, 14);
	}

	public static string CachedString738()
	{
		return Cache[738] ?? agb(738, 24693, 69);
	}

	public static string CachedString739()
	{
		return Cache[739] ?? agb(739, 24762, 23);
	}

	public static string CachedString740()
	{
		return Cache[740] ?? agb(740, 24785, 10);
	}

	public static string CachedString741()
	{
		return Cache[741] ?? agb(741, 24795, 13);
	}

	public static string CachedString742()
	{
		return Cache[742] ?? agb(742, 24808, 35);
	}

	public static string CachedString743()
	{
		// 24843 + 110 = 24953, the start for CachedString744.
		return Cache[743] ?? agb(743, 24843, 110);
	}

	public static string CachedString744()
	{
		return Cache[744] ?? agb(744, 24953, 22);
	}

	public static string CachedString745()
	{
		// 24975 + 148 = 25123, matching CachedString746.
		return Cache[745] ?? agb(745, 24975, 148);
	}

	public static string CachedString746()
	{
		return Cache[746] ?? agb(746, 25123, 18);
	}

	public static string CachedString747()
	{
		return Cache[747] ?? agb(747, 25141, 40);
	}

	/// <summary>
	/// The last accessor in this file. 25181 + 21 = 25202 marks the end of the run of positions
	/// that began at 7524.
	/// </summary>
	public static string CachedString748()
	{
		// As in every accessor above, Cache[748] is returned when non-null. agb is reached only
		// for a null slot, and its result is returned unchanged.
		return Cache[748] ?? agb(748, 25181, 21);
	}
}
