/*
 * Carries five string values (username, display name, email, customer ID, device ID) through plain
 * get/set properties. There is no validation, default or change notification, so each value stays
 * null until assigned.
 */
namespace Utility.Model
{
    public class OAuthModel
    {
        #region Private Member Variable
        string username;
        string displayName;
        string email;
        string customerID;
        string deviceID;
        #endregion

        #region Public Member Variable
        public string Username
        {
            get { return this.username; }
            set { this.username = value; }
        }

        public string DisplayName
        {
            get { return this.displayName; }
            set { this.displayName = value; }
        }

        public string Email
        {
            get { return this.email; }
            set { this.email = value; }
        }
        /// <summary>
        /// The customer and device IDs are strings, so any format check is left to whoever sets
        /// them.
        /// </summary>
        public string CustomerID
        {
            get { return this.customerID; }
            set { this.customerID = value; }
        }
        public string DeviceID
        {
            get { return this.deviceID; }
            set { this.deviceID = value; }
        }
        #endregion
    }
}
