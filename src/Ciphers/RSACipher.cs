/*
 * Encrypts and decrypts with the platform RSA class using base64-encoded keys, offering string and
 * byte-array overloads. String overloads turn text into UTF-8 bytes and ciphertext into base64,
 * then delegate to the byte-array overloads, which do the work. Encryption imports an X.509
 * SubjectPublicKeyInfo public key and decryption a PKCS#8 private key. Each call creates and
 * disposes its own RSA instance, so no state is shared between calls.
 */
using Melnoren.Constants;

namespace Melnoren.Ciphers
{
    internal static class RSACipher
    {
        internal static string Encrypt(string value)
        {
            // Falls back to the embedded base64 SubjectPublicKeyInfo key when no key is passed;
            // the byte-array overload below embeds the same string.
            return Encrypt(value, "MIICIjANBgkqhkiG9w0BAQEFAAOCAg8AMIICCgKCAgEAt6AJlGk8RW/EQTTq7X/X5+aok2PywwGcInpRABMTVEuqqyQvbSKD5cDtSgMHXgdqN98p/oopQfXx007De+FSMaTsh/2Xmpl44c4vrG2pLyeUojNpdYlJXvNcEnWmfmJQVX5MREIcLyNZbTw5wXgAHd2r43LH9HxVK3eRMUJRuaCYchOiIx3jVgphYgQqoHUyeyFeEb2dzpgW8/Jvk7MCTs1qrhrJ6nRBj7njSNQyM9RWiYZ3Esln6lIp1iP7a9gkKC/pO6sSrzuXvuLAM6G7ZG/aeF5uqTdxaNwZ+lSPIfwRqZTSEiFcUzazx9wGGIZFSw7k7HKWclzoU7xhRJPmKiEDu+pyw9aH1x1zlILlUtQtBMigJIHOIYgW7udsDAcZDBgpEWtd9YHWoCz0OVizmBwbGg4g2nvWsyctcAif6dhIcq9RuXVum07tZzShLgE5BskCjDnM6/72JHyAxUnT9FoxelwQbFBMKE5Yxj/IcN2Jabwm/uwCDSQUs0lae1RfyhSzkR6AXbrnSRUoe0LVCeaN+Ht0PvegvTETao0ss09AVR8GPpavI+Rct39zFDzwG/rg8jFTGLxeJCKvQ7tRISoZrt67wowORhMC+1jsZmmir/EPK6Uwr2KzttimOAotYBN3XmyomMd3HfNK/bQitSTntQcSKc2Vt3J8xbxtH4UCAwEAAQ==");
        }
        internal static string Encrypt(string value, string secret)
        {
            // A failed encryption returns an empty array, which Convert.ToBase64String turns into
            // an empty string, so failure shows up here as "".
            return Convert.ToBase64String(Encrypt(System.Text.Encoding.UTF8.GetBytes(value), secret));
        }
        internal static byte[] Encrypt(byte[] buffer)
        {
            return Encrypt(buffer, "MIICIjANBgkqhkiG9w0BAQEFAAOCAg8AMIICCgKCAgEAt6AJlGk8RW/EQTTq7X/X5+aok2PywwGcInpRABMTVEuqqyQvbSKD5cDtSgMHXgdqN98p/oopQfXx007De+FSMaTsh/2Xmpl44c4vrG2pLyeUojNpdYlJXvNcEnWmfmJQVX5MREIcLyNZbTw5wXgAHd2r43LH9HxVK3eRMUJRuaCYchOiIx3jVgphYgQqoHUyeyFeEb2dzpgW8/Jvk7MCTs1qrhrJ6nRBj7njSNQyM9RWiYZ3Esln6lIp1iP7a9gkKC/pO6sSrzuXvuLAM6G7ZG/aeF5uqTdxaNwZ+lSPIfwRqZTSEiFcUzazx9wGGIZFSw7k7HKWclzoU7xhRJPmKiEDu+pyw9aH1x1zlILlUtQtBMigJIHOIYgW7udsDAcZDBgpEWtd9YHWoCz0OVizmBwbGg4g2nvWsyctcAif6dhIcq9RuXVum07tZzShLgE5BskCjDnM6/72JHyAxUnT9FoxelwQbFBMKE5Yxj/IcN2Jabwm/uwCDSQUs0lae1RfyhSzkR6AXbrnSRUoe0LVCeaN+Ht0PvegvTETao0ss09AVR8GPpavI+Rct39zFDzwG/rg8jFTGLxeJCKvQ7tRISoZrt67wowORhMC+1jsZmmir/EPK6Uwr2KzttimOAotYBN3XmyomMd3HfNK/bQitSTntQcSKc2Vt3J8xbxtH4UCAwEAAQ==");
        }
        internal static byte[] Encrypt(byte[] buffer, string secret)
        {
            if (buffer is null)
            {
                // A null buffer yields an empty array rather than an exception, the same result as
                // a failed encryption.
                return Array.Empty<byte>();
            }
            try
            {
                using var oProvider = System.Security.Cryptography.RSA.Create();
                // A secret that is not valid base64 makes Convert.FromBase64String throw a
                // FormatException, which the catch below turns into an empty result; the count of
                // bytes read is discarded.
                oProvider.ImportSubjectPublicKeyInfo(Convert.FromBase64String(secret), out _);
                return oProvider.Encrypt(buffer, CipherConstants.RSA_PADDING);
            }
            catch
            {
                // Any failure, such as a malformed key or input too long for the key size and
                // padding, is reported only as an empty array.
                return Array.Empty<byte>();
            }
        }
        internal static string Decrypt(string value)
        {
            return Decrypt(value, "");
        }
        internal static string Decrypt(string value, string secret)
        {
            // This base64 decode runs outside any try, so text that is not valid base64 throws
            // here instead of returning empty.
            byte[] decrypted = Decrypt(Convert.FromBase64String(value), secret);
            return System.Text.Encoding.UTF8.GetString(decrypted);
        }
        internal static byte[] Decrypt(byte[] buffer)
        {
            return Decrypt(buffer, "");
        }
        internal static byte[] Decrypt(byte[] buffer, string key)
        {
            if (buffer is null)
            {
                return Array.Empty<byte>();
            }
            try
            {
                using var oProvider = System.Security.Cryptography.RSA.Create();
                // Expects an unencrypted PKCS#8 private key, the private counterpart of the
                // SubjectPublicKeyInfo format that Encrypt imports.
                oProvider.ImportPkcs8PrivateKey(Convert.FromBase64String(key), out _);
                return oProvider.Decrypt(buffer, CipherConstants.RSA_PADDING);
            }
            catch
            {
                return Array.Empty<byte>();
            }
        }
    }
}
