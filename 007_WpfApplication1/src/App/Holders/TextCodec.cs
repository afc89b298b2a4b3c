/*
 * Converts a string to a hex string and back. Encode turns the text into Base64 using the system
 * default encoding and creates a buffer of random bytes split into equal groups, one per slot. It
 * puts each Base64 byte into a randomly chosen free group, together with bytes that hold the
 * quotient and remainder of its index and a flag bit, then renders the buffer as hex. Decode
 * parses the hex, reads each group's index, puts the byte back at that position, trims the text
 * and decodes the Base64. Every size, stride, mask and offset comes from BlobReader.ReadInt32, so
 * both directions must read matching values.
 */
using System;

using System.Globalization;

using System.Text;



namespace App.Holders

{

    class TextCodec

    {

        public string Encode(string text)

        {

            return EncodeText(text);

        }



        public string Decode(string text)

        {

            return DecodeText(text);

        }



        private string EncodeText(string plain)

        {

            // Encoding.Default depends on the machine, so Decode must run with the same default
            // encoding for the text to round-trip.
            byte[] plainBytes = Encoding.Default.GetBytes(plain);

            string base64 = Convert.ToBase64String(plainBytes);

            byte[] source = Encoding.Default.GetBytes(base64);



            int slot, probe, found, target, index;



            int slotCount = base64.Length;

            // The slot count is derived from the Base64 length using three values read from
            // BlobReader; it must be large enough to hold every Base64 byte.
            slotCount = (slotCount / BlobReader.ReadInt32(30644) + BlobReader.ReadInt32(30648)) * BlobReader.ReadInt32(30652);



            // used marks which slots are already taken; each slot owns a group of ReadInt32(30656)
            // bytes in output.
            int[] used = new int[slotCount];

            byte[] output = new byte[slotCount * BlobReader.ReadInt32(30656)];

            Random random = new Random();



            for (slot = BlobReader.ReadInt32(30664); slot < slotCount; slot += BlobReader.ReadInt32(30672))

            {

                used[slot] = BlobReader.ReadInt32(30668);

            }

            // Filling the whole buffer with random bytes first means groups that receive no source
            // byte still hold noise.
            for (slot = BlobReader.ReadInt32(30676); slot < slotCount * BlobReader.ReadInt32(30692); slot += BlobReader.ReadInt32(30688))

            {

                output[slot] = Convert.ToByte(random.Next(BlobReader.ReadInt32(30680), BlobReader.ReadInt32(30684)));

            }

            // Each slot index picks a random target group and falls back to linear probing when
            // that group is taken.
            for (slot = BlobReader.ReadInt32(30696); slot < slotCount; slot += BlobReader.ReadInt32(30880))

            {

                target = random.Next(BlobReader.ReadInt32(30700), slotCount - BlobReader.ReadInt32(30704));



                if (used[target] != 0)

                {

                    found = BlobReader.ReadInt32(30708);



                    // The forward probe stops at the first free group after the random target.
                    for (probe = target; probe < slotCount && found == 0; probe += BlobReader.ReadInt32(30716))

                    {

                        if (used[probe] == 0)

                        {

                            found = BlobReader.ReadInt32(30712);

                            target = probe;

                        }

                    }

                    // If nothing is free after the target, the search wraps to the start and scans
                    // up to the original target.
                    if (found == 0)

                    {

                        for (probe = BlobReader.ReadInt32(30720); probe < target && found == 0; probe += BlobReader.ReadInt32(30728))

                        {

                            if (used[probe] == 0)

                            {

                                found = BlobReader.ReadInt32(30724);

                                target = probe;

                            }

                        }

                    }

                }



                used[target] = BlobReader.ReadInt32(30732);



                // Indices below the source length carry a real Base64 byte; the remaining indices
                // only adjust filler groups.
                if (slot < source.Length)

                {

                    output[target * BlobReader.ReadInt32(30736)] = source[slot];



                    index = target * BlobReader.ReadInt32(30740) + BlobReader.ReadInt32(30744);

                    // The AND mask clears bits in this byte before the quotient of the index is
                    // added to it, so the random filler does not mix with the stored value.
                    output[index] = (byte)(output[index] & BlobReader.ReadInt32(30748));



                    output[target * BlobReader.ReadInt32(30752) + BlobReader.ReadInt32(30756)] += Convert.ToByte(slot / BlobReader.ReadInt32(30760));



                    index = target * BlobReader.ReadInt32(30764) + BlobReader.ReadInt32(30768);

                    output[index] = (byte)(output[index] & BlobReader.ReadInt32(30772));



                    // The remainder part of the index is stored the same way in another byte of
                    // the group; Decode rebuilds the index from both parts.
                    output[target * BlobReader.ReadInt32(30776) + BlobReader.ReadInt32(30780)] += Convert.ToByte(slot % BlobReader.ReadInt32(30784));



                    // A divisibility test on the source byte decides which byte of the group gets
                    // the flag bit; Decode applies the same test to the group's first byte to know
                    // where to look.
                    if (source[slot] % BlobReader.ReadInt32(30796) == 0)

                    {

                        index = target * BlobReader.ReadInt32(30800) + BlobReader.ReadInt32(30804);

                        output[index] = (byte)(output[index] | BlobReader.ReadInt32(30808));

                    }

                    else

                    {

                        index = target * BlobReader.ReadInt32(30812) + BlobReader.ReadInt32(30816);

                        output[index] = (byte)(output[index] | BlobReader.ReadInt32(30820));

                    }

                }

                else if (output[target * BlobReader.ReadInt32(30824)] % BlobReader.ReadInt32(30828) == 0)

                {

                    // For filler groups, a byte whose tested bit is set is lowered, following the
                    // same lead-byte test that Decode uses.
                    if ((output[target * BlobReader.ReadInt32(30832) + BlobReader.ReadInt32(30836)] & BlobReader.ReadInt32(30840)) != 0)

                    {

                        index = target * BlobReader.ReadInt32(30844) + BlobReader.ReadInt32(30848);

                        output[index] = (byte)(output[index] - BlobReader.ReadInt32(30852));

                    }

                }

                else if ((output[target * BlobReader.ReadInt32(30856) + BlobReader.ReadInt32(30860)] & BlobReader.ReadInt32(30864)) != 0)

                {

                    index = target * BlobReader.ReadInt32(30868) + BlobReader.ReadInt32(30872);

                    output[index] = (byte)(output[index] - BlobReader.ReadInt32(30876));

                }

            }



            // BitConverter.ToString writes each byte as two uppercase hex digits joined by
            // hyphens; StringTable entry 902 is removed from that text before it is returned.
            string hex = BitConverter.ToString(output).Replace(StringTable.GetString(902), "");



            return hex;

        }



