/*
 * Encrypts and decrypts PAR lines of the form "AAAAAAAA VVVVVVVV" one byte at a time using a 4×4
 * key table. Both public methods call ConvertParCodeMain, which parses the line and turns each
 * 8-digit hex half into 4 bytes. It then applies XOR-then-subtract per byte to encrypt, or
 * add-then-XOR to decrypt, and writes the result back as uppercase hex. Lines starting with //
 * pass through unchanged; any other line becomes an empty string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace PARCode
{
	//-------------------------------------------
	// Define local use.
	enum CONVERT_MODE
	{
		ENCRYPT
		, DECRYPT
	}

    //-------------------------------------------
    // Convert PAR Code
    public static class ParCodeConverter
    {
		//-----------------------
		// Interface
        public static string EncryptParCode(string aDecryptedParCode)
        {
			return ConvertParCodeMain(aDecryptedParCode, CONVERT_MODE.ENCRYPT);
        }

        public static string DecryptParCode(string aEncryptedParCode)
        {
            return ConvertParCodeMain(aEncryptedParCode, CONVERT_MODE.DECRYPT);
        }

		//-----------------------
		// Common function
		private static string ConvertParCodeMain(string aInputCode, CONVERT_MODE aConvertMode)
		{
			string			retString = string.Empty;
			string			inputAddr = string.Empty;
			string			inputValue = string.Empty;
			Match			inputMatch = null;
			byte[]			inputAddrByte = null;
			byte[]			inputValueByte = null;
			byte[]			outputAddrByte = new byte[CONVERT_TABLE_ROW];
			byte[]			outputValueByte = new byte[CONVERT_TABLE_ROW];

			// Accepts optional whitespace around two 8-digit hex groups separated by whitespace,
			// e.g. " 2034abcd   00000001 " gives groups "2034abcd" and "00000001".
			inputMatch = Regex.Match(aInputCode, "^\\s*([0-9a-fA-F]{8})\\s+([0-9a-fA-F]{8})\\s*$");

			if (true == inputMatch.Success)
			{
				inputAddr = inputMatch.Groups[1].ToString();
				inputValue = inputMatch.Groups[2].ToString();
			}
			else if (true == Regex.IsMatch(aInputCode, "^\\/\\/.+") )
			{
				// start with //
				return aInputCode;
			}
			else 
			{
				// An empty result lets the form write a blank line for unparseable input.
				return string.Empty;
			}

			// Each 8-digit group yields exactly 4 bytes, matching CONVERT_TABLE_ROW.
			inputAddrByte = HexStringToBytes(inputAddr);
			inputValueByte = HexStringToBytes(inputValue);

			for (int i = 0; i < CONVERT_TABLE_ROW; i++)
			{
				if (aConvertMode == CONVERT_MODE.ENCRYPT)
				{
					// The byte cast wraps the result modulo 256; with example key bytes 0x12 and
					// 0x34, input 0x20 gives 0x20^0x12 = 0x32, then 0x32-0x34 = -2, stored as
					// 0xFE.
					outputAddrByte[i] = (byte)((inputAddrByte[i] ^ convertTable[i, 0]) - convertTable[i, 1]);
					outputValueByte[i] = (byte)((inputValueByte[i] ^ convertTable[i, 2]) - convertTable[i, 3]);
				}
				else
				{
					// Undoes the encrypt step in reverse order: for the example above, 0xFE+0x34 =
					// 0x132, cast to 0x32, then 0x32^0x12 = 0x20.
					outputAddrByte[i] = (byte)(((inputAddrByte[i] + convertTable[i, 1]) ^ convertTable[i, 0]));
					outputValueByte[i] = (byte)(((inputValueByte[i] + convertTable[i, 3]) ^ convertTable[i, 2]));
				}
			}
			// "X2" formatting produces uppercase hex, so a lowercase input comes back uppercased.
			retString = BytesToHexString(outputAddrByte) + " " + BytesToHexString(outputValueByte);

			return retString;
		}

		private static string BytesToHexString(byte[] bytes)
		{
			StringBuilder sb = new StringBuilder();

			for (int i = 0; i < bytes.Length; i++)
			{
				sb.Append(bytes[i].ToString("X2"));
			}

			return sb.ToString();
		}

		private static byte[] HexStringToBytes(string byteString)
		{
			int			stringLength = byteString.Length;
			List<byte>	byteList = new List<byte>();

			// An odd length is padded on the left, so "ABC" becomes "0ABC" and yields 0x0A, 0xBC.
			if (stringLength % 2 == 1)
			{
				byteString = "0" + byteString;
				stringLength += 1;
			}

			for (int i = 0; i < stringLength - 1; i += 2)
			{
				string	s = byteString.Substring(i, 2);

				// A pair that isn't two hex digits becomes a 0 byte instead of throwing in
				// Convert.ToByte.
				if (true == Regex.IsMatch(s, "^[0-9a-fA-F]{2}$"))
				{
					byteList.Add(Convert.ToByte(s, 16));
				}
				else
				{
					//不正な文字列なら0を追加する
					byteList.Add(Convert.ToByte("00", 16));
				}
			}

			return byteList.ToArray();
		}

        //-----------------------
        // Technology
		private static int CONVERT_TABLE_ROW = 4;
		/// <summary>
		/// Row i keys byte i of both halves: columns 0 and 1 are the XOR and add/subtract bytes for
		/// the address, columns 2 and 3 for the value.
		/// </summary>
		private static byte[,] convertTable = new byte[,] { { 0x00, 0x00, 0x00, 0x00 },
															{ 0x00, 0x00, 0x00, 0x00 },
															{ 0x00, 0x00, 0x00, 0x00 },
															{ 0x00, 0x00, 0x00, 0x00 }
														  };
	}
}
