using System;
using System.Text;
using Xunit;

namespace AtmosphericAmmonia_up.Tests
{
    [Collection("stand-ins")]
    public class BaseTests
    {
        [Fact]
        public void Crc16IsModbus()
        {
            Assert.Equal(0x4B37, Base.getCRC16(Encoding.ASCII.GetBytes("123456789"), 9));
        }

        [Fact]
        public void InitBuildsBothAlarmTablesOf33Entries()
        {
            data_collection.AlarmShowValueEnglishList.Clear();
            data_collection.AlarmShowValueChineseList.Clear();
            Base.init();
            Assert.Equal(33, data_collection.AlarmShowValueEnglishList.Count);
            Assert.Equal(33, data_collection.AlarmShowValueChineseList.Count);
            Assert.StartsWith("The alarm message is", data_collection.AlarmShowValueEnglishList[0]);
            Assert.StartsWith("32: Water level", data_collection.AlarmShowValueEnglishList[32]);
            Assert.StartsWith("32: 水箱水位过低", data_collection.AlarmShowValueChineseList[32]);
        }

        [Theory]
        [InlineData(3, 2)]
        [InlineData(0, 0)]
        [InlineData(102, 0)]
        public void ParameterFrameCarriesTheNtcTypeOneBased(int raw, int stored)
        {
            byte[] frame = new byte[6 + 72 + 2];
            BitConverter.GetBytes((ushort)raw).CopyTo(frame, 6 + 60);
            Base.GetParameterData(frame);
            Assert.Equal(stored, data_collection.LD_Type_Set_value);
        }

        [Fact]
        public void CheckDigitsFollowTheExampleAndReportErrors()
        {
            Assert.Equal("000000", Base.CalculateCheckDigits(65));
            Assert.Equal("error", Base.CalculateCheckDigits(-13));
        }
    }
}
