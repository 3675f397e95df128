/*
 * Hands out strings from a fixed 1381-slot static array, filling a slot on its first read and
 * returning the stored value on later reads. Each accessor reads one hard-coded slot. If that slot
 * is null, the accessor passes the slot number to agb, which writes the slot and returns what it
 * wrote: string.Empty as agb is written here, whatever offset and length it gets. Several
 * accessors read the same slot and so share one value, whichever of them runs first. The slot
 * number inside an accessor, not its name, decides what a caller gets.
 */
namespace App.Strings;

// The rest of the class: the cache, the decoder's stand-in and the accessors the other files call.
// The string table these slots index, with each slot's offset and length, is not part of this
// source, so every accessor here passes 0 for both. The descriptive names take slots that no other
// name uses, save OptionCText (slot 234, which CN reads) and NoAnswerText (slot 69, which ai reads).
internal partial class StringCache
{
	/// <summary>
	/// One entry per slot, indices 0 to 1380, where null means the slot has not been filled yet.
	/// readonly fixes only the array reference, so agb can still write elements. The highest slot
	/// read in this file is 1380, the last valid index; an accessor reading slot 1381 or above
	/// would throw IndexOutOfRangeException on its first call.
	/// </summary>
	private static readonly string[] Cache = new string[1381];

	/// <summary>
	/// Stand-in for the missing decoder: the table it would read is not in this source, so it
	/// decodes nothing, caches string.Empty in the slot and returns it.
	/// </summary>
	private static string agb(int index, int offset, int length)
	{
		// The write comes before the return so that later calls find a non-null slot and never
		// reach agb again. If two threads race on a first read, both store string.Empty, so the
		// outcome does not depend on which write lands last.
		Cache[index] = string.Empty;
		// Returning the slot's content rather than a local means the first caller gets exactly
		// what every later reader of this slot will see.
		return Cache[index];
	}

	public static string D()
	{
		// Trace for slot 6: the first call finds Cache[6] null, so ?? calls agb(6, 0, 0), which
		// stores string.Empty at 6 and returns it. A second call finds Cache[6] non-null and
		// returns it without calling agb.
		return Cache[6] ?? agb(6, 0, 0);
	}

	public static string G()
	{
		// AddUser passes this value to MySqlConnection as its connection string, so what slot 12
		// holds decides which database the insert reaches.
		return Cache[12] ?? agb(12, 0, 0);
	}

	public static string g()
	{
		// g and G differ only in case and read different slots, 13 and 12. C# names are
		// case-sensitive, so changing the letter's case changes which string a caller receives.
		return Cache[13] ?? agb(13, 0, 0);
	}

	public static string H()
	{
		// D, G, g and H use slots 6, 12, 13 and 14, which no other accessor in this file reads.
		return Cache[14] ?? agb(14, 0, 0);
	}

	public static string CachedString56()
	{
		// Every CachedStringN accessor reads slot N, so the number in its name matches its index.
		// The letter names carry no such link.
		return Cache[56] ?? agb(56, 0, 0);
	}

	public static string CachedString57()
	{
		return Cache[57] ?? agb(57, 0, 0);
	}

	public static string CachedString58()
	{
		return Cache[58] ?? agb(58, 0, 0);
	}

	public static string CachedString59()
	{
		return Cache[59] ?? agb(59, 0, 0);
	}

	public static string CachedString60()
	{
		return Cache[60] ?? agb(60, 0, 0);
	}

	public static string CachedString61()
	{
		return Cache[61] ?? agb(61, 0, 0);
	}

	public static string CachedString62()
	{
		return Cache[62] ?? agb(62, 0, 0);
	}

	public static string CachedString63()
	{
		return Cache[63] ?? agb(63, 0, 0);
	}

	public static string CachedString67()
	{
		// Slot 67 follows 63 with a gap: slots 64 to 66 are read by no accessor in this file.
		return Cache[67] ?? agb(67, 0, 0);
	}

	public static string CachedString69()
	{
		// Three accessors read slot 69: CachedString69, ai and NoAnswerText. AddUser's
		// ComputeSha256Hex passes this value to Replace as the replacement text.
		return Cache[69] ?? agb(69, 0, 0);
	}

	public static string ai()
	{
		// Moving ai to another slot would separate it from CachedString69 and NoAnswerText, and it
		// would no longer share their value.
		return Cache[69] ?? agb(69, 0, 0);
	}

