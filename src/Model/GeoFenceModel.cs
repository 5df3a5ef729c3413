/*
 * Extends BaseFenceModel with fence rows, two deploy delays and an applied-job type. The
 * constructor sets that type to None explicitly.
 */
namespace Utility.Model
{
    public class GeoFenceModel : BaseFenceModel
    {
        #region Constructor

        public GeoFenceModel()
        {
            this.jobAppliedType = JobAppliedType.None;   // default jobAppliedType
        }
        /// <summary>
        /// Stays null until it is assigned.
        /// </summary>
        public GeoFenceRows[] Fence { get; set; }
        public double FenceJobInDeployDelay { get; set; }
        public double FenceJobOutDeployDelay { get; set; }

        public JobAppliedType jobAppliedType { get; set; }

        #endregion Constructor
    }
}
