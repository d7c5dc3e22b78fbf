/*
 * Round-trips text through RSACrypto and XorCrypt. The RSA pair comes back through ref strings,
 * and the public key can be derived again from the private one. 26 characters encrypt, while 27
 * return an error text instead of throwing. XorCrypt applied twice with the same key restores the
 * text.
 */
using Encryption;
using Xunit;

public class EncryptionTests
{
    [Fact]
    public void KeyPairAndRsaRoundTrip()
    {
        string pub = null, priv = null;
        RSACrypto.generateKeyPair(ref pub, ref priv);
        Assert.Equal(pub, RSACrypto.getPublicKey(priv));
        string encrypted = RSACrypto.encrypt("SpectroDens 4711", pub);
        Assert.Equal("SpectroDens 4711", RSACrypto.decrypt(encrypted, priv));
        Assert.Equal("SpectroDens 4711", RSACrypto.decrypt(RSACrypto.getCryptoProvider(priv), encrypted));
        Assert.Equal(new string('a', 26), RSACrypto.decrypt(RSACrypto.encrypt(new string('a', 26), pub), priv));
        Assert.Equal("Encryption Error: Text too long for encryption", RSACrypto.encrypt(new string('a', 27), pub));
    }

    [Fact]
    public void XorTwiceGivesTextBack()
    {
        string once = XorCrypt.xorEncrypt("G7 grey balance", "key", 0, 0);
        Assert.NotEqual("G7 grey balance", once);
        Assert.Equal("G7 grey balance", XorCrypt.xorEncrypt(once, "key", 0, 0));
    }

    [Fact]
    public void XorTakesTextsOutsideTheBasicPlaneAndLongTexts()
    {
        string emoji = "Grey \U0001F3A8";
        Assert.Equal(emoji, XorCrypt.xorEncrypt(XorCrypt.xorEncrypt(emoji, "key", 0, 0), "key", 0, 0));
        string document = new string('x', 1000000);
        // With a one-character key each char becomes 'x' XOR 'k'. Above, a surrogate pair survives
        // the round trip.
        Assert.Equal(new string((char)('x' ^ 'k'), 1000000), XorCrypt.xorEncrypt(document, "k", 0, 0));
    }
}
