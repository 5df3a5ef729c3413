/*
 * Holds a job's ID, XML, type, status and name in public fields.
 */
using Utility.Enums;

namespace Utility.Model
{
    public class JobInfo
    {
        #region Public Fields

        public string jobId;

        public string jobXml;

        public JobType jobType;

        public JobStatus jobStatus;

        public JobName jobName;

        #endregion Public Fields

        #region Public Constructors

        /// <summary>
        /// New jobs start as SCHEDULED; the other fields keep their defaults.
        /// </summary>
        public JobInfo()
        {
            this.jobStatus = JobStatus.SCHEDULED;
        }

        #endregion Public Constructors
    }
}
