/*
 * Holds a mobile data-usage policy that XmlSerializer reads and writes under the root element
 * MobilePolicy. Most settings are stored as raw strings, so the XML keeps exactly what was
 * written. The [XmlIgnore] properties at the end parse those strings on every read into ints, a
 * date and byte counts. The warning and threshold limits each carry their own amount, unit, alert,
 * blocking and job settings. None of the parsing throws: empty or bad input falls back to sentinel
 * values that callers must check for.
 */
using System;
using System.Globalization;
using System.Xml.Serialization;
using Utility.Enums;

namespace Utility.Model
{
	[Serializable]
	[XmlRoot("MobilePolicy")]
	public class MobilePolicyModel
	{
		#region Private
		/// <summary>
		/// Backing fields, each exposed below through a plain get/set property that XmlSerializer
		/// reads and writes.
		/// </summary>
		private bool _enableDataUsage;
		private string _dataUsageCycle;
		private string _dataUsageCycleDay;
		private string _customNoOfDays;
		private bool _warning;
		private string _warningLimit;
		private string _warningLimitType;
		private bool _threshold;
		private string _thresholdLimit;
		private string _thresholdLimitType;
		private bool _alertToMDM;
		private bool _alertToDevice;
		private bool _alertToEmail;
		private string _emailAddress;

		/// <summary>
		/// Warning-prefixed alert, email and blocking settings, kept separate from the unprefixed
		/// alert and email fields above.
		/// </summary>
		private string _warningEmailAddress;
		private bool _warningAlertToEmail;
		private bool _warningAlertToDevice;
		private bool _warningBlockDataUsage;
		private bool _thresholdBlockDataUsage;
		private bool _warningAlertToMDM;

		private bool _warningBlockDataProfile;
		private bool _blockDataProfile;
		private bool _applyJobWarning;
		private bool _applyJobThreshold;
		/// <summary>
		/// Job ids are strings, and the paired ApplyJob flags are separate fields that nothing here
		/// ties to them.
		/// </summary>
		private string _applyJobIdWarning;
		private string _applyJobIdThreshold;
		#endregion

		#region Constructor
		/// <summary>
		/// XmlSerializer calls this constructor before applying elements, so a document without an
		/// EnableDataUsage element leaves the flag true rather than false.
		/// </summary>
		public MobilePolicyModel()
		{
			EnableDataUsage = true;
		} 
		#endregion

		#region Control Model Elements
		public bool EnableDataUsage
		{
			get { return this._enableDataUsage; }
			set { this._enableDataUsage = value; }
		}
		public string DataUsageCycle
		{
			get { return this._dataUsageCycle; }
			set { this._dataUsageCycle = value; }
		}
		public string DataUsageCycleDay
		{
			get { return this._dataUsageCycleDay; }
			set { this._dataUsageCycleDay = value; }
		}
		public string CustomNoOfDays
		{
			get { return this._customNoOfDays; }
			set { this._customNoOfDays = value; }
		}
		public bool Warning
		{
			get { return this._warning; }
			set { this._warning = value; }
		}
		public string WarningLimit
		{
			get { return this._warningLimit; }
			set { this._warningLimit = value; }
		}
		public string WarningLimitType
		{
			get { return this._warningLimitType; }
			set { this._warningLimitType = value; }
		}
		public bool Threshold
		{
			get { return this._threshold; }
			set { this._threshold = value; }
		}
		public string ThresholdLimit
		{
			get { return this._thresholdLimit; }
			set { this._thresholdLimit = value; }
		}
		public string ThresholdLimitType
		{
			get { return this._thresholdLimitType; }
			set { this._thresholdLimitType = value; }
		}
		public bool AlertToMDM
		{
			get { return this._alertToMDM; }
			set { this._alertToMDM = value; }
		}
		public bool AlertToDevice
		{
			get { return this._alertToDevice; }
			set { this._alertToDevice = value; }
		}
		public bool AlertToEmail
		{
			get { return this._alertToEmail; }
			set { this._alertToEmail = value; }
		}
		public string EmailAddress
		{
			get { return this._emailAddress; }
			set { this._emailAddress = value; }
		}
		public string WarningEmailAddress
		{
			get { return this._warningEmailAddress; }
			set { this._warningEmailAddress = value; }
		}
		public bool WarningAlertToEmail
		{
			get { return this._warningAlertToEmail; }
			set { this._warningAlertToEmail = value; }
		}
		public bool WarningAlertToDevice
		{
			get { return this._warningAlertToDevice; }
			set { this._warningAlertToDevice = value; }
		}
		public bool WarningBlockDataUsage
		{
			get { return this._warningBlockDataUsage; }
			set { this._warningBlockDataUsage = value; }
		}
		public bool ThresholdBlockDataUsage
		{
			get { return this._thresholdBlockDataUsage; }
			set { this._thresholdBlockDataUsage = value; }
		}
		public bool WarningAlertToMDM
		{
			get { return this._warningAlertToMDM; }
			set { this._warningAlertToMDM = value; }
		}
		
		public bool WarningBlockDataProfile
		{
			get { return this._warningBlockDataProfile; }
			set { this._warningBlockDataProfile = value; }
		}
		public bool BlockDataProfile
		{ 
		    get { return this._blockDataProfile; }
		    set { this._blockDataProfile = value; }
		}
		public bool ApplyJobWarning
		{
			get { return this._applyJobWarning; }
			set { this._applyJobWarning = value; }
		}
		public bool ApplyJobThreshold
		{
			get { return this._applyJobThreshold; }
			set { this._applyJobThreshold = value; }
		}
		public string ApplyJobIdWarning
		{
			get { return this._applyJobIdWarning; }
			set { this._applyJobIdWarning = value; }
		}
		public string ApplyJobIdThreshold
		{
			get { return this._applyJobIdThreshold; }
			set { this._applyJobIdThreshold = value; }
		}
 		#endregion

