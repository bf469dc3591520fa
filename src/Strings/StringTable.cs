/*
 * Serves a fixed set of 266 strings from one byte array that the static constructor unscrambles
 * once, in place, by XOR with each byte's index and the constant 170. Each numbered getter passes
 * its own slot index, byte offset and byte length to DecodeAndCache. DecodeAndCache turns that
 * slice into a UTF-8 string and stores it in CachedStrings, so later calls return the stored
 * reference without decoding again. The slices are laid end to end: each getter's offset equals
 * the previous getter's offset plus its length, from byte 0 for GetString0 to byte 1923 where
 * GetString265 ends. Callers need no setup call, because the runtime runs the static constructor
 * before any getter can read the shared arrays.
 */
using System.Runtime.InteropServices;
using System.Text;

namespace Strings
{
	/// <summary>
	/// Auto layout and the Auto charset govern the layout and marshaling of instance fields. The
	/// class declares only static fields, so these settings change nothing about how the two arrays
	/// below are stored or read.
	/// </summary>
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
	internal class StringTable
	{
		/// <summary>
		/// Holds every string's bytes back to back. The static constructor rewrites it in place, so
		/// once the type is initialized it holds the bytes that DecodeAndCache reads as UTF-8.
		/// GetString265 reads bytes 1900 through 1922, so the array must hold at least 1923 bytes.
		/// If it holds fewer, the decoding call throws ArgumentOutOfRangeException for the getters
		/// whose slices run past its end.
		/// </summary>
		internal static byte[] EncodedBytes;

		/// <summary>
		/// One slot per getter, indexed by the number in the getter's name, 0 through 265, and a
		/// null slot means that string has not been decoded yet. The static constructor allocates
		/// exactly 266 slots, so a getter using index 266 or higher would throw
		/// IndexOutOfRangeException at the lookup unless that allocation grows with it.
		/// </summary>
		internal static string[] CachedStrings;

		/// <summary>
		/// Decodes length bytes starting at offset as UTF-8, stores the result in slot index and
		/// returns it. Offset and length count bytes, not characters, so a slice holding multi-byte
		/// sequences yields fewer chars than its length. Encoding.UTF8 replaces malformed sequences
		/// with U+FFFD rather than throwing. The slot is written without a check or a lock, so two
		/// threads that miss the cache at once each decode, each store an equal string, and the
		/// later store replaces the earlier one.
		/// </summary>
		private static string DecodeAndCache(int index, int offset, int length)
		{
			// The offset and length arguments are checked by GetString against the array's bounds,
			// and a slice ending past the last byte throws here, before anything is cached.
			string value = Encoding.UTF8.GetString(Strings.StringTable.EncodedBytes, offset, length);
			// This store is what lets the getter's null-coalescing test succeed on every later
			// call, so the second request for the same index costs only an array read.
			Strings.StringTable.CachedStrings[index] = value;
			// Returns the same reference that was just cached, so the first caller and later
			// callers receive one shared string instance unless a concurrent miss replaced it.
			return value;
		}

		/// <summary>
		/// Slot 0 starts at byte 0 and spans 35 bytes, covering bytes 0 through 34. The ?? operator
		/// returns the cached reference when slot 0 is non-null, and otherwise decodes the slice
		/// and fills the slot.
		/// </summary>
		public static string GetString0()
		{
			return Strings.StringTable.CachedStrings[0] ?? Strings.StringTable.DecodeAndCache(0, 0, 35);
		}

		/// <summary>
		/// Starts at 35, the end of slot 0 (0 + 35), and takes 33 bytes, so it stops just before
		/// byte 68, where GetString2 begins.
		/// </summary>
		public static string GetString1()
		{
			return Strings.StringTable.CachedStrings[1] ?? Strings.StringTable.DecodeAndCache(1, 35, 33);
		}

		/// <summary>
		/// Offset 68 = 35 + 33; the 26 bytes read here end at 94, which is where the next getter
		/// starts.
		/// </summary>
		public static string GetString2()
		{
			return Strings.StringTable.CachedStrings[2] ?? Strings.StringTable.DecodeAndCache(2, 68, 26);
		}

		/// <summary>
		/// Offset 94 = 68 + 26, and 17 bytes make the next boundary 111.
		/// </summary>
		public static string GetString3()
		{
			return Strings.StringTable.CachedStrings[3] ?? Strings.StringTable.DecodeAndCache(3, 94, 17);
		}

		/// <summary>
		/// Offset 111 = 94 + 17, with 12 bytes, so the following slice begins at 123.
		/// </summary>
		public static string GetString4()
		{
			return Strings.StringTable.CachedStrings[4] ?? Strings.StringTable.DecodeAndCache(4, 111, 12);
		}

		/// <summary>
		/// Offset 123 = 111 + 12; 31 bytes carry the boundary to 154.
		/// </summary>
		public static string GetString5()
		{
			return Strings.StringTable.CachedStrings[5] ?? Strings.StringTable.DecodeAndCache(5, 123, 31);
		}

		/// <summary>
		/// Offset 154 = 123 + 31; 21 bytes end at 175.
		/// </summary>
		public static string GetString6()
		{
			return Strings.StringTable.CachedStrings[6] ?? Strings.StringTable.DecodeAndCache(6, 154, 21);
		}

		/// <summary>
		/// Offset 175 = 154 + 21; 29 bytes end at 204.
		/// </summary>
		public static string GetString7()
		{
			return Strings.StringTable.CachedStrings[7] ?? Strings.StringTable.DecodeAndCache(7, 175, 29);
		}

		/// <summary>
		/// Offset 204 = 175 + 29; 16 bytes end at 220.
		/// </summary>
		public static string GetString8()
		{
			return Strings.StringTable.CachedStrings[8] ?? Strings.StringTable.DecodeAndCache(8, 204, 16);
		}

		/// <summary>
		/// Offset 220 = 204 + 16; this slice is the longest of the first ten at 49 bytes and ends
		/// at 269.
		/// </summary>
		public static string GetString9()
		{
			return Strings.StringTable.CachedStrings[9] ?? Strings.StringTable.DecodeAndCache(9, 220, 49);
		}

		/// <summary>
		/// Offset 269 = 220 + 49. From here through GetString69 the lengths are only 3 or 4 bytes,
		/// so each offset grows by 3 or 4: 269 + 3 gives 272 for GetString11.
		/// </summary>
		public static string GetString10()
		{
			return Strings.StringTable.CachedStrings[10] ?? Strings.StringTable.DecodeAndCache(10, 269, 3);
		}

		/// <summary>
		/// Offset 272 = 269 + 3, and 4 bytes move the boundary to 276.
		/// </summary>
		public static string GetString11()
		{
			return Strings.StringTable.CachedStrings[11] ?? Strings.StringTable.DecodeAndCache(11, 272, 4);
		}

		/// <summary>
		/// Offset 276 = 272 + 4; three bytes reach 279.
		/// </summary>
		public static string GetString12()
		{
			return Strings.StringTable.CachedStrings[12] ?? Strings.StringTable.DecodeAndCache(12, 276, 3);
		}

		/// <summary>
		/// Offset 279 = 276 + 3; four bytes reach 283.
		/// </summary>
		public static string GetString13()
		{
			return Strings.StringTable.CachedStrings[13] ?? Strings.StringTable.DecodeAndCache(13, 279, 4);
		}

		public static string GetString14()
		{
			return Strings.StringTable.CachedStrings[14] ?? Strings.StringTable.DecodeAndCache(14, 283, 3);
		}

		public static string GetString15()
		{
			return Strings.StringTable.CachedStrings[15] ?? Strings.StringTable.DecodeAndCache(15, 286, 3);
		}

		/// <summary>
		/// Offset 289 follows GetString15 (286 + 3), and 4 bytes end at 293.
		/// </summary>
		public static string GetString16()
		{
			return Strings.StringTable.CachedStrings[16] ?? Strings.StringTable.DecodeAndCache(16, 289, 4);
		}

		public static string GetString17()
		{
			return Strings.StringTable.CachedStrings[17] ?? Strings.StringTable.DecodeAndCache(17, 293, 3);
		}

		/// <summary>
		/// Offset 296 = 293 + 3 from GetString17; 4 bytes end at 300, the start of GetString19.
		/// </summary>
		public static string GetString18()
		{
			return Strings.StringTable.CachedStrings[18] ?? Strings.StringTable.DecodeAndCache(18, 296, 4);
		}

		public static string GetString19()
		{
			return Strings.StringTable.CachedStrings[19] ?? Strings.StringTable.DecodeAndCache(19, 300, 3);
		}

		public static string GetString20()
		{
			return Strings.StringTable.CachedStrings[20] ?? Strings.StringTable.DecodeAndCache(20, 303, 4);
		}

		public static string GetString21()
		{
			return Strings.StringTable.CachedStrings[21] ?? Strings.StringTable.DecodeAndCache(21, 307, 3);
		}

		public static string GetString22()
		{
			return Strings.StringTable.CachedStrings[22] ?? Strings.StringTable.DecodeAndCache(22, 310, 3);
		}