	public static string CachedString73()
	{
		return Cache[73] ?? agb(73, 0, 0);
	}

	public static string ak()
	{
		// ak and CachedString73 both read slot 73, so whichever runs first fills the slot for
		// both.
		return Cache[73] ?? agb(73, 0, 0);
	}

	public static string CachedString76()
	{
		// AddUser reads this slot twice: once inside the VALUES list of its INSERT and once as the
		// name given to AddWithValue. Both reads hit the same cached slot, so the two texts match,
		// and MySqlCommand needs them to match for the value to bind.
		return Cache[76] ?? agb(76, 0, 0);
	}

	public static string aM()
	{
		// aM reads slot 76 as well, so it returns the same text AddUser uses as its user-name
		// parameter name.
		return Cache[76] ?? agb(76, 0, 0);
	}

	public static string CachedString80()
	{
		return Cache[80] ?? agb(80, 0, 0);
	}

	public static string CachedString95()
	{
		return Cache[95] ?? agb(95, 0, 0);
	}

	public static string CachedString96()
	{
		return Cache[96] ?? agb(96, 0, 0);
	}

	public static string CachedString97()
	{
		return Cache[97] ?? agb(97, 0, 0);
	}

	public static string CachedString99()
	{
		return Cache[99] ?? agb(99, 0, 0);
	}

	public static string CachedString101()
	{
		return Cache[101] ?? agb(101, 0, 0);
	}

	public static string Bc()
	{
		// Bc is the only accessor here that reads slot 109.
		return Cache[109] ?? agb(109, 0, 0);
	}

	public static string CachedString112()
	{
		return Cache[112] ?? agb(112, 0, 0);
	}

	public static string Be()
	{
		// Be shares slot 113 with CachedString113, which ComputeSha256Hex passes to Replace as the
		// text to remove, so both see one value.
		return Cache[113] ?? agb(113, 0, 0);
	}

	public static string CachedString113()
	{
		return Cache[113] ?? agb(113, 0, 0);
	}

	public static string BF()
	{
		// BF and CachedString114 both read slot 114.
		return Cache[114] ?? agb(114, 0, 0);
	}

	public static string CachedString114()
	{
		return Cache[114] ?? agb(114, 0, 0);
	}

	public static string CachedString115()
	{
		return Cache[115] ?? agb(115, 0, 0);
	}

	public static string Ch()
	{
		// Ch reads slot 223, which no other accessor in this file touches.
		return Cache[223] ?? agb(223, 0, 0);
	}

	public static string CN()
	{
		// CN reads slot 234, the same slot OptionCText reads near the end of the class.
		return Cache[234] ?? agb(234, 0, 0);
	}

	public static string Cz()
	{
		// From Cz at 259 on, every slot up to 374 is read by exactly one letter-named accessor, in
		// consecutive order: Cz 259, cA 260, ca 261, cB 262, and so on.
		return Cache[259] ?? agb(259, 0, 0);
	}

	public static string cA()
	{
		return Cache[260] ?? agb(260, 0, 0);
	}

	public static string ca()
	{
		return Cache[261] ?? agb(261, 0, 0);
	}

	public static string cB()
	{
		return Cache[262] ?? agb(262, 0, 0);
	}

	public static string cb()
	{
		return Cache[263] ?? agb(263, 0, 0);
	}

	public static string cC()
	{
		return Cache[264] ?? agb(264, 0, 0);
	}

	public static string CachedString265()
	{
		// Each CachedStringN inside the 259 to 374 run sits just before the letter accessor that
		// reads the same slot. Here CachedString265 pairs with cc.
		return Cache[265] ?? agb(265, 0, 0);
	}

	public static string cc()
	{
		return Cache[265] ?? agb(265, 0, 0);
	}

	public static string cD()
	{
		return Cache[266] ?? agb(266, 0, 0);
	}

	public static string cd()
	{
		return Cache[267] ?? agb(267, 0, 0);
	}

	public static string cE()
	{
		return Cache[268] ?? agb(268, 0, 0);
	}

	public static string ce()
	{
		return Cache[269] ?? agb(269, 0, 0);
	}

	public static string cF()
	{
		return Cache[270] ?? agb(270, 0, 0);
	}

	public static string cf()
	{
		return Cache[271] ?? agb(271, 0, 0);
	}

	public static string CachedString272()
	{
		// Slots 272 and 273 each have a CachedStringN partner: cG and cg.
		return Cache[272] ?? agb(272, 0, 0);
	}

