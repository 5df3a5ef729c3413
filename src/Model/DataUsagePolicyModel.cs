/*
 * Describes a data-usage policy that serializes to XML under the root element DataUsagePolicy. The
 * constructor marks it as the default and creates an empty mobile policy, so any element missing
 * from deserialized XML keeps those values.
 */
using System;
using System.Xml.Serialization;

namespace Utility.Model
{
    [XmlRoot("DataUsagePolicy")]
    [Serializable]
    public class DataUsagePolicyModel
    {
        #region Constructor

        public DataUsagePolicyModel()
        {
            this.IsDefault = true;
            // Creating it here means MobilePolicy is non-null even before anything has been
            // assigned.
            this.MobilePolicy = new MobilePolicyModel();
        }

        #endregion Constructor

        #region Public Properties

        public bool IsDefault { get; set; }
        public MobilePolicyModel MobilePolicy { get; set; }

        #endregion Public Properties
    }
}
