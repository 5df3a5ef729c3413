/*
 * Plain string record for a fence job; with no constructor, every property starts null until it is
 * assigned.
 */
using System;

namespace Utility.Model
{
    public class FenceJobModel
    {
        #region Public Properties

        public string JobName { get; set; }

        public string Platform { get; set; }

        public string JobID { get; set; }

        public string Type { get; set; }

        public string JobXml { get; set; }

        public string ParentJobID { get; set; }

        #endregion Public Properties
    }
}
