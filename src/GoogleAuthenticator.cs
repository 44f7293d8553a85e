/*
 * Checks a six-digit time-based one-time code against a Base32-encoded secret. Validate decodes
 * the secret once and divides the current Unix time by the step length. It then calls GenerateCode
 * for each step in a window around the current one. GenerateCode takes an HMAC-SHA1 of the 8-byte
 * step counter and reduces it to six digits. No state is kept between calls.
 */
using System;
using System.Security.Cryptography;

public class GoogleAuthenticator
{
        public static bool Validate(string secretBase32, string code, int timeStepInSeconds = 30, int allowedDriftSteps = 1)
        {
                byte[] secret = Base32Decode(secretBase32);
                long currentTimestep = GetCurrentUnixTimestamp() / timeStepInSeconds;

                // With the default drift of 1, three steps are tried (previous, current, next), so
                // with 30-second steps a code is accepted up to about one step early or late.
                for (int i = -allowedDriftSteps; i <= allowedDriftSteps; i++)
                {
                        string expected = GenerateCode(secret, currentTimestep + i);
                        if (expected == code)
                                return true;
                }

                return false;
        }

        private static string GenerateCode(byte[] secret, long timestep)
        {
                byte[] timestepBytes = BitConverter.GetBytes(timestep);
                // BitConverter returns host byte order; reversing on little-endian machines makes
                // the counter big-endian, so step 1 becomes 00 00 00 00 00 00 00 01.
                if (BitConverter.IsLittleEndian)
                {
                        Array.Reverse(timestepBytes);
                }

                using (var hmac = new HMACSHA1(secret))
                {
                        byte[] hash = hmac.ComputeHash(timestepBytes);
                        // The low four bits of the last byte give an offset of 0 to 15, so offset
                        // + 3 is at most 18, inside the 20-byte SHA-1 hash.
                        int offset = hash[hash.Length - 1] & 0x0F;

                        // Masking the first byte with 0x7F clears the sign bit, so the 31-bit
                        // result is never negative.
                        int binary =
                            ((hash[offset] & 0x7F) << 24) |
                            ((hash[offset + 1] & 0xFF) << 16) |
                            ((hash[offset + 2] & 0xFF) << 8) |
                            (hash[offset + 3] & 0xFF);

                        int otp = binary % 1000000;
                        // D6 pads with leading zeros, so a remainder of 4821 becomes "004821".
                        return otp.ToString("D6");
                }
        }

        private static long GetCurrentUnixTimestamp()
        {
                return (long)(DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalSeconds;
        }

        private static byte[] Base32Decode(string base32)
        {
                base32 = base32.TrimEnd('=').ToUpper();
                // Each character carries 5 bits and the division floors, so 16 characters give 80
                // bits and 10 bytes, while 13 characters give 65 bits and 8 bytes.
                int outputLength = (base32.Length * 5) / 8;
                byte[] result = new byte[outputLength];

                byte buffer = 0;
                byte bitsLeft = 8;
                int index = 0;

                foreach (char c in base32)
                {
                        int val = "ABCDEFGHIJKLMNOPQRSTUVWXYZ234567".IndexOf(c);
                        if (val < 0)
                                throw new ArgumentException("Caracter inválido na chave Base32.");

                        // Bits are packed from the most significant end: a value that still fits
                        // goes into the current byte, and otherwise its top bits finish the byte
                        // and its remaining bits start the next one.
                        if (bitsLeft > 5)
                        {
                                buffer |= (byte)(val << (bitsLeft - 5));
                                bitsLeft -= 5;
                        }
                        else
                        {
                                buffer |= (byte)(val >> (5 - bitsLeft));
                                result[index++] = buffer;
                                buffer = (byte)(val << (3 + bitsLeft));
                                bitsLeft += 3;
                        }
                }

                if (index != outputLength)
                        result[index] = buffer;

                return result;
        }



}
