/*
 * XORs str's chars from sPos onward with key chars from kPos, leaving earlier chars unchanged; an
 * identical second call restores the text.
 */
using System.Collections.Generic;
using System.Security.Cryptography;

namespace Encryption {
    public class XorCrypt {
        public static string xorEncrypt(string str, string key, int sPos, int kPos) {
            char[] chars = str.ToCharArray();
            while (sPos < str.Length) {
                // The key repeats: with key "xy" and kPos 1, the chars take y, x, y.
                if (kPos >= key.Length) {
                    kPos = 0;
                }
                int newChar = str[sPos] ^ key[kPos];
                chars[sPos++] = (char)newChar;
                kPos++;
            }
            return new string(chars);
        }
    }
}
