/*
 * Check the form's calculations directly: CRC-16, hex formatting, CRC stripping, the two-block
 * formula and the condition test, with formula settings written before the form is shown.
 */
using UART_tester.Properties;
using Xunit;

namespace UART_tester.Tests
{
    public class RulesTests
    {
        [Fact]
        public void Crc16_ModbusFrameAndEmptyArray()
        {
            FormHost.Run(form =>
            {
                // CRC16_C gives the high byte first, 0x0A then 0x84; the frames in the serial
                // tests carry the same pair low byte first, as 84 0A.
                Assert.Equal(new byte[] { 0x0A, 0x84 }, form.CRC16_C(new byte[] { 0x01, 0x03, 0x00, 0x00, 0x00, 0x01 }));
                // An empty input returns the CRC-16 starting register value unchanged.
                Assert.Equal(new byte[] { 0xFF, 0xFF }, form.CRC16_C(new byte[0]));
            });
        }

        [Fact]
        public void DtoX_TwoUppercaseHexDigits()
        {
            FormHost.Run(form =>
            {
                Assert.Equal("00", form.DtoX(0));
                Assert.Equal("05", form.DtoX(5));
                Assert.Equal("10", form.DtoX(16));
                Assert.Equal("3A", form.DtoX(58));
                Assert.Equal("FF", form.DtoX(255));
            });
        }

        [Fact]
        public void WithoutCrc_DropsTheCrcAndGivesNullUnderTwoBytes()
        {
            FormHost.Run(form =>
            {
                Assert.Equal(new byte[] { 1, 3 }, form.WithoutCrc(new byte[] { 1, 3, 0x84, 0x0A }));
                // Exactly two bytes leave an empty array, while one byte is too short to hold a
                // CRC and gives null.
                Assert.Empty(form.WithoutCrc(new byte[] { 1, 3 }));
                Assert.Null(form.WithoutCrc(new byte[] { 1 }));
            });
        }

        [Fact]
        public void GetConvertData_FourOperatorsAndTruncatingIntegerBlock()
        {
            FormHost.Defaults();
            Settings.Default.Operationindex1 = 0;
            Settings.Default.Operationvalue1 = 2;
            Settings.Default.Operationindex2 = 1;
            Settings.Default.Operationvalue3 = 4;
            Settings.Default.Operationvalue2 = 3;
            FormHost.Run(form =>
            {
                // The settings take byte index 0 (7) for the first block and index 1 (10) for the
                // second; with "/" the first block truncates 7 / 2 to 3 while 10 / 4 keeps 2.5.
                byte[] reply = { 7, 10 };
                string[] signs = { "+", "-", "*", "/" };
                // first block: 7 op 2, second block: 10 op 4, joined and finished with the same op.
                double[] expected = { (9 + 14) + 3, (5 - 6) - 3, (14 * 40) * 3, (3 / 2.5) / 3 };
                for (int k = 0; k < 4; k++)
                {
                    Settings.Default.Operationsign1 = signs[k];
                    Settings.Default.Operationsign2 = signs[k];
                    Settings.Default.Operationsign3 = signs[k];
                    Settings.Default.Operationsign4 = signs[k];
                    Assert.Equal(expected[k], form.GetConvertData(reply, "+"), 10);
                }
                // "-" negates before the last operation: -(3 / 2.5) / 3.
                Assert.Equal(-(3 / 2.5) / 3, form.GetConvertData(reply, "-"), 10);
            });
        }

        [Fact]
        public void Check_SixOperators()
        {
            FormHost.Defaults();
            // The threshold is set before the form starts, while the sign changes between calls,
            // so check reads the sign on each call.
            Settings.Default.Conditionvalue = 5;
            FormHost.Run(form =>
            {
                string[] signs = { "=", ">=", "<=", ">", "<", "!=" };
                // Each array holds value op 5 for the six signs in order, e.g. 6 != 5 is true and
                // 4 >= 5 is false.
                bool[] at4 = { false, false, true, false, true, true };
                bool[] at5 = { true, true, true, false, false, false };
                bool[] at6 = { false, true, false, true, false, true };
                for (int k = 0; k < 6; k++)
                {
                    Settings.Default.Conditionsign = signs[k];
                    Assert.Equal(at4[k], form.check(4));
                    Assert.Equal(at5[k], form.check(5));
                    Assert.Equal(at6[k], form.check(6));
                }
            });
        }
    }
}
