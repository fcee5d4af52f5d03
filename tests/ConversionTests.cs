/*
 * Pins the date, timestamp and number conversions by calling each reply's own converter on
 * hand-built instances, so no JSON reading is involved.
 */
using System;
using GalmeNo;
using Xunit;

namespace GalmeNo.Tests
{
    /// <summary>
    /// The conversion rules that every reply rests on, read through the replies' own AsDate and
    /// AsNumber methods.
    /// </summary>
    public class ConversionTests
    {
        [Fact]
        public void DateRuleAcceptsOnlyExactYearMonthDay()
        {
            // Only the zero-padded year-month-day form converts; "1975-3-9" and null both fall
            // back to DateTime.MinValue, the value callers must test for, since no exception is
            // raised.
            Assert.Equal(new DateTime(1975, 3, 9), new RespST002 { nascitaData = "1975-03-09" }.nascitaDataAsDate());
            Assert.Equal(DateTime.MinValue, new RespST002 { nascitaData = "1975-3-9" }.nascitaDataAsDate());
            Assert.Equal(DateTime.MinValue, new RespST002 { nascitaData = null }.nascitaDataAsDate());
        }

        [Fact]
        public void RespST026ReadsDayMonthYear()
        {
            // ST026 reads day/month/year with slashes, so "05/03/2019" is 5 March, and the
            // year-month-day form accepted elsewhere is rejected here.
            Assert.Equal(new DateTime(2019, 3, 5), new RespST026 { DatiIdentificativi_DataIscrizioneRi = "05/03/2019" }.DatiIdentificativi_DataIscrizioneRiAsDate());
            Assert.Equal(DateTime.MinValue, new RespST026 { DatiIdentificativi_DataIscrizioneRi = "2019-03-05" }.DatiIdentificativi_DataIscrizioneRiAsDate());
        }

        [Fact]
        public void RespST012ReadsIsoTimestampAsUtc()
        {
            DateTime d = new RespST012 { dataEstrazione = "2021-06-01T10:30:00Z" }.dataEstrazioneAsDate();
            Assert.Equal(new DateTime(2021, 6, 1, 10, 30, 0), d);
            Assert.Equal(DateTimeKind.Utc, d.Kind);
            // The timestamp must match to whole seconds, so a fractional second gives MinValue
            // rather than a rounded time.
            Assert.Equal(DateTime.MinValue, new RespST012 { dataEstrazione = "2021-06-01T10:30:00.5Z" }.dataEstrazioneAsDate());
        }

        [Fact]
        public void NumberRuleIsInvariantWithGroupSeparator()
        {
            Assert.Equal(1234.5, new RespST013 { OrdinarioISEEOrdinarioValoriISEE = "1,234.5" }.OrdinarioISEEOrdinarioValoriISEEAsNumber());
            Assert.Equal(0, new RespST014 { ISEE = null }.ISEEAsNumber());
            // The comma counts as a group separator, not a decimal mark, so "1,5" reads as 15.
            // Non-numeric text and null both give 0.
            Assert.Equal(15, new RespST028 { ISEE = "1,5" }.ISEEAsNumber());
            Assert.Equal(0, new RespST028 { ISEE = "n/a" }.ISEEAsNumber());
        }
    }
}
