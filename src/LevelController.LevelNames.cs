/*
 * Turns an integer level number into a level name string for the partial LevelController class.
 * Its single private method runs three separate if/else-if chains over ranges that do not overlap:
 * 1 to 100 give names starting with B, while 111 to 115 and 201 to 320 give names starting with A.
 * Each chain is its own statement, so all three are tested in turn. Because the ranges are
 * disjoint, at most one of them assigns. A number outside every range comes back as an empty
 * string rather than raising an error.
 */
using UnityEngine;

public partial class LevelController : MonoBehaviour 
{
	/// <summary>
	/// Gets the name only by exact equality tests against literals, with no arithmetic, so adding a
	/// level means adding a branch to the right chain. An input of 320 passes all 100 tests of the
	/// first chain and the 5 of the second, then the whole third chain, before it matches.
	/// </summary>
	private string level_int_to_string( int level_int )
	{
		// Also the result for any input that no branch matches, for example 0, negatives, 101 to
		// 110, 116 to 200, and anything above 320.
		string level = string.Empty;

		// The first chain covers 1 to 100, and its B suffix does not follow the input. For
		// example, 4 gives B6 while 5 gives B5, and 8 jumps to B11. No formula reproduces this
		// mapping, so each entry has to be read and edited individually.
		if( level_int == 1 )
		{	
			level = "B1";
		}
		else if( level_int == 2 )
		{
			// Input 2 gives B3, and no branch in this chain produces B2, so that name is not
			// reachable through this method.
			level = "B3";
		}
		else if( level_int == 3 )
		{
			level = "B4";
		}
		else if( level_int == 4 )
		{	
			level = "B6";
		}
		else if( level_int == 5 )
		{	
			level = "B5";
		}
		else if( level_int == 6 )
		{	
			level = "B7";
		}
		else if( level_int == 7 )
		{
			level = "B8";
		}
		else if( level_int == 8 )
		{	
			// From input 8 the suffix runs ahead of the input: 8 to 10 give B11 to B13 before the
			// order is shuffled again.
			level = "B11";
		}
		else if( level_int == 9 )
		{	
			level = "B12";
		}
		else if( level_int == 10 )
		{	
			level = "B13";
		}
		else if( level_int == 11 )
		{	
			level = "B20";
		}
		else if( level_int == 12 )
		{	
			level = "B15";
		}
		else if( level_int == 13 )
		{	
			level = "B18";
		}
		else if( level_int == 14 )
		{	
			level = "B17";
		}
		else if( level_int == 15 )
		{	
			level = "B16";
		}
		else if( level_int == 16 )
		{	
			level = "B19";
		}
		else if( level_int == 17 )
		{	
			level = "B14";
		}
		else if( level_int == 18 )
		{	
			level = "B21";
		}
		else if( level_int == 19 )
		{
			level = "B22";
		}
		else if( level_int == 20 )
		{	
			level = "B23";
		}
		else if( level_int == 21 )
		{	
			level = "B24";
		}
		else if( level_int == 22 )
		{	
			level = "B25";
		}
		else if( level_int == 23 )
		{	
			level = "B26";
		}
		else if( level_int == 24 )
		{	
			level = "B27";
		}
		else if( level_int == 25 )
		{	
			level = "B28";
		}
		else if( level_int == 26 )
		{	
			level = "B34";
		}
		else if( level_int == 27 )
		{	
			level = "B30";
		}
		else if( level_int == 28 )
		{	
			level = "B31";
		}
		else if( level_int == 29 )
		{	
			level = "B32";
		}
		else if( level_int == 30 )
		{	
			level = "B33";
		}
		else if( level_int == 31 )
		{	
			level = "B29";
		}
		else if( level_int == 32 )
		{	
			level = "B35";
		}
		else if( level_int == 33 )
		{	
			level = "B36";
		}
		else if( level_int == 34 )
		{	
			level = "B37";
		}
		else if( level_int == 35 )
		{	
			level = "B38";
		}
		else if( level_int == 36 )
		{	
			level = "B39";
		}
		else if( level_int == 37 )
		{	
			level = "B40";
		}
		else if( level_int == 38 )
		{	
			level = "B41";
		}
		else if( level_int == 39 )
		{	
			level = "B45";
		}
		else if( level_int == 40 )
		{	
			// Input 40 yields B60 while its neighbours give B45 and B42, which shows the suffixes
			// are not sorted along the chain either.
			level = "B60";
		}
		else if( level_int == 41 )
		{	
			level = "B42";
		}
		else if( level_int == 42 )
		{	
			level = "B61";
		}
		else if( level_int == 43 )
		{	
			level = "B49";
		}
		else if( level_int == 44 )
		{	
			level = "B47";
		}
		else if( level_int == 45 )
		{	
			level = "B50";
		}
		else if( level_int == 46 )
		{	
			// Input 46 gives B83, far beyond the nearby entries. Search the whole chain for a
			// suffix before assuming it is unused.
			level = "B83";
		}
		else if( level_int == 47 )
		{	
			level = "B48";
		}
		else if( level_int == 48 )
		{	
			level = "B43";
		}
		else if( level_int == 49 )
		{	
			level = "B53";
		}
		else if( level_int == 50 )
		{
			level = "B68";
		}
		else if( level_int == 51 )
		{	
			level = "B55";
		}
		else if( level_int == 52 )
		{	
			level = "B56";
		}
		else if( level_int == 53 )
		{	
			level = "B57";
		}
		else if( level_int == 54 )
		{	
			level = "B58";
		}
		else if( level_int == 55 )
		{	
			level = "B59";
		}
		else if( level_int == 56 )
		{	
			level = "B62";
		}
		else if( level_int == 57 )
		{	
			level = "B46";
		}
		else if( level_int == 58 )
		{	
			level = "B52";
		}
		else if( level_int == 59 )
		{	
			level = "B63";
		}
		else if( level_int == 60 )
		{	
			level = "B65";
		}
		else if( level_int == 61 )
		{	
			level = "B64";
		}
		else if( level_int == 62 )
		{	
			level = "B66";
		}
		else if( level_int == 63 )
		{	
			level = "B71";
		}
		else if( level_int == 64 )
		{	
			level = "B54";
		}
		else if( level_int == 65 )
		{	
			level = "B69";
		}
		else if( level_int == 66 )
		{	
			level = "B70";
		}
		else if( level_int == 67 )
		{	
			level = "B67";
		}
		else if( level_int == 68 )
		{	
			level = "B72";
		}
		else if( level_int == 69 )
		{	
			level = "B74";
		}
		else if( level_int == 70 )
		{	
			level = "B73";
		}
		else if( level_int == 71 )
		{	
			level = "B77";
		}
		else if( level_int == 72 )
		{	
			level = "B76";
		}
		else if( level_int == 73 )
		{
			level = "B75";
		}
		else if( level_int == 74 )
		{
			level = "B91";
		}
		else if( level_int == 75 )
		{	
			level = "B78";
		}
		else if( level_int == 76 )
		{	
			level = "B51";
		}
		else if( level_int == 77 )
		{	
			level = "B81";
		}
		else if( level_int == 78 )
		{	
			level = "B82";
		}
		else if( level_int == 79 )
		{	
			level = "B80";
		}
		else if( level_int == 80 )
		{	
			level = "B84";
		}
		else if( level_int == 81 )
		{	
			level = "B88";
		}
		else if( level_int == 82 )
		{	
			level = "B86";
		}
		else if( level_int == 83 )
		{	
			level = "B87";
		}
		else if( level_int == 84 )
		{	
			level = "B85";
		}
		else if( level_int == 85 )
		{
			level = "B44";
		}
		else if( level_int == 86 )
		{
			level = "B90";
		}
		else if( level_int == 87 )
		{
			level = "B79";
		}
		else if( level_int == 88 )
		{	
			level = "B92";
		}
		else if( level_int == 89 )
		{
			level = "B100";
		}
		else if( level_int == 90 )
		{	
			level = "B94";
		}
		else if( level_int == 91 )
		{	
			level = "B91";
		}
		else if( level_int == 92 )
		{	
			level = "B92";
		}
		else if( level_int == 93 )
		{	
			level = "B93";
		}
		else if( level_int == 94 )
		{	
			level = "B94";
		}
		else if( level_int == 95 )
		{	
			level = "B95";
		}
		else if( level_int == 96 )
		{	
			level = "B96";
		}
		else if( level_int == 97 )
		{	
			level = "B97";
		}
		else if( level_int == 98 )
		{	
			level = "B98";
		}
		else if( level_int == 99 )
		{	
			level = "B99";
		}
		else if( level_int == 100 )
		{
			level = "B100";
		}
		// This starts a new if instead of continuing the else-if chain above. The ranges 1 to 100
		// and 111 to 115 never meet, so the outcome matches chaining, but every input is still
		// compared here even after an earlier match.
		if( level_int == 111 )
		{
			// Inputs 111 to 115 give A111 to A115, the same strings that 311 to 315 give in the
			// last chain. Two different numbers therefore lead to each of these five names.
			level = "A111";
		}
		else if( level_int == 112 )
		{	
			level = "A112";
		}
		else if( level_int == 113 )
		{	
			level = "A113";
		}
		else if( level_int == 114 )
		{
			level = "A114";
		}
		else if( level_int == 115 )
		{
			level = "A115";
		}




		// The third independent chain handles 201 to 320, where the name is A followed by the
		// input minus 200. Traced: 201 gives A1, 257 gives A57, and 320 gives A120. Unlike the B
		// chain it is strictly sequential, so new entries can follow the same pattern.
		if( level_int == 201 )
		{	
			level = "A1";
		}
		else if( level_int == 202 )
		{
			level = "A2";
		}
		else if( level_int == 203 )
		{
			level = "A3";
		}
		else if( level_int == 204 )
		{	
			level = "A4";
		}
		else if( level_int == 205 )
		{	
			level = "A5";
		}
		else if( level_int == 206 )
		{	
			level = "A6";
		}
		else if( level_int == 207 )
		{
			level = "A7";
		}
		else if( level_int == 208 )
		{	
			level = "A8";
		}
		else if( level_int == 209 )
		{	
			level = "A9";
		}
		else if( level_int == 210 )
		{	
			level = "A10";
		}
		else if( level_int == 211 )
		{	
			level = "A11";
		}
		else if( level_int == 212 )
		{	
			level = "A12";
		}
		else if( level_int == 213 )
		{	
			level = "A13";
		}
		else if( level_int == 214 )
		{	
			level = "A14";
		}
		else if( level_int == 215 )
		{	
			level = "A15";
		}
		else if( level_int == 216 )
		{	
			level = "A16";
		}
		else if( level_int == 217 )
		{	
			level = "A17";
		}
		else if( level_int == 218 )
		{	
			level = "A18";
		}
		else if( level_int == 219 )
		{
			level = "A19";
		}
		else if( level_int == 220 )
		{	
			level = "A20";
		}
		else if( level_int == 221 )
		{	
			level = "A21";
		}
		else if( level_int == 222 )
		{	
			level = "A22";
		}
		else if( level_int == 223 )
		{	
			level = "A23";
		} 
		else if( level_int == 224 )
		{	
			level = "A24";
		}
		else if( level_int == 225 )
		{	
			// Following the minus-200 rule, 225 gives A25, two digits short of the input.
			level = "A25";
		}
		else if( level_int == 226 )
		{	
			level = "A26";
		}
		else if( level_int == 227 )
		{	
			level = "A27";
		}
		else if( level_int == 228 )
		{	
			level = "A28";
		}
		else if( level_int == 229 )
		{	
			level = "A29";
		}
		else if( level_int == 230 )
		{	
			level = "A30";
		}
		else if( level_int == 231 )
		{	
			level = "A31";
		}
		else if( level_int == 232 )
		{	
			level = "A32";
		}
		else if( level_int == 233 )
		{	
			level = "A33";
		}
		else if( level_int == 234 )
		{
			level = "A34";
		}
		else if( level_int == 235 )
		{
			level = "A35";
		}
		else if( level_int == 236 )
		{	
			level = "A36";
		}
		else if( level_int == 237 )
		{	
			level = "A37";
		}
		else if( level_int == 238 )
		{	
			level = "A38";
		}
		else if( level_int == 239 )
		{	
			level = "A39";
		}
		else if( level_int == 240 )
		{
			level = "A40";
		}
		else if( level_int == 241 )
		{	
			level = "A41";
		}
		else if( level_int == 242 )
		{	
			level = "A42";
		}
		else if( level_int == 243 )
		{	
			level = "A43";
		}
		else if( level_int == 244 )
		{	
			level = "A44";
		}
		else if( level_int == 245 )
		{	
			level = "A45";
		}
		else if( level_int == 246 )
		{	
			level = "A46";
		}
		else if( level_int == 247 )
		{	
			level = "A47";
		}
		else if( level_int == 248 )
		{	
			level = "A48";
		}
		else if( level_int == 249 )
		{	
			level = "A49";
		}
		else if( level_int == 250 )
		{	
			level = "A50";
		}
		else if( level_int == 251 )
		{	
			level = "A51";
		}
		else if( level_int == 252 )
		{	
			level = "A52";
		}
		else if( level_int == 253 )
		{	
			level = "A53";
		}
		else if( level_int == 254 )
		{	
			level = "A54";
		}
		else if( level_int == 255 )
		{
			level = "A55";
		}
		else if( level_int == 256 )
		{
			level = "A56";
		}
		else if( level_int == 257 )
		{	
			level = "A57";
		}
		else if( level_int == 258 )
		{	
			level = "A58";
		}
		else if( level_int == 259 )
		{	
			level = "A59";
		}
		else if( level_int == 260 )
		{	
			level = "A60";
		}
		else if( level_int == 261 )
		{	
			level = "A61";
		}
		else if( level_int == 262 )
		{	
			level = "A62";
		}
		else if( level_int == 263 )
		{	
			level = "A63";
		}
		else if( level_int == 264 )
		{	
			level = "A64";
		}
		else if( level_int == 265 )
		{	
			level = "A65";
		}
		else if( level_int == 266 )
		{	
			level = "A66";
		}
		else if( level_int == 267 )
		{	
			level = "A67";
		}
		else if( level_int == 268 )
		{	
			level = "A68";
		}
		else if( level_int == 269 )
		{	
			level = "A69";
		}
		else if( level_int == 270 )
		{	
			level = "A70";
		}
		else if( level_int == 271 )
		{	
			level = "A71";
		}
		else if( level_int == 272 )
		{	
			level = "A72";
		}
		else if( level_int == 273 )
		{	
			level = "A73";
		}
		else if( level_int == 274 )
		{	
			level = "A74";
		}
		else if( level_int == 275 )
		{	
			level = "A75";
		}
		else if( level_int == 276 )
		{	
			level = "A76";
		}
		else if( level_int == 277 )
		{	
			level = "A77";
		}
		else if( level_int == 278 )
		{
			level = "A78";
		}
		else if( level_int == 279 )
		{
			level = "A79";
		}
		else if( level_int == 280 )
		{	
			level = "A80";
		}
		else if( level_int == 281 )
		{	
			level = "A81";
		}
		else if( level_int == 282 )
		{	
			level = "A82";
		}
		else if( level_int == 283 )
		{	
			level = "A83";
		}
		else if( level_int == 284 )
		{	
			level = "A84";
		}
		else if( level_int == 285 )
		{	
			level = "A85";
		}
		else if( level_int == 286 )
		{	
			level = "A86";
		}
		else if( level_int == 287 )
		{	
			level = "A87";
		}
		else if( level_int == 288 )
		{	
			level = "A88";
		}
		else if( level_int == 289 )
		{	
			level = "A89";
		}
		else if( level_int == 290 )
		{	
			level = "A90";
		}
		else if( level_int == 291 )
		{	
			level = "A91";
		}
		else if( level_int == 292 )
		{	
			level = "A92";
		}
		else if( level_int == 293 )
		{
			level = "A93";
		}
		else if( level_int == 294 )
		{
			level = "A94";
		}
		else if( level_int == 295 )
		{	
			level = "A95";
		}
		else if( level_int == 296 )
		{	
			level = "A96";
		}
		else if( level_int == 297 )
		{	
			level = "A97";
		}
		else if( level_int == 298 )
		{	
			level = "A98";
		} 
		else if( level_int == 299 )
		{	
			level = "A99";
		}
		else if( level_int == 300 )
		{
			// 300 gives A100, the first three-digit suffix in this chain. The names carry no zero
			// padding, so their length varies from A1 to A120.
			level = "A100";
		}
		else if( level_int == 301 )
		{	
			level = "A101";
		}
		else if( level_int == 302 )
		{	
			level = "A102";
		}
		else if( level_int == 303 )
		{	
			level = "A103";
		}
		else if( level_int == 304 )
		{	
			level = "A104";
		}
		else if( level_int == 305 )
		{	
			level = "A105";
		}
		else if( level_int == 306 )
		{	
			level = "A106";
		}
		else if( level_int == 307 )
		{	
			level = "A107";
		}
		else if( level_int == 308 )
		{	
			level = "A108";
		}
		else if( level_int == 309 )
		{	
			level = "A109";
		}
		else if( level_int == 310 )
		{	
			level = "A110";
		}
		else if( level_int == 311 )
		{	
			// From 311 to 315 the suffixes repeat the names from the 111 to 115 chain. Anything
			// that maps a name back to a number cannot tell these pairs apart.
			level = "A111";
		}
		else if( level_int == 312 )
		{	
			level = "A112";
		}
		else if( level_int == 313 )
		{
			level = "A113";
		}
		else if( level_int == 314 )
		{
			level = "A114";
		}
		else if( level_int == 315 )
		{	
			level = "A115";
		}
		else if( level_int == 316 )
		{	
			level = "A116";
		}
		else if( level_int == 317 )
		{	
			level = "A117";
		}
		else if( level_int == 318 )
		{	
			level = "A118";
		} 
		else if( level_int == 319 )
		{	
			level = "A119";
		}
		else if( level_int == 320 )
		{
			// 320 is the highest input handled. 321 and above fall through every branch and keep
			// the empty string.
			level = "A120";
		}

		// Returns the literal assigned by the single matching branch, or the initial empty string
		// when none matched. An unknown number raises no exception, so the empty string is the
		// only sign that the lookup failed.
		return level;

	}
}
