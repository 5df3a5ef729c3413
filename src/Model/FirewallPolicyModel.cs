/*
 * Firewall settings: an enabled flag, an int blacklist indicator and a domain list.
 */
using System.Collections.Generic;

namespace Utility.Model
{
    public class FirewallPolicyModel
    {
        #region Public Properties

        public bool PolicyEnabled { get; set; }

        public int IsBlacklist { get; set; }

        /// <summary>
        /// This list stays null until it is assigned.
        /// </summary>
        public List<string> DomainNames { get; set; }

        #endregion Public Properties
    }
}