		/// <summary>
		/// Offset 313 = 310 + 3 from GetString22; 4 bytes end at 317.
		/// </summary>
		public static string GetString23()
		{
			return Strings.StringTable.CachedStrings[23] ?? Strings.StringTable.DecodeAndCache(23, 313, 4);
		}

		public static string GetString24()
		{
			return Strings.StringTable.CachedStrings[24] ?? Strings.StringTable.DecodeAndCache(24, 317, 3);
		}

		public static string GetString25()
		{
			return Strings.StringTable.CachedStrings[25] ?? Strings.StringTable.DecodeAndCache(25, 320, 4);
		}

		public static string GetString26()
		{
			return Strings.StringTable.CachedStrings[26] ?? Strings.StringTable.DecodeAndCache(26, 324, 3);
		}

		public static string GetString27()
		{
			return Strings.StringTable.CachedStrings[27] ?? Strings.StringTable.DecodeAndCache(27, 327, 3);
		}

		public static string GetString28()
		{
			return Strings.StringTable.CachedStrings[28] ?? Strings.StringTable.DecodeAndCache(28, 330, 4);
		}

		public static string GetString29()
		{
			return Strings.StringTable.CachedStrings[29] ?? Strings.StringTable.DecodeAndCache(29, 334, 3);
		}

		/// <summary>
		/// Offset 337 = 334 + 3 from GetString29; 4 bytes end at 341.
		/// </summary>
		public static string GetString30()
		{
			return Strings.StringTable.CachedStrings[30] ?? Strings.StringTable.DecodeAndCache(30, 337, 4);
		}

		public static string GetString31()
		{
			return Strings.StringTable.CachedStrings[31] ?? Strings.StringTable.DecodeAndCache(31, 341, 3);
		}

		public static string GetString32()
		{
			return Strings.StringTable.CachedStrings[32] ?? Strings.StringTable.DecodeAndCache(32, 344, 4);
		}

		public static string GetString33()
		{
			return Strings.StringTable.CachedStrings[33] ?? Strings.StringTable.DecodeAndCache(33, 348, 3);
		}

		public static string GetString34()
		{
			return Strings.StringTable.CachedStrings[34] ?? Strings.StringTable.DecodeAndCache(34, 351, 3);
		}

		public static string GetString35()
		{
			return Strings.StringTable.CachedStrings[35] ?? Strings.StringTable.DecodeAndCache(35, 354, 4);
		}

		public static string GetString36()
		{
			return Strings.StringTable.CachedStrings[36] ?? Strings.StringTable.DecodeAndCache(36, 358, 3);
		}

		public static string GetString37()
		{
			return Strings.StringTable.CachedStrings[37] ?? Strings.StringTable.DecodeAndCache(37, 361, 4);
		}

		public static string GetString38()
		{
			return Strings.StringTable.CachedStrings[38] ?? Strings.StringTable.DecodeAndCache(38, 365, 3);
		}

		public static string GetString39()
		{
			return Strings.StringTable.CachedStrings[39] ?? Strings.StringTable.DecodeAndCache(39, 368, 3);
		}

		/// <summary>
		/// Offset 371 = 368 + 3 from GetString39; 4 bytes end at 375.
		/// </summary>
		public static string GetString40()
		{
			return Strings.StringTable.CachedStrings[40] ?? Strings.StringTable.DecodeAndCache(40, 371, 4);
		}

		public static string GetString41()
		{
			return Strings.StringTable.CachedStrings[41] ?? Strings.StringTable.DecodeAndCache(41, 375, 3);
		}

		public static string GetString42()
		{
			return Strings.StringTable.CachedStrings[42] ?? Strings.StringTable.DecodeAndCache(42, 378, 4);
		}

		public static string GetString43()
		{
			return Strings.StringTable.CachedStrings[43] ?? Strings.StringTable.DecodeAndCache(43, 382, 3);
		}

		public static string GetString44()
		{
			return Strings.StringTable.CachedStrings[44] ?? Strings.StringTable.DecodeAndCache(44, 385, 4);
		}

		public static string GetString45()
		{
			return Strings.StringTable.CachedStrings[45] ?? Strings.StringTable.DecodeAndCache(45, 389, 3);
		}

		public static string GetString46()
		{
			return Strings.StringTable.CachedStrings[46] ?? Strings.StringTable.DecodeAndCache(46, 392, 3);
		}

		public static string GetString47()
		{
			return Strings.StringTable.CachedStrings[47] ?? Strings.StringTable.DecodeAndCache(47, 395, 4);
		}

		public static string GetString48()
		{
			return Strings.StringTable.CachedStrings[48] ?? Strings.StringTable.DecodeAndCache(48, 399, 3);
		}

		public static string GetString49()
		{
			return Strings.StringTable.CachedStrings[49] ?? Strings.StringTable.DecodeAndCache(49, 402, 4);
		}

		/// <summary>
		/// Offset 406 = 402 + 4 from GetString49; 3 bytes end at 409.
		/// </summary>
		public static string GetString50()
		{
			return Strings.StringTable.CachedStrings[50] ?? Strings.StringTable.DecodeAndCache(50, 406, 3);
		}

		public static string GetString51()
		{
			return Strings.StringTable.CachedStrings[51] ?? Strings.StringTable.DecodeAndCache(51, 409, 3);
		}

		public static string GetString52()
		{
			return Strings.StringTable.CachedStrings[52] ?? Strings.StringTable.DecodeAndCache(52, 412, 4);
		}

		public static string GetString53()
		{
			return Strings.StringTable.CachedStrings[53] ?? Strings.StringTable.DecodeAndCache(53, 416, 3);
		}

		public static string GetString54()
		{
			return Strings.StringTable.CachedStrings[54] ?? Strings.StringTable.DecodeAndCache(54, 419, 4);
		}

		public static string GetString55()
		{
			return Strings.StringTable.CachedStrings[55] ?? Strings.StringTable.DecodeAndCache(55, 423, 3);
		}

		public static string GetString56()
		{
			return Strings.StringTable.CachedStrings[56] ?? Strings.StringTable.DecodeAndCache(56, 426, 4);
		}

		public static string GetString57()
		{
			return Strings.StringTable.CachedStrings[57] ?? Strings.StringTable.DecodeAndCache(57, 430, 3);
		}

		public static string GetString58()
		{
			return Strings.StringTable.CachedStrings[58] ?? Strings.StringTable.DecodeAndCache(58, 433, 3);
		}

		public static string GetString59()
		{
			return Strings.StringTable.CachedStrings[59] ?? Strings.StringTable.DecodeAndCache(59, 436, 4);
		}

		/// <summary>
		/// Offset 440 = 436 + 4 from GetString59; 3 bytes end at 443.
		/// </summary>
		public static string GetString60()
		{
			return Strings.StringTable.CachedStrings[60] ?? Strings.StringTable.DecodeAndCache(60, 440, 3);
		}

		public static string GetString61()
		{
			return Strings.StringTable.CachedStrings[61] ?? Strings.StringTable.DecodeAndCache(61, 443, 4);
		}

		public static string GetString62()
		{
			return Strings.StringTable.CachedStrings[62] ?? Strings.StringTable.DecodeAndCache(62, 447, 3);
		}

		public static string GetString63()
		{
			return Strings.StringTable.CachedStrings[63] ?? Strings.StringTable.DecodeAndCache(63, 450, 3);
		}

		public static string GetString64()
		{
			return Strings.StringTable.CachedStrings[64] ?? Strings.StringTable.DecodeAndCache(64, 453, 4);
		}

		public static string GetString65()
		{
			return Strings.StringTable.CachedStrings[65] ?? Strings.StringTable.DecodeAndCache(65, 457, 3);
		}

		public static string GetString66()
		{
			return Strings.StringTable.CachedStrings[66] ?? Strings.StringTable.DecodeAndCache(66, 460, 4);
		}

		public static string GetString67()
		{
			return Strings.StringTable.CachedStrings[67] ?? Strings.StringTable.DecodeAndCache(67, 464, 3);
		}

		public static string GetString68()
		{
			return Strings.StringTable.CachedStrings[68] ?? Strings.StringTable.DecodeAndCache(68, 467, 4);
		}

		/// <summary>
		/// Offset 471 = 467 + 4 from GetString68; 3 bytes end at 474, closing the run of 3- and
		/// 4-byte slices.
		/// </summary>
		public static string GetString69()
		{
			return Strings.StringTable.CachedStrings[69] ?? Strings.StringTable.DecodeAndCache(69, 471, 3);
		}

		/// <summary>
		/// Offset 474 with length 1: a one-byte slice decodes to a single char only when that byte
		/// is below 128, because any higher byte starts a multi-byte UTF-8 sequence and decodes to
		/// U+FFFD on its own.
		/// </summary>
		public static string GetString70()
		{
			return Strings.StringTable.CachedStrings[70] ?? Strings.StringTable.DecodeAndCache(70, 474, 1);
		}

