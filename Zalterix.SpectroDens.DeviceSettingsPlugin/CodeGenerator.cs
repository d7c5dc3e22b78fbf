/*
 * Decodes a hex-encoded code, shifts each character by a repeating key within the printable range,
 * and reads a serial number and device type from the result. Both extraction methods redo the
 * UnHex-then-CodeString decoding on each call, while CheckCode checks a checksum on the raw,
 * undecoded code.
 */
using System;
using Microsoft.VisualBasic;

namespace Zalterix.SpectroDens.DeviceSettingsPlugin
{
	public class CodeGenerator
	{
		public CodeGenerator()
		{
		}

		/// <summary>
		/// Two hex digits make one character; with an odd length the last digit is dropped, and an
		/// empty text gives an empty result.
		/// </summary>
		private string UnHex(string text) 
		{
			string Newtext = "";
			for ( int i = 0; i < text.Length/2; i++ ) 
			{
				   byte x = GetHexByte( text.ToCharArray()[2*i] );
				   x = (byte) (x * 16);
				   byte y = GetHexByte( text.ToCharArray()[2*i + 1] );
				   Newtext = Newtext + (char) (x + y);
			}
			return Newtext;
		}

		/// <summary>
		/// Any character outside 0-9, A-F and a-f yields 0 instead of failing.
		/// </summary>
		private byte GetHexByte(char ch) 
		{
			int i = (byte) ch;
			switch (i) 
			{
				case 48:
				case 49:
				case 50:
				case 51:
				case 52:
				case 53:
				case 54:
				case 55:
				case 56:
				case 57:
					return (byte) (i - 48);
				case 65:
				case 66:
				case 67:
				case 68:
				case 69:
				case 70:
					return (byte) ((i - 65) + 10);
				case 97:
				case 98:
				case 99:
				case 100:
				case 101:
				case 102:
					return (byte) ((i - 97) + 10);
			}
			return 0;
		}

		private string CodeString(string text, string key) 
		{
			string NewText = "";
			for (int i = 0; i < text.Length; i++) 
			{
				// The key repeats cyclically: with a 3-character key, text index 4 uses key index
				// 1.
				int karakter = key.Substring(i % key.Length, 1).ToCharArray()[0];
				int tmp = text.ToCharArray()[i];
				char c = this.CodeByte((char)tmp, (char)karakter);
				NewText += c;
			}
			return NewText;
		}

		private char CodeByte(char word, char code) 
		{
			int k = word - 32;
			int j = code - 32;
			// Example: 'A' (65) with key 'B' (66) gives k=33, j=34 and (67 % 91) + 32 = 99, which
			// is 'c'; for inputs of 32 or more the result stays within 32..122.
			int i = ((k + j) % 91 + 32);
			return ((char) i);
		}

		public string ExtractSerialNumber(string code, string key)
		{

			string SerialNumber = "";

			string t = this.CodeString( this.UnHex(code), key);

			SerialNumber  = t.Substring(0, 1);

			// Keeps index 0, then every second character from index 1; a 14-character text adds
			// (14-4)/2-1 = 4 more, giving 5 characters.
			for (int i = 0; i < (t.Length - 4) / 2 - 1; i++) 
			{
				SerialNumber += t.Substring(i * 2 + 1, 1);
			}

			return SerialNumber;
		}
        
		/// <summary>
		/// Der Gerätetyp kann aus der fünftletzten Stelle des entschlüsselten Codes extrahiert werden.
		/// </summary>
		/// <param name="code">Code</param>
		/// <param name="key">key</param>
		public int ExtractDeviceType(string code, string key)
		{

			string t = this.CodeString( this.UnHex(code), key);

			if(Information.IsNumeric(t.Substring(t.Length - 5,1)))
			{
				int type = int.Parse(t.Substring(t.Length - 5,1));
				return type;
			}
			else 
				return 0;

		}
        
		/// <summary>
		/// 
		/// CheckCode gibt wahr zurück, wenn
		/// die Prüfsumme stimmt.
		/// 
		/// </summary>
		public bool CheckCode(string code)
		{
			int CheckSum = 0;
			for (int i = 1; i < code.Length - 5; i++) 
			{
				CheckSum += code.ToCharArray()[i];
			}
			int j = int.Parse(code.Substring(code.Length - 5,1));
			// Example: a sum of 100 with digit 2 gives (7*100+5)^2 = 497025, so the last four
			// characters must read 7025; int.Parse throws if any of these five positions is not a
			// digit.
			CheckSum = (int) (Math.Pow((j+5) * CheckSum + 5, 2) % 10000);
			int count = 1000 * int.Parse(code.Substring(code.Length - 4, 1));
			count += 100 * int.Parse(code.Substring(code.Length - 3, 1));
			count += 10 * int.Parse(code.Substring(code.Length - 2, 1));
			count += int.Parse(code.Substring(code.Length - 1, 1));
			if (count != CheckSum) return false;
			return true;
		}
	}
}
