/*
 * Loads a DataUsagePolicyModel with XmlSerializer from the file path in the first argument, then
 * prints the default flag and the mobile policy's data usage settings. The numeric cycle code is
 * printed as its DataUsageCycle name, and that code decides whether the custom date or the day
 * number is printed.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using Utility.Enums;

namespace Utility.Model.Example
{
    /// <summary>
    /// Reads the DataUsagePolicy XML file named on the command line and prints what it sets.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            DataUsagePolicyModel policy;
            using (StreamReader reader = new StreamReader(args[0]))
            {
                policy = (DataUsagePolicyModel)new XmlSerializer(typeof(DataUsagePolicyModel)).Deserialize(reader);
            }
            MobilePolicyModel mobile = policy.MobilePolicy;

            Console.WriteLine("IsDefault: " + policy.IsDefault);
            Console.WriteLine("EnableDataUsage: " + mobile.EnableDataUsage);
            // A code with no DataUsageCycle member, such as the -1 the tests expect for a blank
            // cycle, prints as its number.
            Console.WriteLine("Cycle: " + (DataUsageCycle)mobile.DataUsageCycleProp);
            if (mobile.DataUsageCycleProp == (int)DataUsageCycle.CustomDate)
            {
                Console.WriteLine("Cycle date: " + mobile.DataUsageCycleDayCustom.ToString("yyyy-MM-dd"));
            }
            else
            {
                Console.WriteLine("Cycle day: " + mobile.DataUsageCycleDayProp);
            }
            Console.WriteLine("Warning limit: " + mobile.WarningLimitProp + " bytes");
            Console.WriteLine("Threshold limit: " + mobile.ThresholdLimitProp + " bytes");
        }
    }
}
