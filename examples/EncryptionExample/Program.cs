// Example of the Encryption library: key pair, RSA round trip, the length refusal and XOR.
using System;
using Encryption;

class Program
{
    static void Main(string[] args)
    {
        string text = args.Length > 0 ? string.Join(" ", args) : "Hello SpectroDens";
        string pub = null, priv = null;
        // Both strings start as null and are filled through the ref parameters.
        RSACrypto.generateKeyPair(ref pub, ref priv);
        Console.WriteLine("Public key: " + pub);
        Console.WriteLine("Public key from private key matches: " + (RSACrypto.getPublicKey(priv) == pub));
        string encrypted = RSACrypto.encrypt(text, pub);
        Console.WriteLine("Encrypted: " + encrypted);
        // The decrypt steps run only when the result of encrypt does not begin with "Encryption
        // Error".
        if (!encrypted.StartsWith("Encryption Error"))
        {
            Console.WriteLine("Decrypted: " + RSACrypto.decrypt(encrypted, priv));
            Console.WriteLine("Decrypted with provider: " + RSACrypto.decrypt(RSACrypto.getCryptoProvider(priv), encrypted));
        }
        // This result is printed as it is, without the prefix check used above.
        Console.WriteLine("27 characters: " + RSACrypto.encrypt(new string('x', 27), pub));
        string xored = XorCrypt.xorEncrypt(text, "key", 0, 0);
        Console.WriteLine("XOR once: " + xored);
        // The second call gets the output of the first with the same key and arguments, so its
        // line can be compared with the input text.
        Console.WriteLine("XOR twice: " + XorCrypt.xorEncrypt(xored, "key", 0, 0));
    }
}
