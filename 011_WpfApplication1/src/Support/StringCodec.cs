/*
 * Turns a string into a hex string and back. Encode converts the text to UTF-8 and then Base64,
 * and places each Base64 byte in a randomly chosen fixed-width slot of a random-filled buffer,
 * together with the byte's position. Decode parses the hex, reads each slot's recorded position to
 * rebuild the Base64 text, and then decodes it. Nearly every size, offset, mask and loop bound
 * comes from EmbeddedData.ReadInt32, so both directions must read matching values to round-trip.
 * Decode reports Base64 failures through ErrorReporter and returns null, and no state is kept
 * between calls.
 */
using System;
using System.Globalization;
using System.Text;

namespace Support {
    /// <summary>
    /// Has no fields, so one instance can serve any number of Encode and Decode calls.
    /// </summary>
    internal class StringCodec {
        public StringCodec() {
        }
        /// <summary>
        /// The output differs from call to call, because slot placement and filler bytes come from
        /// a new Random.
        /// </summary>
        public string Encode(string text) {
            return Scramble(text);
        }
        /// <summary>
        /// Returns null when the input is too short to hold one slot, or when the rebuilt text is
        /// not valid Base64.
        /// </summary>
        public string Decode(string text) {
            return Unscramble(text);
        }
        private string Scramble(string plainText) {
            // Going through Base64 keeps every placed byte ASCII, so each one fits in a single
            // buffer byte whatever characters the input holds.
            byte[] plainBytes = Encoding.UTF8.GetBytes(plainText);
            string base64 = Convert.ToBase64String(plainBytes);
            byte[] base64Bytes = Encoding.UTF8.GetBytes(base64);
            int index = EmbeddedData.ReadInt32(16908);
            int probe = EmbeddedData.ReadInt32(16912);
            int found = EmbeddedData.ReadInt32(16916);
            int slotCount = base64.Length;
            // Integer-divides the Base64 length, adds a stored increment and multiplies by a
            // stored factor, so the slot count can exceed the Base64 length; slots past that
            // length become filler in the main loop.
            slotCount = (slotCount / EmbeddedData.ReadInt32(16920) + EmbeddedData.ReadInt32(16924)) * EmbeddedData.ReadInt32(16928);
            // A nonzero entry marks a slot that has already been assigned, which keeps two loop
            // iterations from sharing a slot whenever the probes below find a free one.
            int[] used = new int[slotCount];
            // Each slot spans a stored number of bytes: the data byte at its start, then the bytes
            // that carry its position and flag.
            byte[] buffer = new byte[slotCount * EmbeddedData.ReadInt32(16932)];
            int slot = EmbeddedData.ReadInt32(16936);
            Random random = new Random();
            index = EmbeddedData.ReadInt32(16940);
            for (; index < slotCount; index += EmbeddedData.ReadInt32(16948)) {
                used[index] = EmbeddedData.ReadInt32(16944);
            }
            index = EmbeddedData.ReadInt32(16952);
            // Prefills every byte with a random value, so filler slots and the untouched parts of
            // data slots carry noise rather than zeros.
            for (; index < slotCount * EmbeddedData.ReadInt32(16968); index += EmbeddedData.ReadInt32(16964)) {
                buffer[index] = Convert.ToByte(random.Next(EmbeddedData.ReadInt32(16956), EmbeddedData.ReadInt32(16960)));
            }
            index = EmbeddedData.ReadInt32(16972);
            for (; index < slotCount; index += EmbeddedData.ReadInt32(17156)) {
                // Picks a random candidate slot; Random.Next excludes its upper bound.
                slot = random.Next(EmbeddedData.ReadInt32(16976), slotCount - EmbeddedData.ReadInt32(16980));
                // On a collision, probes forward from the candidate to the end, then from a stored
                // start up to the candidate; if both probes fail, the candidate is used as picked.
                if (used[slot] != 0) {
                    found = EmbeddedData.ReadInt32(16984);
                    probe = slot;
                    for (; probe < slotCount && found == 0; probe += EmbeddedData.ReadInt32(16992)) {
                        if (used[probe] == 0) {
                            found = EmbeddedData.ReadInt32(16988);
                            slot = probe;
                        }
                    }
                    if (found == 0) {
                        probe = EmbeddedData.ReadInt32(16996);
                        for (; probe < slot && found == 0; probe += EmbeddedData.ReadInt32(17004)) {
                            if (used[probe] == 0) {
                                found = EmbeddedData.ReadInt32(17000);
                                slot = probe;
                            }
                        }
                    }
                }
                used[slot] = EmbeddedData.ReadInt32(17008);
                // A data slot stores the byte, then masks and adds the quotient and remainder of
                // its position, so Unscramble can rebuild the position as quotient times a factor
                // plus remainder.
                if (index < base64Bytes.Length) {
                    buffer[slot * EmbeddedData.ReadInt32(17012)] = base64Bytes[index];
                    buffer[slot * EmbeddedData.ReadInt32(17016) + EmbeddedData.ReadInt32(17020)] &= (byte)EmbeddedData.ReadInt32(17024);
                    buffer[slot * EmbeddedData.ReadInt32(17028) + EmbeddedData.ReadInt32(17032)] += Convert.ToByte(index / EmbeddedData.ReadInt32(17036));
                    buffer[slot * EmbeddedData.ReadInt32(17040) + EmbeddedData.ReadInt32(17044)] &= (byte)EmbeddedData.ReadInt32(17048);
                    buffer[slot * EmbeddedData.ReadInt32(17052) + EmbeddedData.ReadInt32(17056)] += Convert.ToByte(index % EmbeddedData.ReadInt32(17060));
                    // Which byte gets the flag bit depends on whether the data byte divides evenly
                    // by a stored divisor; Unscramble runs the same divisibility test on the
                    // slot's first byte.
                    if (base64Bytes[index] % EmbeddedData.ReadInt32(17072) == 0) {
                        buffer[slot * EmbeddedData.ReadInt32(17076) + EmbeddedData.ReadInt32(17080)] |= (byte)EmbeddedData.ReadInt32(17084);
                    } else {
                        buffer[slot * EmbeddedData.ReadInt32(17088) + EmbeddedData.ReadInt32(17092)] |= (byte)EmbeddedData.ReadInt32(17096);
                    }
                } else if (buffer[slot * EmbeddedData.ReadInt32(17100)] % EmbeddedData.ReadInt32(17104) == 0) {
                    if ((buffer[slot * EmbeddedData.ReadInt32(17108) + EmbeddedData.ReadInt32(17112)] & EmbeddedData.ReadInt32(17116)) != 0) {
                        buffer[slot * EmbeddedData.ReadInt32(17120) + EmbeddedData.ReadInt32(17124)] -= (byte)EmbeddedData.ReadInt32(17128);
                    }
                } else if ((buffer[slot * EmbeddedData.ReadInt32(17132) + EmbeddedData.ReadInt32(17136)] & EmbeddedData.ReadInt32(17140)) != 0) {
                    buffer[slot * EmbeddedData.ReadInt32(17144) + EmbeddedData.ReadInt32(17148)] -= (byte)EmbeddedData.ReadInt32(17152);
                }
            }
            // Removing the stored string from BitConverter's separated hex output gives the
            // returned text.
            string result = BitConverter.ToString(buffer).Replace(EmbeddedStrings.ReadString(4165), "");
            return result;
        }
        private string Unscramble(string encoded) {
            string hexPair;
            int index = EmbeddedData.ReadInt32(17160);
            int target = EmbeddedData.ReadInt32(17164);
            // Integer division by the stored per-slot text width, so leftover trailing characters
            // are ignored.
            int count = encoded.Length / EmbeddedData.ReadInt32(17168);
            // Input shorter than one slot yields null rather than an empty string.
            if (count == 0) {
                return null;
            }
            // pairs holds every parsed byte; plainBytes has one cell per slot and is preset to a
            // stored value, so positions no slot claims keep that value.
            byte[] pairs = new byte[count * EmbeddedData.ReadInt32(17172)];
            byte[] plainBytes = new byte[count];
            index = EmbeddedData.ReadInt32(17176);
            for (; index < count; index += EmbeddedData.ReadInt32(17184)) {
                plainBytes[index] = (byte)EmbeddedData.ReadInt32(17180);
            }
            index = EmbeddedData.ReadInt32(17188);
            for (; index < count * EmbeddedData.ReadInt32(17208); index += EmbeddedData.ReadInt32(17204)) {
                // Each byte is parsed from a fixed-width substring with the stored NumberStyles; a
                // substring that fails to parse throws to the caller instead of being logged.
                hexPair = encoded.Substring(index * EmbeddedData.ReadInt32(17192), EmbeddedData.ReadInt32(17196));
                pairs[index] = Convert.ToByte(int.Parse(hexPair, (NumberStyles)EmbeddedData.ReadInt32(17200)));
            }
            index = EmbeddedData.ReadInt32(17212);
            for (; index < count; index += EmbeddedData.ReadInt32(17316)) {
                // target starts at a stored default and changes only when the slot's flag bit is
                // set.
                target = EmbeddedData.ReadInt32(17216);
                // The divisibility of the slot's first byte picks which bytes hold the flag and
                // the position, matching the choice Scramble made when writing.
                if (pairs[index * EmbeddedData.ReadInt32(17220)] % EmbeddedData.ReadInt32(17224) == 0) {
                    if ((pairs[index * EmbeddedData.ReadInt32(17228) + EmbeddedData.ReadInt32(17232)] & EmbeddedData.ReadInt32(17236)) != 0) {
                        // Rebuilds the position from two masked bytes as the high part times a
                        // stored factor plus the low part.
                        target = (pairs[index * EmbeddedData.ReadInt32(17240) + EmbeddedData.ReadInt32(17244)] & EmbeddedData.ReadInt32(17248)) * EmbeddedData.ReadInt32(17252) + (pairs[index * EmbeddedData.ReadInt32(17256) + EmbeddedData.ReadInt32(17260)] & EmbeddedData.ReadInt32(17264));
                    }
                } else if ((pairs[index * EmbeddedData.ReadInt32(17268) + EmbeddedData.ReadInt32(17272)] & EmbeddedData.ReadInt32(17276)) != 0) {
                    target = (pairs[index * EmbeddedData.ReadInt32(17280) + EmbeddedData.ReadInt32(17284)] & EmbeddedData.ReadInt32(17288)) * EmbeddedData.ReadInt32(17292) + (pairs[index * EmbeddedData.ReadInt32(17296) + EmbeddedData.ReadInt32(17300)] & EmbeddedData.ReadInt32(17304));
                }
                // Out-of-range positions are dropped, and a later slot claiming the same position
                // overwrites an earlier one.
                if (target >= EmbeddedData.ReadInt32(17308) && target < count) {
                    plainBytes[target] = pairs[index * EmbeddedData.ReadInt32(17312)];
                }
            }
            string decoded = Encoding.UTF8.GetString(plainBytes);
            // A new char array holds only '\0'; if non-empty, Trim strips NUL padding from
            // unclaimed cells, and if empty, Trim strips whitespace instead.
            char[] trimChars = new char[EmbeddedData.ReadInt32(17320)];
            string base64 = decoded.Trim(trimChars);
            string result = "";
            // Only failures from this decoding step are caught; each is reported and becomes a
            // null result.
            try {
                result = Encoding.UTF8.GetString(Convert.FromBase64String(base64));
            } catch (Exception ex) {
                LogError(EmbeddedStrings.ReadString(30), string.Concat(EmbeddedStrings.ReadString(17934), ex.ToString()));
                return null;
            }
            return result;
        }
        /// <summary>
        /// Creates a new ErrorReporter for every message, so no reporter state is shared between
        /// calls.
        /// </summary>
        private void LogError(string title, string message) {
            ErrorReporter reporter = new ErrorReporter();
            reporter.Report(title, message);
        }
    }
}