		/// <summary>
		/// Offset 475 = 474 + 1, and 2 bytes end at 477. From GetString70 to GetString81 the
		/// lengths are 1 or 2.
		/// </summary>
		public static string GetString71()
		{
			return Strings.StringTable.CachedStrings[71] ?? Strings.StringTable.DecodeAndCache(71, 475, 2);
		}

		/// <summary>
		/// Offset 477 = 475 + 2; one byte, so the next slice starts at 478.
		/// </summary>
		public static string GetString72()
		{
			return Strings.StringTable.CachedStrings[72] ?? Strings.StringTable.DecodeAndCache(72, 477, 1);
		}

		public static string GetString73()
		{
			return Strings.StringTable.CachedStrings[73] ?? Strings.StringTable.DecodeAndCache(73, 478, 2);
		}

		/// <summary>
		/// Offset 480 = 478 + 2 from GetString73; one byte ends at 481.
		/// </summary>
		public static string GetString74()
		{
			return Strings.StringTable.CachedStrings[74] ?? Strings.StringTable.DecodeAndCache(74, 480, 1);
		}

		/// <summary>
		/// Offset 481 = 480 + 1; another single byte, ending at 482.
		/// </summary>
		public static string GetString75()
		{
			return Strings.StringTable.CachedStrings[75] ?? Strings.StringTable.DecodeAndCache(75, 481, 1);
		}

		public static string GetString76()
		{
			return Strings.StringTable.CachedStrings[76] ?? Strings.StringTable.DecodeAndCache(76, 482, 2);
		}

		public static string GetString77()
		{
			return Strings.StringTable.CachedStrings[77] ?? Strings.StringTable.DecodeAndCache(77, 484, 1);
		}

		public static string GetString78()
		{
			return Strings.StringTable.CachedStrings[78] ?? Strings.StringTable.DecodeAndCache(78, 485, 2);
		}

		public static string GetString79()
		{
			return Strings.StringTable.CachedStrings[79] ?? Strings.StringTable.DecodeAndCache(79, 487, 1);
		}

		public static string GetString80()
		{
			return Strings.StringTable.CachedStrings[80] ?? Strings.StringTable.DecodeAndCache(80, 488, 2);
		}

		/// <summary>
		/// Offset 490 = 488 + 2 from GetString80; the last one-byte slice, ending at 491.
		/// </summary>
		public static string GetString81()
		{
			return Strings.StringTable.CachedStrings[81] ?? Strings.StringTable.DecodeAndCache(81, 490, 1);
		}

		/// <summary>
		/// Offset 491 = 490 + 1; the lengths return to alternating 3 and 4 bytes here, and this
		/// 3-byte slice ends at 494.
		/// </summary>
		public static string GetString82()
		{
			return Strings.StringTable.CachedStrings[82] ?? Strings.StringTable.DecodeAndCache(82, 491, 3);
		}

		/// <summary>
		/// Offset 494 = 491 + 3; 4 bytes end at 498.
		/// </summary>
		public static string GetString83()
		{
			return Strings.StringTable.CachedStrings[83] ?? Strings.StringTable.DecodeAndCache(83, 494, 4);
		}

		public static string GetString84()
		{
			return Strings.StringTable.CachedStrings[84] ?? Strings.StringTable.DecodeAndCache(84, 498, 3);
		}

		public static string GetString85()
		{
			return Strings.StringTable.CachedStrings[85] ?? Strings.StringTable.DecodeAndCache(85, 501, 4);
		}

		public static string GetString86()
		{
			return Strings.StringTable.CachedStrings[86] ?? Strings.StringTable.DecodeAndCache(86, 505, 3);
		}

		public static string GetString87()
		{
			return Strings.StringTable.CachedStrings[87] ?? Strings.StringTable.DecodeAndCache(87, 508, 3);
		}

		public static string GetString88()
		{
			return Strings.StringTable.CachedStrings[88] ?? Strings.StringTable.DecodeAndCache(88, 511, 4);
		}

		public static string GetString89()
		{
			return Strings.StringTable.CachedStrings[89] ?? Strings.StringTable.DecodeAndCache(89, 515, 3);
		}

		/// <summary>
		/// Offset 518 = 515 + 3 from GetString89; 4 bytes end at 522.
		/// </summary>
		public static string GetString90()
		{
			return Strings.StringTable.CachedStrings[90] ?? Strings.StringTable.DecodeAndCache(90, 518, 4);
		}

		public static string GetString91()
		{
			return Strings.StringTable.CachedStrings[91] ?? Strings.StringTable.DecodeAndCache(91, 522, 3);
		}

		public static string GetString92()
		{
			return Strings.StringTable.CachedStrings[92] ?? Strings.StringTable.DecodeAndCache(92, 525, 4);
		}

		public static string GetString93()
		{
			return Strings.StringTable.CachedStrings[93] ?? Strings.StringTable.DecodeAndCache(93, 529, 3);
		}

		public static string GetString94()
		{
			return Strings.StringTable.CachedStrings[94] ?? Strings.StringTable.DecodeAndCache(94, 532, 3);
		}

		public static string GetString95()
		{
			return Strings.StringTable.CachedStrings[95] ?? Strings.StringTable.DecodeAndCache(95, 535, 4);
		}

		public static string GetString96()
		{
			return Strings.StringTable.CachedStrings[96] ?? Strings.StringTable.DecodeAndCache(96, 539, 3);
		}

		public static string GetString97()
		{
			return Strings.StringTable.CachedStrings[97] ?? Strings.StringTable.DecodeAndCache(97, 542, 4);
		}

		public static string GetString98()
		{
			return Strings.StringTable.CachedStrings[98] ?? Strings.StringTable.DecodeAndCache(98, 546, 3);
		}

		public static string GetString99()
		{
			return Strings.StringTable.CachedStrings[99] ?? Strings.StringTable.DecodeAndCache(99, 549, 3);
		}

		/// <summary>
		/// Offset 552 = 549 + 3 from GetString99; 4 bytes end at 556.
		/// </summary>
		public static string GetString100()
		{
			return Strings.StringTable.CachedStrings[100] ?? Strings.StringTable.DecodeAndCache(100, 552, 4);
		}

		public static string GetString101()
		{
			return Strings.StringTable.CachedStrings[101] ?? Strings.StringTable.DecodeAndCache(101, 556, 3);
		}

		public static string GetString102()
		{
			return Strings.StringTable.CachedStrings[102] ?? Strings.StringTable.DecodeAndCache(102, 559, 4);
		}

		public static string GetString103()
		{
			return Strings.StringTable.CachedStrings[103] ?? Strings.StringTable.DecodeAndCache(103, 563, 3);
		}

		public static string GetString104()
		{
			return Strings.StringTable.CachedStrings[104] ?? Strings.StringTable.DecodeAndCache(104, 566, 4);
		}

		public static string GetString105()
		{
			return Strings.StringTable.CachedStrings[105] ?? Strings.StringTable.DecodeAndCache(105, 570, 3);
		}

		public static string GetString106()
		{
			return Strings.StringTable.CachedStrings[106] ?? Strings.StringTable.DecodeAndCache(106, 573, 3);
		}

		public static string GetString107()
		{
			return Strings.StringTable.CachedStrings[107] ?? Strings.StringTable.DecodeAndCache(107, 576, 4);
		}

		public static string GetString108()
		{
			return Strings.StringTable.CachedStrings[108] ?? Strings.StringTable.DecodeAndCache(108, 580, 3);
		}

		public static string GetString109()
		{
			return Strings.StringTable.CachedStrings[109] ?? Strings.StringTable.DecodeAndCache(109, 583, 4);
		}

		/// <summary>
		/// Offset 587 = 583 + 4 from GetString109; 3 bytes end at 590.
		/// </summary>
		public static string GetString110()
		{
			return Strings.StringTable.CachedStrings[110] ?? Strings.StringTable.DecodeAndCache(110, 587, 3);
		}

		public static string GetString111()
		{
			return Strings.StringTable.CachedStrings[111] ?? Strings.StringTable.DecodeAndCache(111, 590, 3);
		}

		public static string GetString112()
		{
			return Strings.StringTable.CachedStrings[112] ?? Strings.StringTable.DecodeAndCache(112, 593, 4);
		}

		public static string GetString113()
		{
			return Strings.StringTable.CachedStrings[113] ?? Strings.StringTable.DecodeAndCache(113, 597, 3);
		}

		public static string GetString114()
		{
			return Strings.StringTable.CachedStrings[114] ?? Strings.StringTable.DecodeAndCache(114, 600, 4);
		}

		public static string GetString115()
		{
			return Strings.StringTable.CachedStrings[115] ?? Strings.StringTable.DecodeAndCache(115, 604, 3);
		}

		public static string GetString116()
		{
			return Strings.StringTable.CachedStrings[116] ?? Strings.StringTable.DecodeAndCache(116, 607, 4);
		}

		public static string GetString117()
		{
			return Strings.StringTable.CachedStrings[117] ?? Strings.StringTable.DecodeAndCache(117, 611, 3);
		}

