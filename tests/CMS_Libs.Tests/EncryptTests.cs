using System;
using System.Text;
using CMS_Libs;
using Xunit;

namespace CMS_Libs.Tests
{
    public class EncryptTests
    {
        // decode reads 100-byte blocks: the character, its position, and a marker bit that
        // decides whether the block holds data; unmarked blocks are filler.
        [Fact]
        public void Decode_puts_marked_blocks_back_in_order_and_skips_filler()
        {
            byte[] text = Encoding.UTF8.GetBytes(Convert.ToBase64String(Encoding.UTF8.GetBytes("pw")));
            var hex = new StringBuilder();
            foreach (int pos in new[] { 3, 1, 0, 2 })
                hex.Append(Block(text[pos], pos, true));
            hex.Append(Block((byte)'A', 0, false));

            Assert.Equal("pw", new encrypt().decode(hex.ToString()));
            Assert.Null(new encrypt().decode("00"));
        }

        static string Block(byte ch, int pos, bool marked)
        {
            var block = new byte[100];
            block[0] = ch;
            block[1] = (byte)(pos / 256);
            block[2] = (byte)(pos % 256);
            if (marked && ch % 2 == 0)
                block[4] = 0x80;
            else if (marked)
                block[5] = 0x40;
            var hex = new StringBuilder();
            foreach (byte b in block)
                hex.Append(b.ToString("X2"));
            return hex.ToString();
        }
    }
}
