/*
 * Maps decrypted PAR lines to PCSX2 patch lines of the form "patch=1,EE,ADDR,extended,VALUE" and
 * back, using regular expressions only. Hex digits keep their original case in both directions.
 * Comment lines pass through unchanged, and lines that don't match become empty strings.
 */
using System.Text.RegularExpressions;

namespace PARCode
{
    //-------------------------------------------
	// 共通インターフェイス
    public static class Pcsx2CodeConverter 
	{
		//-------------------------------------------
		// PAR -> PCSX2
        public static string EncodePCSX2Code(string aDecryptedParCode)
		{
			string			lRetString = string.Empty;
			string			lAddr = string.Empty;
			string			lValue = string.Empty;
			Match			lMatch = null;

			lMatch = Regex.Match(aDecryptedParCode, "^\\s*([0-9a-fA-F]{8})\\s+([0-9a-fA-F]{8})\\s*$");
            if (true == lMatch.Success)
            {
                lAddr = lMatch.Groups[1].ToString();
                lValue = lMatch.Groups[2].ToString();
            }
            else if (true == Regex.IsMatch(aDecryptedParCode, "^\\s*\\/\\/.+"))
            {
                // Unlike DecodePCSX2Code, this comment check allows leading whitespace before //.
                return aDecryptedParCode;
            }
            else 
            {
                return string.Empty;
            }

			// For "2034ABCD 00000001" this gives "patch=1,EE,2034ABCD,extended,00000001".
			lRetString = string.Format("patch=1,EE,{0},extended,{1}", lAddr, lValue);

			return lRetString;
		}

		//-------------------------------------------
		// PCSX2 -> PAR
		public static string DecodePCSX2Code(string aPCSX2Code)
		{
			string			lRetString = string.Empty;
			string			lAddr = string.Empty;
			string			lValue = string.Empty;
			Match			lMatch = null;

			// Whitespace is allowed around the commas after the address, e.g. "patch=1,EE,2034ABCD
			// , extended , 00000001" gives "2034ABCD" and "00000001".
			lMatch = Regex.Match(aPCSX2Code, "^\\s*patch=1,EE,([0-9a-fA-F]{8})\\s*,\\s*extended\\s*,\\s*([0-9a-fA-F]{8})\\s*$");
            if (true == lMatch.Success)
            {
                lAddr = lMatch.Groups[1].ToString();
                lValue = lMatch.Groups[2].ToString();
            }
            else if (true == Regex.IsMatch(aPCSX2Code, "^\\/\\/.+"))
            {
                return aPCSX2Code;
            }
            else 
            {
                return string.Empty;
            }

			// Joined with a single space, the shape ConvertParCodeMain parses.
			lRetString = lAddr + " " + lValue;
			return lRetString;
		}
	}
}
