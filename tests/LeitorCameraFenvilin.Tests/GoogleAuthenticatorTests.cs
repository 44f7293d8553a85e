/*
 * Tests GoogleAuthenticator.Validate against a six-digit code computed locally from the same
 * secret. A second test checks that a secret with a character outside the Base32 alphabet raises
 * ArgumentException.
 */
using System;
using System.Security.Cryptography;
using Xunit;

public class GoogleAuthenticatorTests
{
        // "12345678901234567890" in Base32.
        const string Segredo = "GEZDGNBVGY3TQOJQGEZDGNBVGY3TQOJQ";

        // The code of the current 30-second step, computed as RFC 6238 describes it.
        static int CodigoAtual()
        {
                long passo = DateTimeOffset.UtcNow.ToUnixTimeSeconds() / 30;
                // On a little-endian machine BitConverter puts the low byte first, so reversing
                // the bytes gives the big-endian eight-byte counter that is hashed.
                byte[] contador = BitConverter.GetBytes(passo);
                Array.Reverse(contador);
                byte[] hash = new HMACSHA1(System.Text.Encoding.ASCII.GetBytes("12345678901234567890")).ComputeHash(contador);
                // The low four bits of the last hash byte give an offset from 0 to 15, so the four
                // bytes read from it stay inside the 20-byte SHA-1 hash.
                int inicio = hash[19] & 0x0F;
                // Masking with 0x7F clears the sign bit, and modulo 1000000 keeps six digits,
                // which "D6" pads with leading zeros.
                return ((hash[inicio] & 0x7F) << 24 | hash[inicio + 1] << 16 | hash[inicio + 2] << 8 | hash[inicio + 3]) % 1000000;
        }

        [Fact]
        public void AceitaOCodigoAtualERecusaOutro()
        {
                Assert.True(GoogleAuthenticator.Validate(Segredo, CodigoAtual().ToString("D6")));
                // Adding 500000 modulo 1000000 always yields a different code, e.g. 123456 becomes
                // 623456, and the test expects Validate to reject it.
                Assert.False(GoogleAuthenticator.Validate(Segredo, ((CodigoAtual() + 500000) % 1000000).ToString("D6")));
        }

        [Fact]
        public void RecusaCaracterForaDoBase32()
        {
                // The digit 1 is outside the Base32 alphabet of A to Z and 2 to 7.
                Assert.Throws<ArgumentException>(() => GoogleAuthenticator.Validate("GEZDGNB1", "123456"));
        }
}