		public static string GetString118()
		{
			return Strings.StringTable.CachedStrings[118] ?? Strings.StringTable.DecodeAndCache(118, 614, 3);
		}

		public static string GetString119()
		{
			return Strings.StringTable.CachedStrings[119] ?? Strings.StringTable.DecodeAndCache(119, 617, 4);
		}

		/// <summary>
		/// Offset 621 = 617 + 4 from GetString119; 3 bytes end at 624.
		/// </summary>
		public static string GetString120()
		{
			return Strings.StringTable.CachedStrings[120] ?? Strings.StringTable.DecodeAndCache(120, 621, 3);
		}

		public static string GetString121()
		{
			return Strings.StringTable.CachedStrings[121] ?? Strings.StringTable.DecodeAndCache(121, 624, 4);
		}

		public static string GetString122()
		{
			return Strings.StringTable.CachedStrings[122] ?? Strings.StringTable.DecodeAndCache(122, 628, 3);
		}

		public static string GetString123()
		{
			return Strings.StringTable.CachedStrings[123] ?? Strings.StringTable.DecodeAndCache(123, 631, 3);
		}

		public static string GetString124()
		{
			return Strings.StringTable.CachedStrings[124] ?? Strings.StringTable.DecodeAndCache(124, 634, 4);
		}

		public static string GetString125()
		{
			return Strings.StringTable.CachedStrings[125] ?? Strings.StringTable.DecodeAndCache(125, 638, 3);
		}

		public static string GetString126()
		{
			return Strings.StringTable.CachedStrings[126] ?? Strings.StringTable.DecodeAndCache(126, 641, 4);
		}

		public static string GetString127()
		{
			return Strings.StringTable.CachedStrings[127] ?? Strings.StringTable.DecodeAndCache(127, 645, 3);
		}

		public static string GetString128()
		{
			return Strings.StringTable.CachedStrings[128] ?? Strings.StringTable.DecodeAndCache(128, 648, 4);
		}

		public static string GetString129()
		{
			return Strings.StringTable.CachedStrings[129] ?? Strings.StringTable.DecodeAndCache(129, 652, 3);
		}

		/// <summary>
		/// Offset 655 = 652 + 3 from GetString129; 3 bytes end at 658.
		/// </summary>
		public static string GetString130()
		{
			return Strings.StringTable.CachedStrings[130] ?? Strings.StringTable.DecodeAndCache(130, 655, 3);
		}

		public static string GetString131()
		{
			return Strings.StringTable.CachedStrings[131] ?? Strings.StringTable.DecodeAndCache(131, 658, 4);
		}

		public static string GetString132()
		{
			return Strings.StringTable.CachedStrings[132] ?? Strings.StringTable.DecodeAndCache(132, 662, 3);
		}

		public static string GetString133()
		{
			return Strings.StringTable.CachedStrings[133] ?? Strings.StringTable.DecodeAndCache(133, 665, 4);
		}

		public static string GetString134()
		{
			return Strings.StringTable.CachedStrings[134] ?? Strings.StringTable.DecodeAndCache(134, 669, 3);
		}

		public static string GetString135()
		{
			return Strings.StringTable.CachedStrings[135] ?? Strings.StringTable.DecodeAndCache(135, 672, 3);
		}

		public static string GetString136()
		{
			return Strings.StringTable.CachedStrings[136] ?? Strings.StringTable.DecodeAndCache(136, 675, 4);
		}

		public static string GetString137()
		{
			return Strings.StringTable.CachedStrings[137] ?? Strings.StringTable.DecodeAndCache(137, 679, 3);
		}

		public static string GetString138()
		{
			return Strings.StringTable.CachedStrings[138] ?? Strings.StringTable.DecodeAndCache(138, 682, 4);
		}

		public static string GetString139()
		{
			return Strings.StringTable.CachedStrings[139] ?? Strings.StringTable.DecodeAndCache(139, 686, 3);
		}

		/// <summary>
		/// Offset 689 = 686 + 3 from GetString139; 4 bytes end at 693.
		/// </summary>
		public static string GetString140()
		{
			return Strings.StringTable.CachedStrings[140] ?? Strings.StringTable.DecodeAndCache(140, 689, 4);
		}

		public static string GetString141()
		{
			return Strings.StringTable.CachedStrings[141] ?? Strings.StringTable.DecodeAndCache(141, 693, 3);
		}

		public static string GetString142()
		{
			return Strings.StringTable.CachedStrings[142] ?? Strings.StringTable.DecodeAndCache(142, 696, 3);
		}

		public static string GetString143()
		{
			return Strings.StringTable.CachedStrings[143] ?? Strings.StringTable.DecodeAndCache(143, 699, 4);
		}

		public static string GetString144()
		{
			return Strings.StringTable.CachedStrings[144] ?? Strings.StringTable.DecodeAndCache(144, 703, 3);
		}

		public static string GetString145()
		{
			return Strings.StringTable.CachedStrings[145] ?? Strings.StringTable.DecodeAndCache(145, 706, 4);
		}

		public static string GetString146()
		{
			return Strings.StringTable.CachedStrings[146] ?? Strings.StringTable.DecodeAndCache(146, 710, 3);
		}

		public static string GetString147()
		{
			return Strings.StringTable.CachedStrings[147] ?? Strings.StringTable.DecodeAndCache(147, 713, 3);
		}

		public static string GetString148()
		{
			return Strings.StringTable.CachedStrings[148] ?? Strings.StringTable.DecodeAndCache(148, 716, 4);
		}

		public static string GetString149()
		{
			return Strings.StringTable.CachedStrings[149] ?? Strings.StringTable.DecodeAndCache(149, 720, 3);
		}

		/// <summary>
		/// Offset 723 = 720 + 3 from GetString149; 4 bytes end at 727.
		/// </summary>
		public static string GetString150()
		{
			return Strings.StringTable.CachedStrings[150] ?? Strings.StringTable.DecodeAndCache(150, 723, 4);
		}

		public static string GetString151()
		{
			return Strings.StringTable.CachedStrings[151] ?? Strings.StringTable.DecodeAndCache(151, 727, 3);
		}

		public static string GetString152()
		{
			return Strings.StringTable.CachedStrings[152] ?? Strings.StringTable.DecodeAndCache(152, 730, 4);
		}

		public static string GetString153()
		{
			return Strings.StringTable.CachedStrings[153] ?? Strings.StringTable.DecodeAndCache(153, 734, 3);
		}

		public static string GetString154()
		{
			return Strings.StringTable.CachedStrings[154] ?? Strings.StringTable.DecodeAndCache(154, 737, 3);
		}

		public static string GetString155()
		{
			return Strings.StringTable.CachedStrings[155] ?? Strings.StringTable.DecodeAndCache(155, 740, 4);
		}

		public static string GetString156()
		{
			return Strings.StringTable.CachedStrings[156] ?? Strings.StringTable.DecodeAndCache(156, 744, 3);
		}

		public static string GetString157()
		{
			return Strings.StringTable.CachedStrings[157] ?? Strings.StringTable.DecodeAndCache(157, 747, 4);
		}

		public static string GetString158()
		{
			return Strings.StringTable.CachedStrings[158] ?? Strings.StringTable.DecodeAndCache(158, 751, 3);
		}

		public static string GetString159()
		{
			return Strings.StringTable.CachedStrings[159] ?? Strings.StringTable.DecodeAndCache(159, 754, 3);
		}

		/// <summary>
		/// Offset 757 = 754 + 3 from GetString159; 4 bytes end at 761.
		/// </summary>
		public static string GetString160()
		{
			return Strings.StringTable.CachedStrings[160] ?? Strings.StringTable.DecodeAndCache(160, 757, 4);
		}

		public static string GetString161()
		{
			return Strings.StringTable.CachedStrings[161] ?? Strings.StringTable.DecodeAndCache(161, 761, 3);
		}

		public static string GetString162()
		{
			return Strings.StringTable.CachedStrings[162] ?? Strings.StringTable.DecodeAndCache(162, 764, 4);
		}

		public static string GetString163()
		{
			return Strings.StringTable.CachedStrings[163] ?? Strings.StringTable.DecodeAndCache(163, 768, 3);
		}

		public static string GetString164()
		{
			return Strings.StringTable.CachedStrings[164] ?? Strings.StringTable.DecodeAndCache(164, 771, 4);
		}

		public static string GetString165()
		{
			return Strings.StringTable.CachedStrings[165] ?? Strings.StringTable.DecodeAndCache(165, 775, 3);
		}

		public static string GetString166()
		{
			return Strings.StringTable.CachedStrings[166] ?? Strings.StringTable.DecodeAndCache(166, 778, 3);
		}

		public static string GetString167()
		{
			return Strings.StringTable.CachedStrings[167] ?? Strings.StringTable.DecodeAndCache(167, 781, 4);
		}

		public static string GetString168()
		{
			return Strings.StringTable.CachedStrings[168] ?? Strings.StringTable.DecodeAndCache(168, 785, 3);
		}

		public static string GetString169()
		{
			return Strings.StringTable.CachedStrings[169] ?? Strings.StringTable.DecodeAndCache(169, 788, 4);
		}