	public static string cG()
	{
		return Cache[272] ?? agb(272, 0, 0);
	}

	public static string CachedString273()
	{
		return Cache[273] ?? agb(273, 0, 0);
	}

	public static string cg()
	{
		return Cache[273] ?? agb(273, 0, 0);
	}

	public static string cH()
	{
		return Cache[274] ?? agb(274, 0, 0);
	}

	public static string ch()
	{
		return Cache[275] ?? agb(275, 0, 0);
	}

	public static string cI()
	{
		return Cache[276] ?? agb(276, 0, 0);
	}

	public static string ci()
	{
		return Cache[277] ?? agb(277, 0, 0);
	}

	public static string cJ()
	{
		return Cache[278] ?? agb(278, 0, 0);
	}

	public static string CachedString279()
	{
		return Cache[279] ?? agb(279, 0, 0);
	}

	public static string cj()
	{
		return Cache[279] ?? agb(279, 0, 0);
	}

	public static string cK()
	{
		return Cache[280] ?? agb(280, 0, 0);
	}

	public static string ck()
	{
		return Cache[281] ?? agb(281, 0, 0);
	}

	public static string cL()
	{
		return Cache[282] ?? agb(282, 0, 0);
	}

	public static string cl()
	{
		return Cache[283] ?? agb(283, 0, 0);
	}

	public static string cM()
	{
		return Cache[284] ?? agb(284, 0, 0);
	}

	public static string cm()
	{
		return Cache[285] ?? agb(285, 0, 0);
	}

	public static string CachedString286()
	{
		// cN shares slot 286 with the CachedString286 just above it.
		return Cache[286] ?? agb(286, 0, 0);
	}

	public static string cN()
	{
		return Cache[286] ?? agb(286, 0, 0);
	}

	public static string cn()
	{
		return Cache[287] ?? agb(287, 0, 0);
	}

	public static string cO()
	{
		return Cache[288] ?? agb(288, 0, 0);
	}

	public static string co()
	{
		return Cache[289] ?? agb(289, 0, 0);
	}

	public static string cP()
	{
		return Cache[290] ?? agb(290, 0, 0);
	}

	public static string cp()
	{
		return Cache[291] ?? agb(291, 0, 0);
	}

	public static string cQ()
	{
		return Cache[292] ?? agb(292, 0, 0);
	}

	public static string CachedString293()
	{
		return Cache[293] ?? agb(293, 0, 0);
	}

	public static string cq()
	{
		return Cache[293] ?? agb(293, 0, 0);
	}

	public static string cR()
	{
		return Cache[294] ?? agb(294, 0, 0);
	}

	public static string cr()
	{
		return Cache[295] ?? agb(295, 0, 0);
	}

	public static string cS()
	{
		return Cache[296] ?? agb(296, 0, 0);
	}

	public static string cs()
	{
		return Cache[297] ?? agb(297, 0, 0);
	}

	public static string cT()
	{
		return Cache[298] ?? agb(298, 0, 0);
	}

	public static string CachedString299()
	{
		return Cache[299] ?? agb(299, 0, 0);
	}

	public static string ct()
	{
		return Cache[299] ?? agb(299, 0, 0);
	}

	public static string cU()
	{
		return Cache[300] ?? agb(300, 0, 0);
	}

	public static string cu()
	{
		return Cache[301] ?? agb(301, 0, 0);
	}

	public static string cV()
	{
		return Cache[302] ?? agb(302, 0, 0);
	}

	public static string cv()
	{
		return Cache[303] ?? agb(303, 0, 0);
	}

	public static string cW()
	{
		return Cache[304] ?? agb(304, 0, 0);
	}

	public static string cw()
	{
		return Cache[305] ?? agb(305, 0, 0);
	}

	public static string CachedString306()
	{
		return Cache[306] ?? agb(306, 0, 0);
	}

	public static string cX()
	{
		return Cache[306] ?? agb(306, 0, 0);
	}

	public static string cx()
	{
		return Cache[307] ?? agb(307, 0, 0);
	}

	public static string cY()
	{
		return Cache[308] ?? agb(308, 0, 0);
	}

	public static string cy()
	{
		return Cache[309] ?? agb(309, 0, 0);
	}

	public static string cZ()
	{
		return Cache[310] ?? agb(310, 0, 0);
	}

