using System;
using System.Windows;

namespace CMS_Libs
{
    public class encrypt
    {
        public encrypt()
        {
        }

        public string encode(string str)
        {

            return ctext(str);
        }

        public string decode(string str)
        {

            return deccode(str);
        }

        /// <summary>
        /// encode for a value that travels on a command line (CMSPro passes the password to the
        /// live program): the same 100-byte blocks, one per Base64 character and one filler,
        /// without encode's 256 filler blocks. decode (and the live program's twin of it) reads it.
        /// </summary>
        public string Encrypt(string str)
        {
            return ctext(str, false);
        }

        /// <summary>
        /// Inverts Encrypt (and encode). Text shorter than one block gives null; damaged text
        /// throws: a FormatException on non-hex text, and a NotSupportedException when the hidden
        /// characters are not Base64, because the catch builds its log entry with a read of the
        /// hidden string table (GetKey(37876)), which is not shipped, so nothing is logged.
        /// </summary>
        public string Decrypt(string str)
        {
            return deccode(str);
        }

        /// <summary>Stores a device password (read back through decode).</summary>
        public string encrypt_data(string str)
        {
            return encode(str);
        }

        /// <summary>Scrambles the auto-login flag and password (the same codec as encode).</summary>
        public string AESencrypt(string str)
        {
            return encode(str);
        }

        public string AESdecrypt(string str)
        {
            return decode(str);
        }

        /// <summary>
        /// Each Base64 character of the UTF-8 text in a 100-byte block at a random place, with its
        /// position and a marker bit, as hex; pad adds encode's filler blocks, otherwise one filler
        /// block follows the text.
        /// </summary>
        private string ctext(string plaintext, bool pad = true)
        {
            byte[] plaintextBytes = System.Text.Encoding.UTF8.GetBytes(plaintext);
            string guid = System.Convert.ToBase64String(plaintextBytes);
            byte[] plainText = System.Text.Encoding.UTF8.GetBytes(guid);
            int COLSIZE = 0;
            int ROWSIZE = 0;
            int SIZE = 0;
            int CYCLES = guid.Length;
            // With pad, the block count grows in steps of 16 from a floor of 256. For example,
            // Base64 "YWI=" (4 characters) gives (0+16)*16 = 256 blocks. Without pad the same text
            // gives 5 blocks.
            CYCLES = pad ? (CYCLES / 16 + 16) * 16 : CYCLES + 1;
            int[] flag = new int[CYCLES];
            // Each block is 100 bytes. Only byte 0 of each block gets a random value, so bytes 1,
            // 2, 4 and 5 start at zero.
            byte[] freqTable = new byte[CYCLES * 100];
            int freqTableOfs = 0;
            // A new Random on every call makes the output differ for the same input. Decoding
            // never relies on those random bytes.
            System.Random Rnd = new System.Random();
            for (COLSIZE = 0; COLSIZE < CYCLES; COLSIZE += 1)
            {
                flag[COLSIZE] = 0;
            }

            for (COLSIZE = 0; COLSIZE < CYCLES * 100; COLSIZE += 100)
            {
                freqTable[COLSIZE] = (byte)System.Convert.ToByte(Rnd.Next(0, 100));
            }

            for (freqTableOfs = 0; freqTableOfs < CYCLES; freqTableOfs += 1)
            {
                // The upper bound of Next is exclusive, so the last block is only reached through
                // the probe below. When CYCLES is 1, this returns 0.
                ROWSIZE = Rnd.Next(0, CYCLES - 1);
                if (flag[ROWSIZE] != 0)
                {
                    SIZE = 0;
                    // Probe forward from the pick, then wrap to the start. Each pass fills exactly
                    // one of CYCLES slots, so a free slot always exists.
                    for (COLSIZE = ROWSIZE; COLSIZE < CYCLES && SIZE == 0; COLSIZE += 1)
                    {
                        if (flag[COLSIZE] == 0)
                        {
                            SIZE = 1;
                            ROWSIZE = COLSIZE;
                        }
                    }

                    if (SIZE == 0)
                    {
                        for (COLSIZE = 0; COLSIZE < ROWSIZE && SIZE == 0; COLSIZE += 1)
                        {
                            if (flag[COLSIZE] == 0)
                            {
                                SIZE = 1;
                                ROWSIZE = COLSIZE;
                            }
                        }

                    }
                }

                flag[ROWSIZE] = 1;
                if (freqTableOfs < plainText.Length)
                {
                    freqTable[ROWSIZE * 100] = plainText[freqTableOfs];
                    freqTable[ROWSIZE * 100 + 1] = (byte)(freqTable[ROWSIZE * 100 + 1] & 0x7F);
                    // ToByte throws OverflowException once the Base64 text reaches 65536
                    // characters, because the high position byte would exceed 255.
                    freqTable[ROWSIZE * 100 + 1] += (byte)System.Convert.ToByte(freqTableOfs / 256);
                    freqTable[ROWSIZE * 100 + 2] = (byte)(freqTable[ROWSIZE * 100 + 2] & 0x7F);
                    freqTable[ROWSIZE * 100 + 2] += (byte)System.Convert.ToByte(freqTableOfs % 256);
                    // The character's parity chooses the marker bit. deccode checks that parity
                    // again on byte 0 to know which bit to test.
                    if (plainText[freqTableOfs] % 2 == 0)
                    {
                        freqTable[ROWSIZE * 100 + 4] = (byte)(freqTable[ROWSIZE * 100 + 4] | 0x80);
                    }
                    else
                    {
                        freqTable[ROWSIZE * 100 + 5] = (byte)(freqTable[ROWSIZE * 100 + 5] | 0x40);
                    }

                }
                else if (freqTable[ROWSIZE * 100] % 2 == 0)
                {
                    // For a filler block, any marker that matches its random byte's parity is
                    // cleared, so deccode skips the block.
                    if ((freqTable[ROWSIZE * 100 + 4] & 0x80) != 0)
                    {
                        freqTable[ROWSIZE * 100 + 4] = (byte)(freqTable[ROWSIZE * 100 + 4] - 0x80);
                    }

                }
                else if ((freqTable[ROWSIZE * 100 + 5] & 0x40) != 0)
                {
                    freqTable[ROWSIZE * 100 + 5] = (byte)(freqTable[ROWSIZE * 100 + 5] - 0x40);
                }

            }

            // The output is exactly two hex characters per byte, so 100 bytes become the 200
            // characters per block that deccode slices.
            string destBas64 = System.BitConverter.ToString(freqTable).Replace(ResourceAccess.ResourceKeys.GetKey(1), "");
            return destBas64;
        }