		/// <summary>
		/// Offset 792 = 788 + 4 from GetString169; 3 bytes end at 795.
		/// </summary>
		public static string GetString170()
		{
			return Strings.StringTable.CachedStrings[170] ?? Strings.StringTable.DecodeAndCache(170, 792, 3);
		}

		public static string GetString171()
		{
			return Strings.StringTable.CachedStrings[171] ?? Strings.StringTable.DecodeAndCache(171, 795, 3);
		}

		public static string GetString172()
		{
			return Strings.StringTable.CachedStrings[172] ?? Strings.StringTable.DecodeAndCache(172, 798, 4);
		}

		public static string GetString173()
		{
			return Strings.StringTable.CachedStrings[173] ?? Strings.StringTable.DecodeAndCache(173, 802, 3);
		}

		public static string GetString174()
		{
			return Strings.StringTable.CachedStrings[174] ?? Strings.StringTable.DecodeAndCache(174, 805, 4);
		}

		public static string GetString175()
		{
			return Strings.StringTable.CachedStrings[175] ?? Strings.StringTable.DecodeAndCache(175, 809, 3);
		}

		public static string GetString176()
		{
			return Strings.StringTable.CachedStrings[176] ?? Strings.StringTable.DecodeAndCache(176, 812, 4);
		}

		public static string GetString177()
		{
			return Strings.StringTable.CachedStrings[177] ?? Strings.StringTable.DecodeAndCache(177, 816, 3);
		}

		public static string GetString178()
		{
			return Strings.StringTable.CachedStrings[178] ?? Strings.StringTable.DecodeAndCache(178, 819, 3);
		}

		public static string GetString179()
		{
			return Strings.StringTable.CachedStrings[179] ?? Strings.StringTable.DecodeAndCache(179, 822, 4);
		}

		/// <summary>
		/// Offset 826 = 822 + 4 from GetString179; 3 bytes end at 829.
		/// </summary>
		public static string GetString180()
		{
			return Strings.StringTable.CachedStrings[180] ?? Strings.StringTable.DecodeAndCache(180, 826, 3);
		}

		public static string GetString181()
		{
			return Strings.StringTable.CachedStrings[181] ?? Strings.StringTable.DecodeAndCache(181, 829, 4);
		}

		public static string GetString182()
		{
			return Strings.StringTable.CachedStrings[182] ?? Strings.StringTable.DecodeAndCache(182, 833, 3);
		}

		public static string GetString183()
		{
			return Strings.StringTable.CachedStrings[183] ?? Strings.StringTable.DecodeAndCache(183, 836, 3);
		}

		public static string GetString184()
		{
			return Strings.StringTable.CachedStrings[184] ?? Strings.StringTable.DecodeAndCache(184, 839, 4);
		}

		/// <summary>
		/// Offset 843 = 839 + 4 from GetString184; 3 bytes end at 846, the last slice of the run of
		/// 3- and 4-byte strings that started at GetString82.
		/// </summary>
		public static string GetString185()
		{
			return Strings.StringTable.CachedStrings[185] ?? Strings.StringTable.DecodeAndCache(185, 843, 3);
		}

		/// <summary>
		/// Offset 846 = 843 + 3. From here the lengths vary widely, and this slice spans 22 bytes,
		/// ending at 868.
		/// </summary>
		public static string GetString186()
		{
			return Strings.StringTable.CachedStrings[186] ?? Strings.StringTable.DecodeAndCache(186, 846, 22);
		}

		/// <summary>
		/// Offset 868 = 846 + 22; 4 bytes end at 872.
		/// </summary>
		public static string GetString187()
		{
			return Strings.StringTable.CachedStrings[187] ?? Strings.StringTable.DecodeAndCache(187, 868, 4);
		}

		/// <summary>
		/// Offset 872 = 868 + 4; 9 bytes end at 881.
		/// </summary>
		public static string GetString188()
		{
			return Strings.StringTable.CachedStrings[188] ?? Strings.StringTable.DecodeAndCache(188, 872, 9);
		}

		/// <summary>
		/// Offset 881 = 872 + 9; 15 bytes end at 896.
		/// </summary>
		public static string GetString189()
		{
			return Strings.StringTable.CachedStrings[189] ?? Strings.StringTable.DecodeAndCache(189, 881, 15);
		}

		/// <summary>
		/// Offset 896 = 881 + 15; 5 bytes end at 901.
		/// </summary>
		public static string GetString190()
		{
			return Strings.StringTable.CachedStrings[190] ?? Strings.StringTable.DecodeAndCache(190, 896, 5);
		}

		public static string GetString191()
		{
			return Strings.StringTable.CachedStrings[191] ?? Strings.StringTable.DecodeAndCache(191, 901, 6);
		}

		/// <summary>
		/// Offset 907 = 901 + 6 from GetString191; 17 bytes end at 924.
		/// </summary>
		public static string GetString192()
		{
			return Strings.StringTable.CachedStrings[192] ?? Strings.StringTable.DecodeAndCache(192, 907, 17);
		}

		/// <summary>
		/// Offset 924 = 907 + 17; 2 bytes end at 926.
		/// </summary>
		public static string GetString193()
		{
			return Strings.StringTable.CachedStrings[193] ?? Strings.StringTable.DecodeAndCache(193, 924, 2);
		}

		public static string GetString194()
		{
			return Strings.StringTable.CachedStrings[194] ?? Strings.StringTable.DecodeAndCache(194, 926, 4);
		}

		/// <summary>
		/// Offset 930 = 926 + 4 from GetString194; 8 bytes end at 938.
		/// </summary>
		public static string GetString195()
		{
			return Strings.StringTable.CachedStrings[195] ?? Strings.StringTable.DecodeAndCache(195, 930, 8);
		}

		/// <summary>
		/// Offset 938 = 930 + 8; 32 bytes end at 970.
		/// </summary>
		public static string GetString196()
		{
			return Strings.StringTable.CachedStrings[196] ?? Strings.StringTable.DecodeAndCache(196, 938, 32);
		}

		public static string GetString197()
		{
			return Strings.StringTable.CachedStrings[197] ?? Strings.StringTable.DecodeAndCache(197, 970, 7);
		}

		public static string GetString198()
		{
			return Strings.StringTable.CachedStrings[198] ?? Strings.StringTable.DecodeAndCache(198, 977, 17);
		}

		public static string GetString199()
		{
			return Strings.StringTable.CachedStrings[199] ?? Strings.StringTable.DecodeAndCache(199, 994, 14);
		}

		/// <summary>
		/// Offset 1008 = 994 + 14 from GetString199; at 64 bytes this is the longest slice in the
		/// table, ending at 1072.
		/// </summary>
		public static string GetString200()
		{
			return Strings.StringTable.CachedStrings[200] ?? Strings.StringTable.DecodeAndCache(200, 1008, 64);
		}

		/// <summary>
		/// Offset 1072 = 1008 + 64; 2 bytes end at 1074.
		/// </summary>
		public static string GetString201()
		{
			return Strings.StringTable.CachedStrings[201] ?? Strings.StringTable.DecodeAndCache(201, 1072, 2);
		}

		public static string GetString202()
		{
			return Strings.StringTable.CachedStrings[202] ?? Strings.StringTable.DecodeAndCache(202, 1074, 3);
		}

		/// <summary>
		/// Offset 1077 = 1074 + 3 from GetString202; 28 bytes end at 1105.
		/// </summary>
		public static string GetString203()
		{
			return Strings.StringTable.CachedStrings[203] ?? Strings.StringTable.DecodeAndCache(203, 1077, 28);
		}

		/// <summary>
		/// Offset 1105 = 1077 + 28; 57 bytes, the second-longest slice, end at 1162.
		/// </summary>
		public static string GetString204()
		{
			return Strings.StringTable.CachedStrings[204] ?? Strings.StringTable.DecodeAndCache(204, 1105, 57);
		}

		public static string GetString205()
		{
			return Strings.StringTable.CachedStrings[205] ?? Strings.StringTable.DecodeAndCache(205, 1162, 8);
		}

		public static string GetString206()
		{
			return Strings.StringTable.CachedStrings[206] ?? Strings.StringTable.DecodeAndCache(206, 1170, 6);
		}

		public static string GetString207()
		{
			return Strings.StringTable.CachedStrings[207] ?? Strings.StringTable.DecodeAndCache(207, 1176, 15);
		}

		public static string GetString208()
		{
			return Strings.StringTable.CachedStrings[208] ?? Strings.StringTable.DecodeAndCache(208, 1191, 13);
		}

		public static string GetString209()
		{
			return Strings.StringTable.CachedStrings[209] ?? Strings.StringTable.DecodeAndCache(209, 1204, 14);
		}

		/// <summary>
		/// Offset 1218 = 1204 + 14 from GetString209; 12 bytes end at 1230.
		/// </summary>
		public static string GetString210()
		{
			return Strings.StringTable.CachedStrings[210] ?? Strings.StringTable.DecodeAndCache(210, 1218, 12);
		}