	public static string cz()
	{
		return Cache[311] ?? agb(311, 0, 0);
	}

	public static string DA()
	{
		// DA (312) and Da (313) differ only in case yet read neighbouring slots. Neither is
		// related to D, which reads slot 6.
		return Cache[312] ?? agb(312, 0, 0);
	}

	public static string CachedString313()
	{
		return Cache[313] ?? agb(313, 0, 0);
	}

	public static string Da()
	{
		return Cache[313] ?? agb(313, 0, 0);
	}

	public static string DB()
	{
		return Cache[314] ?? agb(314, 0, 0);
	}

	public static string Db()
	{
		return Cache[315] ?? agb(315, 0, 0);
	}

	public static string DC()
	{
		return Cache[316] ?? agb(316, 0, 0);
	}

	public static string Dc()
	{
		return Cache[317] ?? agb(317, 0, 0);
	}

	public static string DD()
	{
		return Cache[318] ?? agb(318, 0, 0);
	}

	public static string Dd()
	{
		return Cache[319] ?? agb(319, 0, 0);
	}

	public static string CachedString320()
	{
		return Cache[320] ?? agb(320, 0, 0);
	}

	public static string DE()
	{
		return Cache[320] ?? agb(320, 0, 0);
	}

	public static string De()
	{
		return Cache[321] ?? agb(321, 0, 0);
	}

	public static string DF()
	{
		return Cache[322] ?? agb(322, 0, 0);
	}

	public static string Df()
	{
		return Cache[323] ?? agb(323, 0, 0);
	}

	public static string DG()
	{
		return Cache[324] ?? agb(324, 0, 0);
	}

	public static string Dg()
	{
		return Cache[325] ?? agb(325, 0, 0);
	}

	public static string DH()
	{
		return Cache[326] ?? agb(326, 0, 0);
	}

	public static string Dh()
	{
		return Cache[327] ?? agb(327, 0, 0);
	}

	public static string CachedString328()
	{
		return Cache[328] ?? agb(328, 0, 0);
	}

	public static string DI()
	{
		// DI and CachedString328 read the same slot, so a change to either slot number splits
		// their shared value.
		return Cache[328] ?? agb(328, 0, 0);
	}

	public static string Di()
	{
		return Cache[329] ?? agb(329, 0, 0);
	}

	public static string DJ()
	{
		return Cache[330] ?? agb(330, 0, 0);
	}

	public static string Dj()
	{
		return Cache[331] ?? agb(331, 0, 0);
	}

	public static string DK()
	{
		return Cache[332] ?? agb(332, 0, 0);
	}

	public static string Dk()
	{
		return Cache[333] ?? agb(333, 0, 0);
	}

	public static string DL()
	{
		return Cache[334] ?? agb(334, 0, 0);
	}

	public static string Dl()
	{
		return Cache[335] ?? agb(335, 0, 0);
	}

	public static string CachedString336()
	{
		return Cache[336] ?? agb(336, 0, 0);
	}

	public static string DM()
	{
		return Cache[336] ?? agb(336, 0, 0);
	}

	public static string Dm()
	{
		return Cache[337] ?? agb(337, 0, 0);
	}

	public static string DN()
	{
		return Cache[338] ?? agb(338, 0, 0);
	}

	public static string Dn()
	{
		return Cache[339] ?? agb(339, 0, 0);
	}

	public static string DO()
	{
		return Cache[340] ?? agb(340, 0, 0);
	}

	public static string Do()
	{
		// Do compiles as a method name because C# keywords are case-sensitive and only lowercase
		// do is reserved.
		return Cache[341] ?? agb(341, 0, 0);
	}

	public static string DP()
	{
		return Cache[342] ?? agb(342, 0, 0);
	}

	public static string CachedString343()
	{
		return Cache[343] ?? agb(343, 0, 0);
	}

	public static string Dp()
	{
		return Cache[343] ?? agb(343, 0, 0);
	}

	public static string DQ()
	{
		return Cache[344] ?? agb(344, 0, 0);
	}

	public static string Dq()
	{
		return Cache[345] ?? agb(345, 0, 0);
	}

	public static string DR()
	{
		return Cache[346] ?? agb(346, 0, 0);
	}

	public static string Dr()
	{
		return Cache[347] ?? agb(347, 0, 0);
	}

	public static string DS()
	{
		return Cache[348] ?? agb(348, 0, 0);
	}

