/*
 * Tests how MobilePolicyModel and DataUsagePolicyModel turn the strings kept for XML into the
 * parsed properties whose names end in Prop or Custom. One test reads and writes a whole policy
 * document. The others set the strings directly and check the parsed values for valid, blank,
 * non-numeric and badly formatted input.
 */
using System;
using System.Globalization;
using System.IO;
using System.Xml.Linq;
using System.Xml.Serialization;
using Xunit;

namespace Utility.Model.Tests
{
    public class MobilePolicyModelTests
    {
        [Fact]
        public void PolicyXmlIsReadAndWrittenWithoutTheParsedProperties()
        {
            // The XML has no EnableDataUsage element, yet the test expects that property to read
            // as true.
            string xml = "<DataUsagePolicy><IsDefault>false</IsDefault><MobilePolicy>"
                + "<DataUsageCycle>1</DataUsageCycle><DataUsageCycleDay>5</DataUsageCycleDay>"
                + "<WarningLimit>512</WarningLimit><WarningLimitType>0</WarningLimitType>"
                + "<EmailAddress>admin@example.com</EmailAddress></MobilePolicy></DataUsagePolicy>";
            XmlSerializer serializer = new XmlSerializer(typeof(DataUsagePolicyModel));

            DataUsagePolicyModel policy = (DataUsagePolicyModel)serializer.Deserialize(new StringReader(xml));

            Assert.False(policy.IsDefault);
            Assert.True(policy.MobilePolicy.EnableDataUsage);
            Assert.Equal("1", policy.MobilePolicy.DataUsageCycle);
            Assert.Equal(5, policy.MobilePolicy.DataUsageCycleDayProp);
            // 512 with limit type 0 (MB) becomes 512 × 1024 × 1024 = 536870912 bytes.
            Assert.Equal(536870912, policy.MobilePolicy.WarningLimitProp);
            Assert.Equal("admin@example.com", policy.MobilePolicy.EmailAddress);

            StringWriter writer = new StringWriter();
            serializer.Serialize(writer, policy);
            XElement root = XElement.Parse(writer.ToString());
            Assert.Equal("DataUsagePolicy", root.Name.LocalName);
            XElement mobile = root.Element("MobilePolicy");
            Assert.NotNull(mobile);
            // Serializing writes back the original string, not the byte count.
            Assert.Equal("512", mobile.Element("WarningLimit").Value);
            // No parsed property appears in the output, so only the string fields round-trip.
            Assert.DoesNotContain(root.Descendants(), e => e.Name.LocalName.EndsWith("Prop") || e.Name.LocalName == "DataUsageCycleDayCustom");
        }

        /// <summary>
        /// The cases are 100 MB giving 104857600 bytes, 1.5 GB giving 1.5 × 1024³ = 1610612736, a
        /// blank limit giving 0, and unit code 2, which names no DataUnit, also giving 0.
        /// </summary>
        [Theory]
        [InlineData("100", "0", 104857600L)]
        [InlineData("1.5", "1", 1610612736L)]
        [InlineData(" ", "1", 0L)]
        [InlineData("100", "2", 0L)]
        public void LimitsAreConvertedToBytes(string limit, string unit, long expected)
        {
            CultureInfo culture = CultureInfo.CurrentCulture;
            // In de-DE the dot is a group separator, so the 1.5 GB case passes only if the limit
            // is parsed without regard to the current culture.
            CultureInfo.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                MobilePolicyModel policy = new MobilePolicyModel
                {
                    WarningLimit = limit,
                    WarningLimitType = unit,
                    ThresholdLimit = limit,
                    ThresholdLimitType = unit
                };

                Assert.Equal(expected, policy.WarningLimitProp);
                Assert.Equal(expected, policy.ThresholdLimitProp);
            }
            finally
            {
                // Restores the thread's culture so that later tests are not affected.
                CultureInfo.CurrentCulture = culture;
            }
        }

        [Fact]
        public void CycleDayDependsOnTheCycle()
        {
            MobilePolicyModel policy = new MobilePolicyModel { DataUsageCycle = "0", DataUsageCycleDay = "3" };
            Assert.Equal(3, policy.DataUsageCycleDayProp);
            // For a non-custom cycle, the custom date stays at DateTime.MinValue.
            Assert.Equal(DateTime.MinValue, policy.DataUsageCycleDayCustom);

            policy.DataUsageCycle = "1";
            policy.DataUsageCycleDay = "15";
            Assert.Equal(15, policy.DataUsageCycleDayProp);

            policy.DataUsageCycle = "2";
            // With cycle 2, the day is read as a month/day/year date and the day number becomes 0.
            policy.DataUsageCycleDay = "03/15/2024";
            Assert.Equal(0, policy.DataUsageCycleDayProp);
            Assert.Equal(new DateTime(2024, 3, 15), policy.DataUsageCycleDayCustom);

            policy.DataUsageCycleDay = "2024-03-15";
            // A year-first date is not accepted, so the custom date goes back to MinValue.
            Assert.Equal(DateTime.MinValue, policy.DataUsageCycleDayCustom);
        }

        [Fact]
        public void CycleAndCustomDaysAreMinusOneWhenBlankAndZeroWhenNotANumber()
        {
            // Blank text gives -1, while text that is not a number gives 0.
            MobilePolicyModel policy = new MobilePolicyModel { DataUsageCycle = "", CustomNoOfDays = " " };
            Assert.Equal(-1, policy.DataUsageCycleProp);
            Assert.Equal(-1, policy.CustomNoOfDaysProp);

            policy.DataUsageCycle = "monthly";
            policy.CustomNoOfDays = "ten";
            Assert.Equal(0, policy.DataUsageCycleProp);
            Assert.Equal(0, policy.CustomNoOfDaysProp);
        }
    }
}