		public static string GetString211()
		{
			return Strings.StringTable.CachedStrings[211] ?? Strings.StringTable.DecodeAndCache(211, 1230, 30);
		}

		public static string GetString212()
		{
			return Strings.StringTable.CachedStrings[212] ?? Strings.StringTable.DecodeAndCache(212, 1260, 20);
		}

		public static string GetString213()
		{
			return Strings.StringTable.CachedStrings[213] ?? Strings.StringTable.DecodeAndCache(213, 1280, 17);
		}

		public static string GetString214()
		{
			return Strings.StringTable.CachedStrings[214] ?? Strings.StringTable.DecodeAndCache(214, 1297, 9);
		}

		/// <summary>
		/// Offset 1306 = 1297 + 9 from GetString214; 34 bytes end at 1340.
		/// </summary>
		public static string GetString215()
		{
			return Strings.StringTable.CachedStrings[215] ?? Strings.StringTable.DecodeAndCache(215, 1306, 34);
		}

		/// <summary>
		/// Offset 1340 = 1306 + 34; 32 bytes end at 1372.
		/// </summary>
		public static string GetString216()
		{
			return Strings.StringTable.CachedStrings[216] ?? Strings.StringTable.DecodeAndCache(216, 1340, 32);
		}

		public static string GetString217()
		{
			return Strings.StringTable.CachedStrings[217] ?? Strings.StringTable.DecodeAndCache(217, 1372, 15);
		}

		public static string GetString218()
		{
			return Strings.StringTable.CachedStrings[218] ?? Strings.StringTable.DecodeAndCache(218, 1387, 8);
		}

		/// <summary>
		/// Offset 1395 = 1387 + 8 from GetString218; 2 bytes end at 1397.
		/// </summary>
		public static string GetString219()
		{
			return Strings.StringTable.CachedStrings[219] ?? Strings.StringTable.DecodeAndCache(219, 1395, 2);
		}

		/// <summary>
		/// Offset 1397 = 1395 + 2; 6 bytes end at 1403.
		/// </summary>
		public static string GetString220()
		{
			return Strings.StringTable.CachedStrings[220] ?? Strings.StringTable.DecodeAndCache(220, 1397, 6);
		}

		public static string GetString221()
		{
			return Strings.StringTable.CachedStrings[221] ?? Strings.StringTable.DecodeAndCache(221, 1403, 7);
		}

		public static string GetString222()
		{
			return Strings.StringTable.CachedStrings[222] ?? Strings.StringTable.DecodeAndCache(222, 1410, 9);
		}

		public static string GetString223()
		{
			return Strings.StringTable.CachedStrings[223] ?? Strings.StringTable.DecodeAndCache(223, 1419, 15);
		}

		public static string GetString224()
		{
			return Strings.StringTable.CachedStrings[224] ?? Strings.StringTable.DecodeAndCache(224, 1434, 8);
		}

		public static string GetString225()
		{
			return Strings.StringTable.CachedStrings[225] ?? Strings.StringTable.DecodeAndCache(225, 1442, 6);
		}

		public static string GetString226()
		{
			return Strings.StringTable.CachedStrings[226] ?? Strings.StringTable.DecodeAndCache(226, 1448, 9);
		}

		public static string GetString227()
		{
			return Strings.StringTable.CachedStrings[227] ?? Strings.StringTable.DecodeAndCache(227, 1457, 7);
		}

		public static string GetString228()
		{
			return Strings.StringTable.CachedStrings[228] ?? Strings.StringTable.DecodeAndCache(228, 1464, 9);
		}

		public static string GetString229()
		{
			return Strings.StringTable.CachedStrings[229] ?? Strings.StringTable.DecodeAndCache(229, 1473, 11);
		}

		/// <summary>
		/// Offset 1484 = 1473 + 11 from GetString229; 13 bytes end at 1497.
		/// </summary>
		public static string GetString230()
		{
			return Strings.StringTable.CachedStrings[230] ?? Strings.StringTable.DecodeAndCache(230, 1484, 13);
		}

		public static string GetString231()
		{
			return Strings.StringTable.CachedStrings[231] ?? Strings.StringTable.DecodeAndCache(231, 1497, 18);
		}

		public static string GetString232()
		{
			return Strings.StringTable.CachedStrings[232] ?? Strings.StringTable.DecodeAndCache(232, 1515, 9);
		}

		public static string GetString233()
		{
			return Strings.StringTable.CachedStrings[233] ?? Strings.StringTable.DecodeAndCache(233, 1524, 18);
		}

		public static string GetString234()
		{
			return Strings.StringTable.CachedStrings[234] ?? Strings.StringTable.DecodeAndCache(234, 1542, 9);
		}

		public static string GetString235()
		{
			return Strings.StringTable.CachedStrings[235] ?? Strings.StringTable.DecodeAndCache(235, 1551, 8);
		}

		public static string GetString236()
		{
			return Strings.StringTable.CachedStrings[236] ?? Strings.StringTable.DecodeAndCache(236, 1559, 18);
		}

		public static string GetString237()
		{
			return Strings.StringTable.CachedStrings[237] ?? Strings.StringTable.DecodeAndCache(237, 1577, 11);
		}

		public static string GetString238()
		{
			return Strings.StringTable.CachedStrings[238] ?? Strings.StringTable.DecodeAndCache(238, 1588, 19);
		}

		public static string GetString239()
		{
			return Strings.StringTable.CachedStrings[239] ?? Strings.StringTable.DecodeAndCache(239, 1607, 10);
		}

		/// <summary>
		/// Offset 1617 = 1607 + 10 from GetString239; 9 bytes end at 1626.
		/// </summary>
		public static string GetString240()
		{
			return Strings.StringTable.CachedStrings[240] ?? Strings.StringTable.DecodeAndCache(240, 1617, 9);
		}

		public static string GetString241()
		{
			return Strings.StringTable.CachedStrings[241] ?? Strings.StringTable.DecodeAndCache(241, 1626, 8);
		}

		public static string GetString242()
		{
			return Strings.StringTable.CachedStrings[242] ?? Strings.StringTable.DecodeAndCache(242, 1634, 14);
		}

		public static string GetString243()
		{
			return Strings.StringTable.CachedStrings[243] ?? Strings.StringTable.DecodeAndCache(243, 1648, 19);
		}

		public static string GetString244()
		{
			return Strings.StringTable.CachedStrings[244] ?? Strings.StringTable.DecodeAndCache(244, 1667, 8);
		}

		public static string GetString245()
		{
			return Strings.StringTable.CachedStrings[245] ?? Strings.StringTable.DecodeAndCache(245, 1675, 19);
		}

		public static string GetString246()
		{
			return Strings.StringTable.CachedStrings[246] ?? Strings.StringTable.DecodeAndCache(246, 1694, 14);
		}

		public static string GetString247()
		{
			return Strings.StringTable.CachedStrings[247] ?? Strings.StringTable.DecodeAndCache(247, 1708, 14);
		}

		public static string GetString248()
		{
			return Strings.StringTable.CachedStrings[248] ?? Strings.StringTable.DecodeAndCache(248, 1722, 13);
		}

		public static string GetString249()
		{
			return Strings.StringTable.CachedStrings[249] ?? Strings.StringTable.DecodeAndCache(249, 1735, 7);
		}

		/// <summary>
		/// Offset 1742 = 1735 + 7 from GetString249; 10 bytes end at 1752.
		/// </summary>
		public static string GetString250()
		{
			return Strings.StringTable.CachedStrings[250] ?? Strings.StringTable.DecodeAndCache(250, 1742, 10);
		}

		public static string GetString251()
		{
			return Strings.StringTable.CachedStrings[251] ?? Strings.StringTable.DecodeAndCache(251, 1752, 12);
		}

		/// <summary>
		/// Offset 1764 = 1752 + 12 from GetString251; 29 bytes end at 1793.
		/// </summary>
		public static string GetString252()
		{
			return Strings.StringTable.CachedStrings[252] ?? Strings.StringTable.DecodeAndCache(252, 1764, 29);
		}

		public static string GetString253()
		{
			return Strings.StringTable.CachedStrings[253] ?? Strings.StringTable.DecodeAndCache(253, 1793, 11);
		}

		/// <summary>
		/// Offset 1804 = 1793 + 11 from GetString253; 2 bytes end at 1806.
		/// </summary>
		public static string GetString254()
		{
			return Strings.StringTable.CachedStrings[254] ?? Strings.StringTable.DecodeAndCache(254, 1804, 2);
		}

		public static string GetString255()
		{
			return Strings.StringTable.CachedStrings[255] ?? Strings.StringTable.DecodeAndCache(255, 1806, 6);
		}

		public static string GetString256()
		{
			return Strings.StringTable.CachedStrings[256] ?? Strings.StringTable.DecodeAndCache(256, 1812, 15);
		}

		public static string GetString257()
		{
			return Strings.StringTable.CachedStrings[257] ?? Strings.StringTable.DecodeAndCache(257, 1827, 13);
		}

