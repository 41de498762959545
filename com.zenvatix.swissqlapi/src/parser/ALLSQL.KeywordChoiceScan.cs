/*
 * Runs one lookahead step of the ALLSQL parser by testing a fixed, ordered list of token kinds
 * against a single saved scan position. The step stops and returns false at the first kind for
 * which jj_scan_token yields false.
 */
using com.zenvatix.swissqlapi.sql.exception;
using com.zenvatix.swissqlapi.sql.statement.select;
using com.zenvatix.swissqlapi.sql.statement.insert;
using com.zenvatix.swissqlapi.sql.statement.delete;
using com.zenvatix.swissqlapi.sql.statement.update;
using com.zenvatix.swissqlapi.sql.statement.create;
using com.zenvatix.swissqlapi.sql.parser;

namespace com.zenvatix.swissqlapi.sql.parser
{
		public partial class ALLSQL:ALLSQLConstants
			{
				/// <summary>
				/// Order matters: kinds are tried front to back, and the first one for which
				/// jj_scan_token returns false ends the scan.
				/// </summary>
				private static readonly int[] scanKeywordChoiceKinds = new int[]
				{
					219, 269, 357, 358, 359, 398, 312, 295, 60, 217, 328, 66, 62, 63, 64, 61, 65, 29, 152, 220,
					262, 394, 45, 78, 46, 162, 215, 221, 222, 174, 213, 214, 163, 166, 404, 225, 271, 151, 133, 321,
					265, 168, 266, 288, 250, 233, 272, 263, 363, 349, 331, 75, 207, 201, 227, 228, 229, 230, 231, 156,
					347, 345, 206, 55, 203, 204, 255, 83, 343, 364, 138, 193, 137, 182, 184, 353, 368, 369, 374, 393,
					391, 67, 9, 30, 16, 98, 103, 319, 245, 161, 406, 59, 99, 100, 101, 95, 84, 334, 154, 274,
					165, 145, 224, 354, 293, 302, 20, 186, 187, 344, 323, 320, 303, 97, 403, 167, 380, 306, 170, 360,
					355, 143, 307, 88, 243, 377, 381, 119, 244, 89, 270, 268, 234, 181, 278, 155, 132, 352, 261, 232,
					242, 305, 251, 68, 237, 379, 146, 279, 134, 160, 86, 373, 77, 390, 257, 28, 290, 150, 25, 131,
					375, 399, 130, 383, 361, 362, 140, 90, 356, 397, 196, 282, 396, 376, 407, 365, 372, 281, 92, 395,
					378, 408, 400, 371, 74, 179, 315, 125
				};

				private bool ScanKeywordChoice()
				{
					Token xsp;
					// Saved so every attempt starts from the same position, not from where the
					// previous attempt left jj_scanpos.
					xsp = jj_scanpos;
					for (int i = 0; i < scanKeywordChoiceKinds.Length; i++)
					{
						jj_scanpos = xsp;
						// jj_scanpos is not restored on this early return, so it stays as this
						// call left it.
						if (!jj_scan_token(scanKeywordChoiceKinds[i])) return false;
					}
					// Reached only when every kind returned true; jj_scanpos is as the last
					// attempt left it.
					return true;
				}
			}
}