	public static string Ds()
	{
		return Cache[349] ?? agb(349, 0, 0);
	}

	public static string DT()
	{
		return Cache[350] ?? agb(350, 0, 0);
	}

	public static string CachedString351()
	{
		return Cache[351] ?? agb(351, 0, 0);
	}

	public static string Dt()
	{
		return Cache[351] ?? agb(351, 0, 0);
	}

	public static string DU()
	{
		return Cache[352] ?? agb(352, 0, 0);
	}

	public static string Du()
	{
		return Cache[353] ?? agb(353, 0, 0);
	}

	public static string DV()
	{
		return Cache[354] ?? agb(354, 0, 0);
	}

	public static string Dv()
	{
		return Cache[355] ?? agb(355, 0, 0);
	}

	public static string DW()
	{
		return Cache[356] ?? agb(356, 0, 0);
	}

	public static string Dw()
	{
		return Cache[357] ?? agb(357, 0, 0);
	}

	public static string DX()
	{
		return Cache[358] ?? agb(358, 0, 0);
	}

	public static string CachedString359()
	{
		return Cache[359] ?? agb(359, 0, 0);
	}

	public static string Dx()
	{
		// Dx shares slot 359 with CachedString359.
		return Cache[359] ?? agb(359, 0, 0);
	}

	public static string DY()
	{
		return Cache[360] ?? agb(360, 0, 0);
	}

	public static string Dy()
	{
		return Cache[361] ?? agb(361, 0, 0);
	}

	public static string DZ()
	{
		return Cache[362] ?? agb(362, 0, 0);
	}

	public static string Dz()
	{
		return Cache[363] ?? agb(363, 0, 0);
	}

	public static string dA()
	{
		return Cache[364] ?? agb(364, 0, 0);
	}

	public static string da()
	{
		return Cache[365] ?? agb(365, 0, 0);
	}

	public static string dB()
	{
		return Cache[366] ?? agb(366, 0, 0);
	}

	public static string CachedString367()
	{
		return Cache[367] ?? agb(367, 0, 0);
	}

	public static string db()
	{
		// db shares slot 367 with CachedString367, the last of 16 such pairs in the 259 to 374
		// run.
		return Cache[367] ?? agb(367, 0, 0);
	}

	public static string dC()
	{
		return Cache[368] ?? agb(368, 0, 0);
	}

	public static string dc()
	{
		return Cache[369] ?? agb(369, 0, 0);
	}

	public static string dD()
	{
		return Cache[370] ?? agb(370, 0, 0);
	}

	public static string dd()
	{
		return Cache[371] ?? agb(371, 0, 0);
	}

	public static string dE()
	{
		return Cache[372] ?? agb(372, 0, 0);
	}

	public static string de()
	{
		return Cache[373] ?? agb(373, 0, 0);
	}

	public static string dF()
	{
		// dF at 374 closes the run that began at Cz 259: 116 slots, 259 to 374 inclusive.
		return Cache[374] ?? agb(374, 0, 0);
	}

	public static string lm()
	{
		// The slot numbers jump here from 374 to 1221. No accessor in this file reads slots 375 to
		// 1220.
		return Cache[1221] ?? agb(1221, 0, 0);
	}

	public static string lN()
	{
		return Cache[1222] ?? agb(1222, 0, 0);
	}

	public static string ln()
	{
		return Cache[1223] ?? agb(1223, 0, 0);
	}

	public static string lO()
	{
		return Cache[1224] ?? agb(1224, 0, 0);
	}

	public static string lo()
	{
		return Cache[1225] ?? agb(1225, 0, 0);
	}

	public static string lP()
	{
		return Cache[1226] ?? agb(1226, 0, 0);
	}

	public static string lp()
	{
		// lp at 1227 ends a seven-slot run, 1221 to 1227.
		return Cache[1227] ?? agb(1227, 0, 0);
	}

	public static string Ms()
	{
		// Another jump, from 1227 to 1285. This run continues without a gap to mD at 1306, which
		// is 22 slots.
		return Cache[1285] ?? agb(1285, 0, 0);
	}

	public static string MT()
	{
		return Cache[1286] ?? agb(1286, 0, 0);
	}

	public static string Mt()
	{
		return Cache[1287] ?? agb(1287, 0, 0);
	}

	public static string MU()
	{
		return Cache[1288] ?? agb(1288, 0, 0);
	}

