/*
 * Checks hashing against known digests, symmetric and RSA round trips, and that bad keys or input
 * give empty results instead of exceptions.
 */
using System.Security.Cryptography;

namespace Melnoren.Tests;

public class CipherTests
{
    [Fact]
    public void HashingGivesLowercaseHex()
    {
        // These are the standard MD5 and SHA-256 test digests for "abc", compared as lowercase
        // hex.
        Assert.Equal("900150983cd24fb0d6963f7d28e17f72", "abc".Md5Hashing());
        Assert.Equal("ba7816bf8f01cfea414140de5dae2223b00361a396177a9cb410ff61f20015ad", "abc".Sha256Hashing());
        // Empty input gives an empty string, not the digest of no bytes.
        Assert.Equal(string.Empty, string.Empty.Md5Hashing());
        Assert.Equal(string.Empty, string.Empty.Sha256Hashing());
    }

    [Fact]
    public void RijndaelRoundTrips()
    {
        // Without a key the string overload uses its built-in key, and non-ASCII text must survive
        // the round trip.
        Assert.Equal("héllo wörld", "héllo wörld".RijndaelEncrypt().RijndaelDecrypt());

        const string key = "0123456789abcdef0123456789abcdef";
        byte[] plain = [1, 2, 3, 250, 251, 252];
        var cipher = plain.RijndaelEncrypt(key);
        Assert.NotEqual(plain, cipher);
        Assert.Equal(plain, cipher.RijndaelDecrypt(key));
        // Decrypting with a different key gives an empty array rather than throwing.
        Assert.Empty(cipher.RijndaelDecrypt("fedcba9876543210fedcba9876543210"));
    }

    [Fact]
    public void RsaRoundTripsWithGivenKeys()
    {
        using var rsa = RSA.Create(2048);
        var publicKey = Convert.ToBase64String(rsa.ExportSubjectPublicKeyInfo());
        var privateKey = Convert.ToBase64String(rsa.ExportPkcs8PrivateKey());

        Assert.Equal("héllo", "héllo".RSAEncrypt(publicKey).RSADecrypt(privateKey));
        byte[] plain = [9, 8, 7];
        Assert.Equal(plain, plain.RSAEncrypt(publicKey).RSADecrypt(privateKey));

        var builtIn = "héllo".RSAEncrypt();
        // RSA ciphertext is as long as the key modulus, so 512 bytes means the built-in public key
        // is 4096 bits.
        Assert.Equal(512, Convert.FromBase64String(builtIn).Length);
        Assert.Equal(string.Empty, builtIn.RSADecrypt());
        // A key that is not Base64 gives an empty string instead of an exception.
        Assert.Equal(string.Empty, "héllo".RSAEncrypt("not base64!"));
    }
}