        private string DecodeText(string encoded)

        {

            string part;



            int slot, position;



            // The slot count is the encoded length divided by a value from BlobReader; input too
            // short to form one slot returns null.
            int slotCount = encoded.Length / BlobReader.ReadInt32(30892);



            if (slotCount == 0)

            {

                return null;

            }



            // raw holds the parsed bytes of every group, and result holds the recovered Base64
            // bytes, one per slot.
            var raw = new byte[slotCount * BlobReader.ReadInt32(30896)];

            var result = new byte[slotCount];



            for (slot = BlobReader.ReadInt32(30900); slot < slotCount; slot += BlobReader.ReadInt32(30908))

            {

                result[slot] = (byte)BlobReader.ReadInt32(30904);

            }



            // Each fixed-width hex piece is parsed into one byte. A Substring or Parse exception
            // thrown here is outside the try below and reaches the caller.
            for (slot = BlobReader.ReadInt32(30912); slot < slotCount * BlobReader.ReadInt32(30932); slot += BlobReader.ReadInt32(30928))

            {

                part = encoded.Substring(slot * BlobReader.ReadInt32(30916), BlobReader.ReadInt32(30920));

                raw[slot] = Convert.ToByte(Int32.Parse(part, (NumberStyles)BlobReader.ReadInt32(30924)));

            }



            for (slot = BlobReader.ReadInt32(30936); slot < slotCount; slot += BlobReader.ReadInt32(31040))

            {

                // The position keeps this default when the group's flag bit is not set.
                position = BlobReader.ReadInt32(30940);



                if (raw[slot * BlobReader.ReadInt32(30944)] % BlobReader.ReadInt32(30948) == 0)

                {

                    if ((raw[slot * BlobReader.ReadInt32(30952) + BlobReader.ReadInt32(30956)] & BlobReader.ReadInt32(30960)) != 0)

                    {

                        position = (raw[slot * BlobReader.ReadInt32(30964) + BlobReader.ReadInt32(30968)] & BlobReader.ReadInt32(30972)) * BlobReader.ReadInt32(30976)

                                   + (raw[slot * BlobReader.ReadInt32(30980) + BlobReader.ReadInt32(30984)] & BlobReader.ReadInt32(30988));

                    }

                }

                else if ((raw[slot * BlobReader.ReadInt32(30992) + BlobReader.ReadInt32(30996)] & BlobReader.ReadInt32(31000)) != 0)

                {

                    position = (raw[slot * BlobReader.ReadInt32(31004) + BlobReader.ReadInt32(31008)] & BlobReader.ReadInt32(31012)) * BlobReader.ReadInt32(31016)

                               + (raw[slot * BlobReader.ReadInt32(31020) + BlobReader.ReadInt32(31024)] & BlobReader.ReadInt32(31028));

                }



                // The range check keeps filler or damaged groups from writing outside result.
                if (position >= BlobReader.ReadInt32(31032) && position < slotCount)

                {

                    result[position] = raw[slot * BlobReader.ReadInt32(31036)];

                }

            }



            string text = Encoding.Default.GetString(result);



            // Every element of a new char array is '\0', so when the length is nonzero, Trim
            // removes leading and trailing NUL characters.
            char[] padding = new char[BlobReader.ReadInt32(31044)];



            var trimmed = text.Trim(padding);



            string decoded = "";



            try

            {

                // Invalid Base64 makes FromBase64String throw; the exception is logged under the
                // "checkLogin" tag and the method returns null.
                decoded = Encoding.Default.GetString(Convert.FromBase64String(trimmed));

            }

            catch (System.Exception ex)

            {

                WriteLog("checkLogin", "fail to Decode(): " + ex);

                return null;

            }



            return decoded;

        }



        private void WriteLog(string tag, string message)

        {

            // A new Logger is created for each message.
            Logger logger = new Logger();

            logger.LogMessage(tag, message);

        }

    }

}