	public static string Mu()
	{
		return Cache[1289] ?? agb(1289, 0, 0);
	}

	public static string MV()
	{
		return Cache[1290] ?? agb(1290, 0, 0);
	}

	public static string Mv()
	{
		return Cache[1291] ?? agb(1291, 0, 0);
	}

	public static string MW()
	{
		return Cache[1292] ?? agb(1292, 0, 0);
	}

	public static string Mw()
	{
		return Cache[1293] ?? agb(1293, 0, 0);
	}

	public static string MX()
	{
		return Cache[1294] ?? agb(1294, 0, 0);
	}

	public static string Mx()
	{
		return Cache[1295] ?? agb(1295, 0, 0);
	}

	public static string MY()
	{
		return Cache[1296] ?? agb(1296, 0, 0);
	}

	public static string My()
	{
		return Cache[1297] ?? agb(1297, 0, 0);
	}

	public static string MZ()
	{
		return Cache[1298] ?? agb(1298, 0, 0);
	}

	public static string Mz()
	{
		return Cache[1299] ?? agb(1299, 0, 0);
	}

	public static string mA()
	{
		return Cache[1300] ?? agb(1300, 0, 0);
	}

	public static string ma()
	{
		return Cache[1301] ?? agb(1301, 0, 0);
	}

	public static string mB()
	{
		return Cache[1302] ?? agb(1302, 0, 0);
	}

	public static string mb()
	{
		return Cache[1303] ?? agb(1303, 0, 0);
	}

	public static string mC()
	{
		return Cache[1304] ?? agb(1304, 0, 0);
	}

	public static string mc()
	{
		return Cache[1305] ?? agb(1305, 0, 0);
	}

	public static string mD()
	{
		return Cache[1306] ?? agb(1306, 0, 0);
	}

	public static string mN()
	{
		// The numbers skip 1307 to 1325. From mN at 1326 on, slots run without a gap to the end of
		// the array.
		return Cache[1326] ?? agb(1326, 0, 0);
	}

	public static string mn()
	{
		return Cache[1327] ?? agb(1327, 0, 0);
	}

	public static string mO()
	{
		return Cache[1328] ?? agb(1328, 0, 0);
	}

	public static string mo()
	{
		return Cache[1329] ?? agb(1329, 0, 0);
	}

	public static string mP()
	{
		return Cache[1330] ?? agb(1330, 0, 0);
	}

	public static string mp()
	{
		return Cache[1331] ?? agb(1331, 0, 0);
	}

	public static string mQ()
	{
		return Cache[1332] ?? agb(1332, 0, 0);
	}

	public static string mq()
	{
		return Cache[1333] ?? agb(1333, 0, 0);
	}

	public static string mR()
	{
		return Cache[1334] ?? agb(1334, 0, 0);
	}

	public static string mr()
	{
		return Cache[1335] ?? agb(1335, 0, 0);
	}

	public static string mS()
	{
		return Cache[1336] ?? agb(1336, 0, 0);
	}

	public static string ms()
	{
		return Cache[1337] ?? agb(1337, 0, 0);
	}

	public static string mT()
	{
		return Cache[1338] ?? agb(1338, 0, 0);
	}

	public static string mt()
	{
		return Cache[1339] ?? agb(1339, 0, 0);
	}

	public static string mU()
	{
		return Cache[1340] ?? agb(1340, 0, 0);
	}

	public static string mu()
	{
		return Cache[1341] ?? agb(1341, 0, 0);
	}

	public static string mV()
	{
		// mV at 1342 is followed directly by AlreadyPaidMessage at 1343. The letter names and the
		// descriptive names together fill 1326 to 1380.
		return Cache[1342] ?? agb(1342, 0, 0);
	}

	public static string AlreadyPaidMessage()
	{
		// From here to 1380 the descriptive accessors take consecutive slots in alphabetical order
		// of their names, so each slot number follows from the name's place in that order.
		return Cache[1343] ?? agb(1343, 0, 0);
	}

	public static string AmountField()
	{
		return Cache[1344] ?? agb(1344, 0, 0);
	}

	public static string AmountFormat()
	{
		return Cache[1345] ?? agb(1345, 0, 0);
	}

	public static string ButtonFontName()
	{
		return Cache[1346] ?? agb(1346, 0, 0);
	}

	public static string DataField()
	{
		return Cache[1347] ?? agb(1347, 0, 0);
	}

