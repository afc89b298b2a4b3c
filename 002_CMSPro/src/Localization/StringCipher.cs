/*
 * Turns text into a long hex string and back again. Encode takes the Base64 form of the text's
 * ASCII bytes and hides each character in its own 255-byte block of random filler, with blocks
 * chosen in random order. Each carrier block records the character's position in two nibble bytes
 * and its parity in a flag byte. Decode splits the hex back into blocks, reads those markers to
 * rebuild the Base64 text, trims trailing zero bytes and decodes it. It returns null on short
 * input or a Base64 failure.
 */
using System;
using System.Globalization;
using System.Text;

namespace Localization
{
class StringCipher
    {
        public StringCipher()
        {

        }
        public string Encode(string text)
        {
            return LowLevelEncoder(text);
        }
        public string Decode(string text)
        {
            return LowLevelDecoder(text);
        }
        private string LowLevelEncoder(string pureText)
        {
            byte[] Bytes = Encoding.ASCII.GetBytes(pureText);
            string s = Convert.ToBase64String(Bytes);
            byte[] bData = Encoding.ASCII.GetBytes(s);
            int tot = 0;
            int j = 0;
            int last = 0;
            // Block count is padded well past the data length; for example, an 8-character Base64
            // string gives (0+10)*255 = 2550 blocks.
            int n = (s.Length / 255);
            n = (n + 10) * 255;
            int[] done = new int[n];
            // Block k occupies bytes k*255 through k*255+254.
            byte[] ddata = new byte[n * 255];
            int i = 16;
            Random gen = new Random();
            for (tot = 0; tot < n; tot += 1)
            {
                done[tot] = 0;
            }
            for (tot = 0; tot < n * 255; tot += 1)
            {
                // Next's upper bound is exclusive, so filler bytes are 0 to 3.
                ddata[tot] = Convert.ToByte(gen.Next(0, 4));
            }
            for (tot = 0; tot < n; tot += 1)
            {
                // This picks from 0 to n-2.
                j = gen.Next(0, n - 1);
                // On a collision it takes the first free block at or after j, else the first one
                // before j. With n passes over n blocks, one is always free, so every block is
                // claimed exactly once.
                if (done[j] != 0)
                {
                    last = 0;
                    for (i = j; i < n && last == 0; i += 1)
                    {
                        if (done[i] == 0)
                        {
                            last = 1;
                            j = i;
                        }
                    }
                    if (last == 0)
                    {
                        for (i = 0; i < j && last == 0; i += 1)
                        {
                            if (done[i] == 0)
                            {
                                last = 1;
                                j = i;
                            }
                        }
                    }
                }
                done[j] = 1;
                if (tot < bData.Length)
                {
                    ddata[j * 255] = bData[tot];
                    // Masking with 15 keeps the filler's low bits, and then tot/16 and tot%16 are
                    // added; tot=37 adds 2 and 5.
                    ddata[j * 255 + 48] &= 15;
                    // Convert.ToByte throws once tot/16 exceeds 255, that is, from tot 4096.
                    ddata[j * 255 + 48] += Convert.ToByte(tot / 16);
                    ddata[j * 255 + 49] &= 15;
                    ddata[j * 255 + 49] += Convert.ToByte(tot % 16);
                    // Bit 0 marks an even character and bit 1 an odd one; Decode tests the bit
                    // matching the first byte's parity.
                    if (bData[tot] % 2 == 0)
                    {
                        ddata[j * 255 + 51] |= 1;
                    }
                    else
                    {
                        ddata[j * 255 + 51] |= 2;
                    }
                }
                else if (ddata[j * 255] % 2 == 0)
                {
                    // Filler blocks lower the flag byte when bit 1 or 2 is set: by 2 under an even
                    // first byte, by 4 under an odd one. Byte arithmetic wraps.
                    if ((ddata[j * 255 + 51] & 6) != 0)
                    {
                        ddata[j * 255 + 51] -= 2;
                    }
                }
                else if ((ddata[j * 255 + 51] & 6) != 0)
                {
                    ddata[j * 255 + 51] -= 4;
                }
            }
            // BitConverter.ToString writes two uppercase hex digits per byte, joined by hyphens.
            string h = BitConverter.ToString(ddata).Replace("%", "");
            return h;
        }
        private string LowLevelDecoder(string ptr)
        {
            int tot = 0;
            int last = 0;
            int n = 0;
            // One block is 510 hex characters, so n counts whole blocks.
            n = ptr.Length / 510;
            if (n == 0)
            {
                return null;
            }
            byte[] Bytes = new byte[n * 255];
            byte[] Bdata = new byte[n];
            for (tot = 0; tot < n; tot += 1)
            {
                Bdata[tot] = (byte)'\0';
            }
            for (tot = 0; tot < n * 255; tot += 1)
            {
                // Byte tot is parsed from the two characters starting at tot*2.
                string S = ptr.Substring(tot * 2, 2);
                Bytes[tot] = Convert.ToByte(int.Parse(S, NumberStyles.HexNumber));
            }
            for (tot = 0; tot < n; tot += 1)
            {
                last = 0;
                if (Bytes[tot * 255] % 2 == 0)
                {
                    if ((Bytes[tot * 255 + 51] & 1) != 0)
                    {
                        // For example, 0x02 and 0x05 give 2*16+5 = 37.
                        last = (Bytes[tot * 255 + 48] & 15) * 16 + (Bytes[tot * 255 + 49] & 15);
                    }
                }
                else if ((Bytes[tot * 255 + 51] & 2) != 0)
                {
                    last = (Bytes[tot * 255 + 48] & 15) * 16 + (Bytes[tot * 255 + 49] & 15);
                }
                // Positions outside 0..n-1 are dropped.
                if (last >= 0 && last < n)
                {
                    Bdata[last] = Bytes[tot * 255];
                }
            }
            string text = Encoding.ASCII.GetString(Bdata);
            string outString = text;
            string myString;
            // This array holds eight '\0' characters, so trailing zeros from unfilled positions
            // are trimmed.
            char[] charactersToTrim = new char[8];
            myString = outString.TrimEnd(charactersToTrim);
            string gString;
            gString = "";
            try
            {
                gString = Encoding.ASCII.GetString(Convert.FromBase64String(myString));
            }
            catch (Exception ex)
            {
                // The error is passed to LowLevelHandler tagged "Convert", and the caller gets
                // null.
                LowLevelHandler("Convert", ex.Message);
                return null;
            }
            return gString;
        }
        private void LowLevelHandler(string ErrorCode, string ErrorMessageDup)
        {
        }
    }
}