		public static string GetString258()
		{
			return Strings.StringTable.CachedStrings[258] ?? Strings.StringTable.DecodeAndCache(258, 1840, 6);
		}

		public static string GetString259()
		{
			return Strings.StringTable.CachedStrings[259] ?? Strings.StringTable.DecodeAndCache(259, 1846, 9);
		}

		/// <summary>
		/// Offset 1855 = 1846 + 9 from GetString259; 24 bytes end at 1879.
		/// </summary>
		public static string GetString260()
		{
			return Strings.StringTable.CachedStrings[260] ?? Strings.StringTable.DecodeAndCache(260, 1855, 24);
		}

		/// <summary>
		/// Offset 1879 = 1855 + 24; 6 bytes end at 1885.
		/// </summary>
		public static string GetString261()
		{
			return Strings.StringTable.CachedStrings[261] ?? Strings.StringTable.DecodeAndCache(261, 1879, 6);
		}

		/// <summary>
		/// Length 0 makes GetString return a zero-length string, which is non-null, so slot 262
		/// counts as filled after the first call. Offset 1885 is accepted even though no byte is
		/// read, and GetString263 begins at the same offset.
		/// </summary>
		public static string GetString262()
		{
			return Strings.StringTable.CachedStrings[262] ?? Strings.StringTable.DecodeAndCache(262, 1885, 0);
		}

		/// <summary>
		/// Offset 1885 = 1885 + 0, shared with the empty slice before it; 10 bytes end at 1895.
		/// </summary>
		public static string GetString263()
		{
			return Strings.StringTable.CachedStrings[263] ?? Strings.StringTable.DecodeAndCache(263, 1885, 10);
		}

		/// <summary>
		/// Offset 1895 = 1885 + 10; 5 bytes end at 1900.
		/// </summary>
		public static string GetString264()
		{
			return Strings.StringTable.CachedStrings[264] ?? Strings.StringTable.DecodeAndCache(264, 1895, 5);
		}

		/// <summary>
		/// Offset 1900 = 1895 + 5, and 23 bytes end at 1923, the highest byte position any getter
		/// reads. Appending a string means starting its slice at 1923 and extending the byte
		/// literal to match.
		/// </summary>
		public static string GetString265()
		{
			return Strings.StringTable.CachedStrings[265] ?? Strings.StringTable.DecodeAndCache(265, 1900, 23);
		}

