/*
 * Encodes alarm text into hex blocks and back; Security picks a cipher by name and AsEncrypt_v2
 * does the work. Encrypt splits text into chunks of up to 104 chars and fills a 128-byte block per
 * chunk. It shifts the groups by key bytes, lays them out in columns, writes four checksums and
 * emits 256 hex digits per block. Decrypt cuts its input into 256-digit blocks, verifies the
 * checksums, undoes the layout and the shifts, and reads the length-prefixed text back. Both
 * directions rely on the same GroupPos and checksum rules.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace AlarmServerModule
{
    class Security
    {
        private IEncrypter Encrypter;
        public Security(string encrypter)
        {
            // The name match ignores case; any other name throws
            // SecurityMethodNotSupportException.
            if (String.Compare(encrypter, "as_v2", true) == 0)
                Encrypter = new AsEncrypt_v2();
            else
                throw new SecurityMethodNotSupportException(encrypter);
        }

        public string Encrypt(string input)
        {
            return Encrypter.Encrypt(input);
        }

        public string Decrypt(string input)
        {
            return Encrypter.Decrypt(input);
        }
    }

    public class AsEncrypt_v2 : IEncrypter
    {
        /// <summary>
        /// Column order: group i of 8 bytes goes down column GroupPos[i] of an 8-row by 16-column
        /// block. Each entry must be a distinct value from 0 to 15 so every cell is filled exactly
        /// once.
        /// </summary>
        private static int[] GroupPos = new int[] { 11, 0, 1, 13, 4, 2, 14, 12, 8, 6, 10, 7, 3, 5, 9, 15 };

        public AsEncrypt_v2()
        { }

        /// <summary>
        /// Encrypt input string.
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public string Encrypt(string input)
        {
            string ret = "";
            Random rnd = new Random();

            // 104 chars per block; an empty input still makes one block.
            int start = 0;
            do
            {
                // e.g. 200 chars give blocks of 104 and 96 chars, output as 512 hex digits.
                string part = input.Substring(start, Math.Min(104, input.Length - start));
                start += 104;

                // plain block: [0..15] key, [16] length, [24..] text, the rest random.
                int[] Plain = new int[128];
                for (int i = 0; i < Plain.Length; i++)
                    Plain[i] = rnd.Next(256);
                // The length fits in one byte because a part holds at most 104 chars, and 24 + 104
                // = 128 fills the block exactly.
                Plain[16] = part.Length;
                for (int i = 0; i < part.Length; i++)
                    Plain[24 + i] = Convert.ToByte(part[i]); // throws for chars above U+00FF

                // step 1st: shift groups and place them in column order
                int[] OutVal = new int[128];
                for (int i = 0; i < GroupPos.Length; i++)
                {
                    // The cell at row j, column pos sits at index 16 * j + pos.
                    int pos = GroupPos[i];
                    // Groups 0 and 1 are the key bytes themselves and stay unshifted so Decrypt
                    // can rebuild them first. Each group from 2 upward has key byte Plain[pos]
                    // added to every byte.
                    for (int j = 0; j < 8; j++)
                        OutVal[(16 * j) + pos] = (i < 2) ? Plain[(8 * i) + j] : GetShiftedValue(Plain[(8 * i) + j], Plain[pos], 0);
                }

                // step 2nd: check sums of the 32-byte groups, as CheckSumVerify reads them
                List<List<int>> ListGroup = ListChunk(OutVal.ToList(), 32);
                // The checksum of group g goes to row g + 1 of column GroupPos[2], the column
                // holding Plain[16..23]. Rows 1 to 4 there carry padding (Plain[17..20]), so the
                // length in row 0 and the text are untouched. Each checksum skips every checksum
                // cell in its own group, so filling them one at a time does not change the later
                // sums.
                for (int g = 0; g < ListGroup.Count; g++)
                    OutVal[(16 * (g + 1)) + GroupPos[2]] = GetCheckSum(ListGroup[g], 2, g);

                // Every value is 0..255 and becomes two uppercase hex digits, so a 128-byte block
                // gives 256 chars.
                foreach (int v in OutVal)
                    ret += v.ToString("X2");
            }
            while (start < input.Length);

            return ret;
        }

        /// <summary>
        /// Decrypt input string.
        /// </summary>
        /// <param name="input">Hexadecimal encoded string.</param>
        /// <returns></returns>
        public string Decrypt(string input)
        {
            string ret = "";

            // Each 256-digit piece is decoded as one block and the texts are joined in order; a
            // shorter final piece is decoded as it is.
            if (input.Length > 256)
            {
                List<string> qInput = StringCutter(input, 256);
                foreach (string sInput in qInput)
                    ret += Decrypt(sInput);
            }
            else
            {
                // Two hex digits make one byte, so an odd length cannot be parsed.
                if (input.Length % 2 != 0)
                    throw new SecurityDecryptException("Incorrect input length. Input=[" + input + "] len=[" + input.Length + "]");

                // parse to int values
                List<string> qIn = StringCutter(input, 2);
                List<int> InVal = new List<int>();
                // Non-hex pairs make Convert.ToInt32 throw FormatException, not
                // SecurityDecryptException. The parsed bytes are checked against their checksums
                // before any unshifting.
                foreach (string sIn in qIn)
                    InVal.Add(Convert.ToInt32(sIn, 16));
                // parse done

                // validate data integrity
                if (!CheckSumVerify(InVal))
                    throw new SecurityDecryptException("[AsEncrypt_v2] <Decrypt> CheckSum verify failed.");
                // validate done

                // recover data
                List<int> BeforeShift = new List<int>();

                // step 1st : reorder groups
                for (int i = 0; i < GroupPos.Length; i++)
                {
                    int pos = GroupPos[i];

                    // j runs from 0 to 7 because pos is below 16. Values are appended group by
                    // group, then row by row, so BeforeShift[8 * i + j] rebuilds Plain[8 * i + j].
                    for (int j = 0; ((16 * j) + pos) < 128; j++) {

                        // Groups 0 and 1 come first, so BeforeShift[pos] below is always a key
                        // byte that has already been rebuilt.
                        if (i < 2) // 1st, 2nd group not shifted.
                            BeforeShift.Add(InVal[(16 * j) + pos]);
                        else
                            BeforeShift.Add(GetShiftedValue(InVal[(16*j) + pos], BeforeShift[pos], 1));
                    }
                }
                // step 1st done

                // step 2nd: remove some values
                List<int> LenPart = ListSlice(BeforeShift, 16, 8);
                // LenPart[0] is the length byte from Plain[16]; ListSlice stops at the block end,
                // so a length above 104 yields at most 104 chars.
                List<int> Decode = ListSlice(BeforeShift, 24, LenPart[0]);

                // step 3rd: recover string to UTF-16
                string retMsg = "";
                // Each byte becomes the char with that code, U+0000 to U+00FF, the inverse of
                // Convert.ToByte in Encrypt.
                foreach (int v in Decode)
                    retMsg += Convert.ToChar(v);

                ret = retMsg;

                // recover done
            }
            return ret;
        }


        // ~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~


        private bool CheckSumVerify(List<int> LSource, int CheckSumPos = 2)
        {
            // Only whole 32-byte groups are accepted; a 128-byte block gives four.
            if (LSource.Count() % 32 != 0)
                throw new SecurityDecryptException("[AsEncrypt_v2] <CheckSumVerify> Source data lenght incorrect. [" + LSource.Count() + "]");

            List<List<int>> ListGroup = ListChunk(LSource, 32);
            int[] arrList = LSource.ToArray();
            string reti = "";
            // Group g is compared with row g + 1, which is where Encrypt stored its checksum.
            int counter = 1; // start at 2nd 16 bytes

            foreach (List<int> souce in ListGroup)
            {
                // IndexOf compares the inner lists by reference, so this is the group's own
                // position.
                int targetIndex = ListGroup.IndexOf(souce);
                int chkSum = GetCheckSum(souce, CheckSumPos, targetIndex);

                if (arrList[(16 * counter) + GroupPos[CheckSumPos]] != chkSum)
                {
                    // Failing group numbers are collected, but only whether any group failed
                    // decides the result.
                    reti += targetIndex + ",";
                }
                counter++;
            }

            if (!String.IsNullOrEmpty(reti))
                return false;//Failed 
            return true;
        }

        private int GetCheckSum(List<int> LSource, int CheckSumPos, int CheckGroupNum)
        {
            int retv = 0;
            int[] PreparedElement = LSource.ToArray();
            int ExceptPos = GroupPos[CheckSumPos]; // except pos. CHECK SUM byte ,no need to cal.

            // Within a group, offsets 0..15 are its first row and 16..31 its second. The skipped
            // offsets are exactly the checksum cells in that group: group 0 holds the row-1 sum,
            // group 1 holds the row-2 and row-3 sums, and group 2 holds the row-4 sum.
            for (int i = 0; i < PreparedElement.Length; i++)
            {
                if (CheckGroupNum == 0) // 1st group, except [16 + ExceptPos].
                    if (i == 16 + ExceptPos)
                        continue;
                    else
                        retv += PreparedElement[i];
                else if (CheckGroupNum == 1) // 2nd group, except [ExceptPos] and [16+ExceptPos].  
                    if (i == ExceptPos || i == 16 + ExceptPos)
                        continue;
                    else
                        retv += PreparedElement[i];
                else if (CheckGroupNum == 2) // 3rd group, except [ExceptPos].
                    if (i == ExceptPos)
                        continue;
                    else
                        retv += PreparedElement[i];
                else // else group, nothing excepted.
                    retv += PreparedElement[i];
            }

            // e.g. a sum of 1000 gives (11000 + 119) % 256 = 111; the result always falls in
            // 0..255.
            retv = (retv * 11 + 119) % 256;
            return retv;
        }

        private int GetShiftedValue(int Value, int OrgShift, int mode)
        {

            // Only the low 7 bits of the key byte are used, so the shift is 0..127.
            int tShift = OrgShift % 128;

            if (mode == 0)
            {
                // e.g. Value 200 with key byte 250: the shift is 122, and 322 wraps to 66.
                int tbv = Value + tShift;
                int ret = 0;
                if (tbv > 255)
                    ret = tbv - 256;
                else
                    ret = tbv;
                return ret;
            }
            else if (mode == 1)
            {
                // Undoes mode 0 for values 0..255: 66 - 122 = -56 wraps back to 200.
                int tbv = Value - tShift;
                int ret = 0;
                if (tbv < 0)
                    ret = tbv + 256;
                else
                    ret = tbv;
                return ret;
            }
            else
                throw new SecurityDecryptException("[AsEncrypt_v2] <GetShiftedValue> Unknow mode. [" + mode + "]");
        }

        private List<string> StringCutter(string target, int len)
        {
            List<string> ret = new List<string>();
            // Pieces are len chars long except the last, which holds whatever remains.
            for (int i = 0; i < target.Length; i += len)
            {
                if (i + len >= target.Length)
                    ret.Add(target.Substring(i, target.Length - i));
                else
                    ret.Add(target.Substring(i, len));
            }

            return ret;
        }

        private List<List<int>> ListChunk(List<int> source, int chunkSize)
        {
            // Keeps the source order; the final chunk is shorter when the count is not a multiple
            // of chunkSize.
            return source
                    .Select((x, i) => new { Index = i, Value = x })  // Select a new data struct.
                    .GroupBy(x => x.Index / chunkSize) // Group by using index.
                    .Select(x => x.Select(v => v.Value).ToList()) // Select value, and output as list.
                    .ToList(); // output as list.
        }

        /// <summary>
        /// 目的：擷取數列片段.
        /// </summary>
        /// <param name="source">Source data list.</param>
        /// <param name="startIndex">Start index, count from 0.</param>
        /// <param name="length">Number to cut</param>
        /// <returns></returns>
        private List<int> ListSlice(List<int> source, int startIndex, int length)
        {
            int srcLen = source.Count();
            List<int> ret = new List<int>();
            // Stops at the list end instead of throwing, so the result may be shorter than length.
            for (int i = startIndex; i < startIndex + length; i++)
            {
                if (i >= srcLen) // if exceed
                    break;
                ret.Add(source[i]);                    
            }
            return ret;
        }
    }

    /// <summary>
    /// Raised by Security for an unsupported cipher name.
    /// </summary>
    public class SecurityMethodNotSupportException : Exception
    {
        public SecurityMethodNotSupportException(string method)
            : base("Method Not Supported. [" + method + "]")
        { }
    }
    /// <summary>
    /// Raised for an odd or non-multiple-of-32 length, a checksum mismatch, or an unknown shift
    /// mode.
    /// </summary>
    public class SecurityDecryptException : Exception
    {
        public SecurityDecryptException(string message)
            : base("SecurityDecryptException. [" + message + "]")
        { }
    }
}