        private string deccode(string ciphertext)
        {
            int COLSIZE = 0;

            int ROWSIZE = 0;
            // Any characters after the last full 200-character block are ignored.
            int CYCLES = ciphertext.Length / 200;
            if (CYCLES == 0)
            {
                return null;
            }

            byte[] freqTable = new byte[CYCLES * 100];
            // Slots that no block claims stay zero and are trimmed further down.
            byte[] chcode = new byte[CYCLES];
            COLSIZE = 0;
            for (COLSIZE = 0; COLSIZE < CYCLES; COLSIZE += 1)
            {
                chcode[COLSIZE] = System.Convert.ToByte(0);
            }

            COLSIZE = 0;
            for (COLSIZE = 0; COLSIZE < CYCLES * 100; COLSIZE += 1)
            {
                string hstr = ciphertext.Substring(COLSIZE * 2, 2);
                freqTable[COLSIZE] = (byte)System.Convert.ToByte(hstr, 16);
            }

            COLSIZE = 0;
            for (COLSIZE = 0; COLSIZE < CYCLES; COLSIZE += 1)
            {
                ROWSIZE = -1;
                if (freqTable[COLSIZE * 100] % 2 == 0)
                {
                    if ((freqTable[COLSIZE * 100 + 4] & 0x80) != 0)
                    {
                        ROWSIZE = (freqTable[COLSIZE * 100 + 1] & 0xFF) * 256 + (freqTable[COLSIZE * 100 + 2] & 0xFF);
                    }

                }
                else if ((freqTable[COLSIZE * 100 + 5] & 0x40) != 0)
                {
                    ROWSIZE = (freqTable[COLSIZE * 100 + 1] & 0xFF) * 256 + (freqTable[COLSIZE * 100 + 2] & 0xFF);
                }

                // Positions read from damaged text that fall outside the table are dropped.
                if (ROWSIZE >= 0 && ROWSIZE < CYCLES)
                {
                    chcode[ROWSIZE] = (byte)freqTable[COLSIZE * 100];
                }
            }

            string ansscode = System.Text.Encoding.UTF8.GetString(chcode);
            string plaintext = ansscode;
            string resowrd;
            string usstr;
            // Default chars are '\0', so Trim removes the zero-filled slots from both ends before
            // the Base64 decode.
            char[] pinBuf = new char[32];
            resowrd = plaintext.Trim(pinBuf);
            usstr = "";
            try
            {
                usstr = System.Text.Encoding.UTF8.GetString(System.Convert.FromBase64String(resowrd));
            }
            catch (System.Exception ex)
            {
                debug_NG("Base64decode_err", ResourceAccess.ResourceKeys.GetKey(37876) + ex.Message);
                return null;
            }

            return usstr;
        }

        private void debug_NG(string message, string txt)
        {
            ResourceAccess.FileLogger debugf;
            // A new logger is created for each entry, and nothing is kept between calls.
            debugf = new ResourceAccess.FileLogger();
            debugf.LogEvent(message, txt);
            debugf = null;
        }
    }
}