		/// <summary>
		/// The runtime runs this once per application domain, before the first access to any static
		/// member. That ordering is why every getter can assume EncodedBytes is already unscrambled
		/// and CachedStrings is already allocated. If this constructor throws, every later use of
		/// the class raises TypeInitializationException.
		/// </summary>
		static StringTable()
		{
			// 266 matches the getters GetString0 through GetString265. Every slot starts null, so
			// each string is decoded on its first request and not before.
			Strings.StringTable.CachedStrings = new string[266];
			// These bytes are stored scrambled, and the loop below applies its XOR to whatever the
			// literal holds. Any edited byte has to be scrambled the same way for its position,
			// and the getters' offsets and lengths must shift with any change in size.
			Strings.StringTable.EncodedBytes = new byte[] { 249, 206, 220, 253, 199, 194, 197, 195, 197, 131, 219, 145, 156, 225, 149, 149, 199, 155, 236, 208, 221, 212, 234, 220, 222, 198, 213, 145, 205, 134, 142, 243, 187, 187, 245, 202, 230, 161, 247, 189, 255, 163, 196, 224, 242, 230, 205, 235, 254, 254, 224, 163, 229, 174, 225, 189, 194, 225, 249, 254, 228, 254, 224, 236, 208, 144, 218, 148, 171, 157, 158, 130, 144, 195, 143, 130, 133, 146, 150, 128, 158, 211, 138, 156, 159, 155, 220, 137, 128, 146, 147, 154, 223, 217, 189, 155, 188, 170, 164, 160, 170, 239, 162, 162, 182, 166, 224, 174, 160, 161, 234, 158, 148, 180, 172, 188, 173, 255, 181, 179, 180, 188, 141, 133, 164, 182, 183, 190, 16, 80, 24, 84, 14, 108, 68, 76, 76, 77, 69, 77, 28, 92, 21, 88, 26, 117, 87, 77, 91, 76, 6, 70, 0, 78, 118, 94, 67, 89, 80, 21, 126, 100, 124, 104, 98, 47, 119, 61, 127, 35, 110, 110, 114, 98, 119, 75, 117, 111, 125, 57, 108, 126, 114, 122, 119, 51, 117, 99, 100, 120, 102, 59, 74, 36, 26, 0, 9, 6, 2, 12, 14, 67, 93, 65, 70, 51, 22, 28, 90, 15, 23, 89, 9, 13, 21, 9, 23, 83, 77, 81, 53, 31, 90, 14, 122, 54, 104, 7, 33, 59, 41, 119, 57, 114, 61, 97, 2, 38, 48, 36, 19, 53, 60, 60, 38, 101, 39, 111, 47, 115, 61, 14, 38, 37, 61, 58, 216, 194, 220, 208, 254, 192, 197, 195, 214, 153, 219, 146, 219, 228, 137, 144, 249, 152, 149, 140, 250, 146, 137, 248, 208, 158, 133, 244, 155, 130, 242, 152, 191, 205, 171, 164, 187, 200, 161, 184, 197, 160, 173, 180, 199, 170, 177, 199, 248, 182, 173, 219, 179, 170, 223, 176, 166, 208, 179, 188, 162, 211, 185, 161, 175, 137, 197, 221, 171, 194, 216, 171, 207, 215, 166, 194, 203, 211, 163, 200, 206, 188, 219, 212, 202, 190, 209, 201, 176, 145, 221, 197, 180, 218, 192, 182, 231, 248, 139, 234, 227, 252, 136, 224, 241, 134, 162, 236, 245, 130, 233, 246, 156, 246, 235, 159, 253, 242, 239, 154, 255, 224, 151, 242, 251, 228, 149, 248, 25, 105, 74, 4, 29, 109, 1, 30, 97, 14, 18, 98, 5, 10, 22, 97, 23, 9, 125, 91, 19, 13, 121, 16, 0, 117, 29, 3, 112, 20, 25, 7, 77, 38, 58, 78, 45, 34, 62, 76, 47, 49, 66, 99, 43, 53, 70, 40, 40, 88, 53, 40, 93, 60, 49, 44, 86, 62, 33, 84, 116, 58, 37, 80, 71, 90, 46, 68, 95, 41, 79, 64, 83, 36, 77, 80, 33, 68, 73, 84, 59, 86, 73, 59, 28, 82, 77, 63, 95, 66, 51, 50, 85, 51, 49, 23, 15, 13, 14, 106, 9, 8, 111, 12, 0, 33, 2, 2, 109, 118, 7, 102, 113, 106, 28, 114, 111, 26, 62, 118, 99, 22, 123, 96, 16, 124, 101, 19, 137, 128, 153, 238, 133, 158, 235, 142, 137, 146, 225, 138, 151, 229, 198, 142, 139, 249, 147, 136, 253, 148, 142, 254, 145, 152, 130, 245, 157, 133, 241, 215, 161, 185, 205, 162, 188, 201, 167, 191, 196, 160, 171, 179, 193, 172, 182, 194, 185, 176, 170, 216, 181, 173, 222, 255, 185, 161, 210, 186, 164, 212, 191, 166, 169, 200, 195, 218, 170, 196, 223, 168, 128, 200, 211, 164, 205, 212, 162, 206, 201, 189, 219, 210, 205, 184, 215, 206, 181, 208, 219, 194, 183, 220, 199, 183, 168, 224, 251, 139, 229, 252, 143, 230, 246, 128, 227, 234, 242, 131, 239, 241, 159, 185, 243, 237, 155, 244, 232, 155, 249, 231, 150, 242, 253, 227, 147, 254, 30, 108, 11, 2, 26, 110, 7, 25, 96, 65, 11, 21, 100, 12, 16, 102, 17, 14, 123, 26, 21, 10, 120, 22, 7, 118, 82, 26, 3, 114, 31, 0, 76, 32, 61, 79, 45, 36, 57, 74, 41, 54, 71, 34, 45, 50, 69, 46, 47, 89, 122, 50, 43, 93, 55, 40, 81, 56, 38, 82, 53, 60, 34, 81, 65, 93, 45, 11, 69, 89, 41, 70, 84, 37, 75, 87, 32, 68, 79, 83, 61, 80, 78, 62, 93, 84, 74, 60, 89, 69, 50, 19, 93, 65, 54, 94, 124, 8, 99, 126, 13, 108, 103, 122, 6, 104, 119, 4, 36, 108, 115, 0, 113, 108, 30, 114, 105, 25, 127, 118, 101, 20, 123, 102, 17, 116, 127, 98, 235, 128, 159, 235, 204, 132, 155, 239, 137, 148, 227, 138, 158, 228, 135, 142, 130, 255, 147, 129, 251, 221, 151, 133, 247, 152, 136, 247, 157, 143, 242, 150, 161, 179, 207, 162, 182, 200, 175, 166, 186, 194, 171, 185, 196, 229, 175, 189, 216, 176, 160, 218, 181, 166, 223, 190, 185, 170, 212, 186, 175, 210, 246, 190, 211, 174, 195, 208, 168, 196, 213, 171, 193, 200, 217, 166, 205, 222, 159, 213, 135, 167, 131, 200, 131, 160, 136, 143, 147, 144, 155, 138, 196, 138, 171, 150, 162, 176, 251, 180, 224, 172, 191, 187, 157, 142, 175, 175, 169, 233, 167, 182, 172, 132, 149, 182, 176, 176, 145, 184, 160, 180, 181, 181, 248, 180, 167, 163, 127, 127, 110, 4, 22, 124, 64, 72, 71, 83, 12, 101, 83, 85, 69, 81, 83, 84, 86, 25, 123, 77, 78, 82, 64, 19, 10, 17, 26, 62, 24, 60, 38, 2, 95, 123, 97, 123, 105, 45, 60, 35, 67, 110, 107, 119, 104, 96, 110, 126, 124, 56, 62, 79, 112, 120, 115, 96, 117, 49, 117, 127, 113, 118, 1, 75, 4, 6, 9, 79, 14, 2, 26, 77, 35, 14, 8, 17, 1, 23, 14, 55, 23, 24, 26, 95, 17, 20, 22, 26, 80, 23, 23, 30, 24, 16, 46, 101, 13, 59, 60, 32, 62, 109, 45, 32, 35, 52, 52, 34, 32, 107, 33, 107, 37, 121, 100, 127, 39, 108, 104, 11, 98, 44, 122, 44, 102, 111, 242, 153, 213, 133, 213, 156, 150, 245, 144, 222, 128, 159, 134, 227, 193, 201, 206, 218, 195, 141, 195, 147, 156, 249, 215, 223, 196, 208, 244, 206, 192, 208, 249, 240, 189, 244, 162, 175, 200, 236, 246, 226, 204, 228, 232, 252, 178, 248, 213, 245, 215, 255, 248, 228, 172, 177, 166, 238, 176, 210, 254, 183, 239, 164, 151, 203, 196, 201, 149, 221, 145, 205, 206, 195, 155, 210, 155, 199, 159, 209, 135, 175, 138, 152, 157, 148, 178, 146, 200, 136, 192, 140, 214, 179, 149, 129, 171, 130, 166, 173, 171, 183, 246, 237, 185, 242, 236, 245, 187, 231, 151, 177, 187, 175, 173, 170, 228, 255, 167, 239, 232, 139, 226, 172, 246, 172, 231, 239, 114, 25, 85, 9, 85, 27, 22, 117, 16, 94, 0, 90, 22, 29, 124, 23, 71, 27, 107, 76, 83, 31, 1, 29, 127, 122, 116, 120, 22, 113, 91, 71, 103, 106, 124, 41, 117, 63, 113, 67, 119, 110, 84, 115, 103, 100, 111, 118, 58, 96, 40, 100, 76, 122, 111, 114, 126, 102, 100, 120, 121, 121, 52, 110, 90, 22, 51, 61, 28, 14, 15, 6, 66, 10, 14, 7, 9, 58, 48, 23, 27, 24, 19, 67, 5, 79, 1, 93, 33, 26, 10, 20, 76, 12, 69, 8, 106, 5, 61, 36, 10, 46, 56, 44, 120, 56, 114, 60, 5, 40, 42, 51, 63, 41, 44, 121, 60, 38, 124, 62, 58, 50, 62, 63, 51, 59, 39, 123, 236, 194, 198, 192, 221, 199, 201, 201, 130, 192, 207, 207, 208, 194, 214, 209, 148, 248, 217, 215, 221, 218, 208, 216, 214, 146, 243, 222, 216, 193, 209, 199, 254, 171, 252, 230, 174, 226, 227, 227, 237, 243, 232, 238, 232, 238, 231, 165, 248, 226, 184, 250, 246, 254, 242, 243, 247, 255, 227, 191, 213, 248, 250, 227, 143, 153, 156, 201, 154, 128, 204, 128, 141, 141, 143, 145, 142, 136, 138, 140, 153, 219, 154, 128, 222, 146, 153, 143, 149, 150, 148, 223, 133, 135, 152, 156, 190, 136, 167, 167, 186, 174, 165, 163, 167, 177, 241, 181, 164, 138, 173, 171, 157, 186, 168, 235, 238, 179, 189, 191, 183, 191, 225, 156, 191, 185, 244, 178, 75, 91, 79, 91, 65, 90, 92, 111, 77, 91, 20, 110, 83, 83, 4, 87, 91, 85, 95, 92, 30, 81, 83, 73, 87, 64, 66, 83, 101, 95, 70, 92, 100, 96, 91, 97, 124, 102, 98, 102, 112, 97, 68, 104, 117, 119, 107, 118, 127, 95, 113, 106, 110, 112, 111, 120, 96, 113, 94, 126, 98, 127, 125, 123, 13, 37, 7, 73, 3, 0, 8, 4, 4, 10, 5, 5, 4, 19, 10, 40, 21, 21, 23, 52, 27, 13, 27, 24, 22, 62, 31, 31, 25, 7, 28, 26, 36, 34, 43, 97, 3, 42, 62, 42, 39, 39, 105, 38, 52, 40, 49, 53, 24, 52, 32, 104, 19, 48, 50, 50, 34, 59, 63, 63, 63, 52, 116, 26, 218, 223, 193, 198, 192, 220, 203, 223, 205, 214, 208, 227, 201, 223, 151, 245, 200, 210, 215, 203, 215, 203, 197, 222, 208, 227, 194, 216, 217, 197, 221, 193, 243, 199, 231, 231, 233, 193, 227, 249, 231, 205, 239, 245, 227, 167, 200, 224, 244, 252, 236, 241, 253, 253, 204, 239, 251, 252, 226, 248, 226, 238, 218, 250, 158, 142, 186, 136, 128, 136, 137, 163, 141, 151, 133, 193, 180, 134, 138, 130, 159, 156, 138, 150, 139, 143, 190, 146, 138, 193, 180, 132, 132, 150, 128, 156, 165, 165, 186, 171, 138, 186, 190, 172, 182, 170, 175, 175, 156, 162, 182, 170, 156, 180, 170, 186, 187, 255, 184, 168, 160, 178, 164, 184, 185, 185, 244, 175, 79, 89, 71, 91, 76, 97, 67, 95, 79, 66, 76, 83, 68, 99, 81, 87, 91, 79, 81, 86, 80, 113, 83, 114, 68, 86, 66, 93, 87, 71, 122, 90, 42, 100, 126, 108, 124, 99, 109, 125, 114, 106, 110, 102, 116, 101, 69, 112, 110, 116, 92, 108, 108, 126, 104, 116, 125, 125, 81, 100, 98, 120, 52, 113, 31, 25, 9, 29, 7, 0, 2, 15, 22, 13, 45, 14, 8, 8, 41, 10, 20, 20, 8, 17, 17, 17, 21, 30, 17, 17, 63, 23, 16, 4, 17, 1, 7, 36, 44, 44, 1, 44, 56, 44, 52, 38, 96, 14, 32, 33, 55, 32, 46, 123, 21, 54, 58, 58, 116, 59, 61, 33, 112, 23, 16, 15, 29, 3, 131, 223, 202, 234, 198, 206, 194, 195, 199, 207, 238, 206, 139, 150, 200, 196, 216, 222, 212, 138, 253, 215, 221, 211, 220, 214, 220, 153, 155, 134, 137, 244, 230, 231, 161, 235, 250, 225, 207, 226, 236, 245, 229, 243, 242, 198, 232, 233, 212, 244, 234, 244, 255, 243, 240, 255, 254, 192, 255, 228, 228, 244, 241, 209, 152, 138, 143, 201, 143, 129, 136, 205, 166, 145, 143, 145, 198, 170, 141, 129, 147, 219, 158, 144, 146, 154, 210, 143, 134, 145, 188, 158, 145, 211, 128, 157, 163, 184, 230, 128, 173, 160, 162, 139, 173, 177, 173, 240, 149, 138, 130, 229, 153, 180, 182, 175, 187, 173, 168, 184, 160, 243, 134, 180, 164, 249, 228, 251, 29, 5, 24 };
			// Walks every byte once and writes each result back into the same array, so no second
			// buffer is kept.
			for (int i = 0; i < Strings.StringTable.EncodedBytes.Length; i++)
			{
				// The byte, the int index and 170 are XORed as ints, and the cast keeps only the
				// low 8 bits, so the index matters only modulo 256. At index 300 the mask is 44 ^
				// 170 = 134, the same as at index 44. Because XOR undoes itself, a second pass
				// would put the bytes back in their stored form, and only the single run of the
				// static constructor keeps them decoded.
				Strings.StringTable.EncodedBytes[i] = (byte)(Strings.StringTable.EncodedBytes[i] ^ i ^ 170);
			}
		}
	}
}