		#region Control Model Extended Elements
		/// <summary>
		/// Returns -1 only for null or whitespace text. A non-numeric string such as "x" yields 0,
		/// because int.TryParse writes 0 when it fails. CustomNoOfDaysProp and the two limit-type
		/// properties below follow the same rule.
		/// </summary>
		[XmlIgnore]
		public int DataUsageCycleProp
		{
			get
			{
				int dataUsageCycle = -1;
				if (!string.IsNullOrWhiteSpace(this.DataUsageCycle))
				{
					int.TryParse(this.DataUsageCycle, out dataUsageCycle);
				}
				return dataUsageCycle;
			}
		}
		[XmlIgnore]
		public int CustomNoOfDaysProp
		{
			get
			{
				int customNoOfDays = -1;
				if (!string.IsNullOrWhiteSpace(this.CustomNoOfDays))
				{
					int.TryParse(this.CustomNoOfDays, out customNoOfDays);
				}
				return customNoOfDays;
			}
		}
		[XmlIgnore]
		public int WarningLimitTypeProp
		{
			get
			{
				int warningLimitType = -1;
				if (!string.IsNullOrWhiteSpace(this.WarningLimitType))
				{
					int.TryParse(this.WarningLimitType, out warningLimitType);
				}
				return warningLimitType;
			}
		}
		[XmlIgnore]
		public int ThresholdLimitTypeProp
		{
			get
			{
				int thresholdLimitType = -1;
				if (!string.IsNullOrWhiteSpace(this.ThresholdLimitType))
				{
					int.TryParse(this.ThresholdLimitType, out thresholdLimitType);
				}
				return thresholdLimitType;
			}
		}
		[XmlIgnore]
		public int DataUsageCycleDayProp
		{
			get
			{
				// Starts at 0 and stays 0 unless the cycle is Weekly or Monthly, so the stored day
				// string is ignored for any other cycle, including CustomDate.
				int cycleDay = 0;
				if ((this.DataUsageCycleProp == (int)Utility.Enums.DataUsageCycle.Weekly) || (this.DataUsageCycleProp == (int)Utility.Enums.DataUsageCycle.Monthly))
				{
					if (!string.IsNullOrWhiteSpace(this.DataUsageCycleDay))
					{
						int.TryParse(this.DataUsageCycleDay, out cycleDay);
					}
				}
				return cycleDay;
			}
		}

		[XmlIgnore]
		public DateTime DataUsageCycleDayCustom
		{
			get
			{
				// Only a CustomDate cycle is read, and the text must match MM/dd/yyyy exactly with
				// two-digit month and day. A month written without its leading zero fails, and any
				// failure leaves DateTime.MinValue.
				DateTime customDate = DateTime.MinValue;
				if (this.DataUsageCycleProp == (int)Utility.Enums.DataUsageCycle.CustomDate)
				{
					if (!string.IsNullOrWhiteSpace(this.DataUsageCycleDay))
					{
                        DateTime.TryParseExact(this.DataUsageCycleDay, "MM/dd/yyyy", CultureInfo.InvariantCulture,
                                           DateTimeStyles.None, out customDate);
					}
				}
				return customDate;
			}
		}

		[XmlIgnore]
		public long WarningLimitProp
		{
			get
			{
				Double warningLimit = 0;
				// With AllowThousands, text such as 1,024.5 parses as 1024.5 before it reaches
				// ConvertToBytes.
				if (!string.IsNullOrWhiteSpace(this.WarningLimit))
				{
					// Parsed with the invariant culture, so the decimal separator is a dot on every machine.
					Double.TryParse(this.WarningLimit, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out warningLimit);
					// A blank limit returns 0, and so does any unit code other than MB or GB. An
					// unparsable limit is passed on as 0, because Double.TryParse sets 0 on
					// failure.
					if (this.WarningLimitTypeProp == (int)DataUnit.MB)
					{
						return UtilityClass.ConvertToBytes(warningLimit, DataUnit.MB);
					}
					else if (this.WarningLimitTypeProp == (int)DataUnit.GB)
					{
						return UtilityClass.ConvertToBytes(warningLimit, DataUnit.GB);
					}
				}
				return 0;
			}
		}
		[XmlIgnore]
		public long ThresholdLimitProp
		{
			get
			{
				Double thresholdLimit = 0;
				if (!string.IsNullOrWhiteSpace(this.ThresholdLimit))
				{
					// Parsed exactly like WarningLimit: invariant culture, thousands separators
					// allowed, and 0 on failure.
					Double.TryParse(this.ThresholdLimit, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out thresholdLimit);
					// As with the warning limit, a unit code other than MB or GB gives 0 bytes.
					if (this.ThresholdLimitTypeProp == (int)DataUnit.MB)
					{
						return UtilityClass.ConvertToBytes(thresholdLimit, DataUnit.MB);
					}
					else if (this.ThresholdLimitTypeProp == (int)DataUnit.GB)
					{
						return UtilityClass.ConvertToBytes(thresholdLimit, DataUnit.GB);
					}
				}
				return 0;
			}
		}
		#endregion
	}
}
