/*
 * Carries network data-usage figures, all as settable properties with byte counts held in long so
 * large totals fit. Three constructors serve different callers: one zeroes everything for later
 * filling, one records a timed period split into WiFi and mobile traffic, and one records sent and
 * received counts alongside running totals. Each constructor sets only its own group, so the other
 * properties keep their type defaults.
 */
using System;

namespace Utility.Model
{
    [Serializable]
    public class DataUsageModel
    {
        #region Constructors

        /// <summary>
        /// Zeroes every counter and empties the description and address, but leaves StartTime and
        /// EndTime null.
        /// </summary>
        public DataUsageModel()
        {
            this.InterfaceId = 0;
            this.NetworkDescription = string.Empty;
            this.PhysicalAddress = string.Empty;
            this.Sent = 0;
            this.Received = 0;
            this.TotalSent = 0;
            this.TotalReceived = 0;
            this.Sync = 0;
            this.TotalMobileData = 0;
            this.SentWiFi = 0;
            this.ReceivedWiFi = 0;
            this.SentMobile = 0;
            this.ReceivedMobile = 0;
        }

        /// <summary>
        /// The period bounds are kept as strings exactly as given; the interface fields and the
        /// plain Sent and Received counters stay at zero.
        /// </summary>
        public DataUsageModel(string startTime, string endTime, long sent_WiFi, long received_WiFi, long sent_Mobile, long received_Mobile)
        {
            this.StartTime = startTime;
            this.EndTime = endTime;
            this.SentWiFi = sent_WiFi;
            this.ReceivedWiFi = received_WiFi;
            this.SentMobile = sent_Mobile;
            this.ReceivedMobile = received_Mobile;
        }

        /// <summary>
        /// Example: (100, 200, 5000, 9000) sets Sent to 100 and TotalReceived to 9000, while the
        /// WiFi and mobile split stays at zero and the strings stay null.
        /// </summary>
        public DataUsageModel(long sentBytes, long receivedBytes, long totalSentBytes, long totalReceivedBytes)
        {
            this.Sent = sentBytes;
            this.Received = receivedBytes;
            this.TotalSent = totalSentBytes;
            this.TotalReceived = totalReceivedBytes;
        }

        #endregion Constructors

        #region Public Properties

        public int InterfaceId { get; set; }
        public string NetworkDescription { get; set; }
        public string PhysicalAddress { get; set; }
        public string StartTime { get; set; }
        public long Sent { get; set; }
        public long Received { get; set; }
        public long TotalSent { get; set; }
        public long TotalReceived { get; set; }
        public long SentWiFi { get; set; }
        public long ReceivedWiFi { get; set; }
        public long SentMobile { get; set; }
        public long ReceivedMobile { get; set; }
        public string EndTime { get; set; }
        public long Sync { get; set; }
        public long TotalMobileData { get; set; }

        #endregion Public Properties
    }

}
