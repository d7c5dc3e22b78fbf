using System.Collections.Generic;
using System.Security.Cryptography;

namespace Encryption {
    public class XorCrypt {
        public static string xorEncrypt(string str, string key, int sPos, int kPos) {
            if (sPos < str.Length) {
                if (kPos >= key.Length) {
                    kPos = 0;
                }
                int newChar = str[sPos] ^ key[kPos];
                string nS = char.ConvertFromUtf32(newChar);
                str = str.Remove(sPos, 1);
                str = str.Insert(sPos, nS);
                return xorEncrypt(str, key, ++sPos, ++kPos);
            } else {
                return str;
            }
        }
    }
}