	public static string DateTimeFormat()
	{
		return Cache[1348] ?? agb(1348, 0, 0);
	}

	public static string DefaultFontName()
	{
		return Cache[1349] ?? agb(1349, 0, 0);
	}

	public static string DefaultText()
	{
		return Cache[1350] ?? agb(1350, 0, 0);
	}

	public static string EmailCaption()
	{
		return Cache[1351] ?? agb(1351, 0, 0);
	}

	public static string EmailErrorPrefix()
	{
		return Cache[1352] ?? agb(1352, 0, 0);
	}

	public static string EmptyGradeText()
	{
		return Cache[1353] ?? agb(1353, 0, 0);
	}

	public static string ErrorCaption()
	{
		return Cache[1354] ?? agb(1354, 0, 0);
	}

	public static string ErrorTitle()
	{
		return Cache[1355] ?? agb(1355, 0, 0);
	}

	public static string ExistingExamSuffix()
	{
		return Cache[1356] ?? agb(1356, 0, 0);
	}

	public static string GradeParameter()
	{
		return Cache[1357] ?? agb(1357, 0, 0);
	}

	public static string InvalidAmountMessage()
	{
		return Cache[1358] ?? agb(1358, 0, 0);
	}

	public static string LinkField()
	{
		return Cache[1359] ?? agb(1359, 0, 0);
	}

	public static string MissingCodeMessage()
	{
		return Cache[1360] ?? agb(1360, 0, 0);
	}

	public static string MissingCodeTitle()
	{
		return Cache[1361] ?? agb(1361, 0, 0);
	}

	public static string MissingCodeValue()
	{
		return Cache[1362] ?? agb(1362, 0, 0);
	}

	public static string NoAnswerText()
	{
		// Because it reads slot 69, this returns the same text that ComputeSha256Hex inserts in
		// place of the slot-113 text.
		return Cache[69] ?? agb(69, 0, 0);
	}

	public static string OptionCText()
	{
		// OptionCText reuses 234 instead of taking a new slot, so PaidField still follows
		// MissingCodeValue directly, at 1363.
		return Cache[234] ?? agb(234, 0, 0);
	}

	public static string PaidField()
	{
		return Cache[1363] ?? agb(1363, 0, 0);
	}

	public static string PaymentErrorMessage()
	{
		return Cache[1364] ?? agb(1364, 0, 0);
	}

	public static string PaymentErrorTitle()
	{
		return Cache[1365] ?? agb(1365, 0, 0);
	}

	public static string PaymentIdField()
	{
		return Cache[1366] ?? agb(1366, 0, 0);
	}

	public static string PaymentNotConfirmedMessage()
	{
		return Cache[1367] ?? agb(1367, 0, 0);
	}

	public static string PaymentOpenedMessage()
	{
		return Cache[1368] ?? agb(1368, 0, 0);
	}

	public static string PaymentOpenedTitle()
	{
		return Cache[1369] ?? agb(1369, 0, 0);
	}

	public static string PaymentReceivedMessage()
	{
		return Cache[1370] ?? agb(1370, 0, 0);
	}

	public static string PaymentReceivedTitle()
	{
		return Cache[1371] ?? agb(1371, 0, 0);
	}

	public static string PaymentStartFailedMessage()
	{
		return Cache[1372] ?? agb(1372, 0, 0);
	}

	public static string PaymentStartUrl()
	{
		return Cache[1373] ?? agb(1373, 0, 0);
	}

	public static string PaymentStatusUrl()
	{
		return Cache[1374] ?? agb(1374, 0, 0);
	}

	public static string PaymentTitle()
	{
		return Cache[1375] ?? agb(1375, 0, 0);
	}

	public static string PlaceholderText()
	{
		return Cache[1376] ?? agb(1376, 0, 0);
	}

	public static string ServerConnectionString()
	{
		// Slot 1377 is not slot 12, which AddUser reads through G() for its MySqlConnection. No
		// code here ties the two values together.
		return Cache[1377] ?? agb(1377, 0, 0);
	}

	public static string SmtpHost()
	{
		return Cache[1378] ?? agb(1378, 0, 0);
	}

	public static string StudentIdField()
	{
		return Cache[1379] ?? agb(1379, 0, 0);
	}

	public static string UserParameter()
	{
		// Slot 1380 is the last index of the 1381-entry array, so any further slot would fall
		// outside it.
		return Cache[1380] ?? agb(1380, 0, 0);
	}
}
