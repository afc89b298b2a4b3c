using Xunit;

namespace AlarmServerModule.Tests
{
    public class AlarmMessageTests
    {
        [Theory]
        [InlineData(104, 1)]
        [InlineData(105, 2)]
        public void Encrypt_IsTheInverseOfDecrypt(int length, int blocks)
        {
            string text = new string('\u00e9', length / 2) + AlarmReceiverTests.Alarm.Substring(0, length - length / 2);
            string hex = new AsEncrypt_v2().Encrypt(text);

            Assert.Equal(256 * blocks, hex.Length);
            Assert.Equal(text, new AsEncrypt_v2().Decrypt(hex));
        }

        [Fact]
        public void ParseJson_FillsContainerFromTheAlarmType()
        {
            AlarmMessageParserContainer msg = new AlarmMessageParser(AlarmTypeEnum.A001).ParseJson(AlarmReceiverTests.Alarm);

            Assert.False(msg.is_error);
            Assert.Equal(AlarmTypeEnum.M001, msg.TypeEnum);
            Assert.Equal("Motion", msg.TypeDesc);
            Assert.Equal("k1", msg.key);
            Assert.Equal("00:11:22:33:44:55", msg.mac);
            Assert.Equal("Camera 1", msg.txt);
        }

        [Fact]
        public void ParseJson_UnknownType_IsError()
        {
            Assert.True(new AlarmMessageParser(AlarmTypeEnum.A001).ParseJson("{\"key\":\"k1\",\"msg\":\"{\\\"type\\\":\\\"Q123\\\"}\"}").is_error);
        }
    }
}
