/*
 * Describes an app on a device, using public fields. It defines equality through Name, Id and
 * Version, so lists and hash sets can compare apps by identity rather than by reference.
 */
using System;
using Utility.Enums;

namespace Utility.Model
{
    [Serializable]
    public class DeviceApp : IEquatable<DeviceApp>
    {
        #region Public Fields

        public string AppIcon;
        public int AppType;
        public string Id;
        public string Name;
        public DeviceAppStatus Status;
        public string Version;

        #endregion Public Fields

        #region Public Constructors

        /// <summary>
        /// Strings start empty and AppType starts at zero; Status keeps its enum default.
        /// </summary>
        public DeviceApp()
        {
            this.Name = string.Empty;
            this.Id = string.Empty;
            this.Version = string.Empty;
            this.AppIcon = string.Empty;
            this.AppType = 0;
        }

        /// <summary>
        /// AppIcon is not set here, so it stays null.
        /// </summary>
        public DeviceApp(string name, DeviceAppStatus status, string id, string version, int appType)
        {
            this.Name = name;
            this.Status = status;
            this.Id = id;
            this.Version = version;
            this.AppType = appType;
        }

        #endregion Public Constructors

        #region Public Methods

        /// <summary>
        /// Two apps match only when the other app's Name, Id and Version are all non-blank and each
        /// one equals this app's value by ordinal comparison. AppIcon, AppType and Status are
        /// ignored. An app with a blank Id therefore never equals anything, not even itself.
        /// </summary>
        public bool Equals(DeviceApp app)
        {
            if ((app != null) && (!string.IsNullOrWhiteSpace(app.Name)) && (!string.IsNullOrWhiteSpace(app.Id)) && (!string.IsNullOrWhiteSpace(app.Version)) && (this.Name.Equals(app.Name)) && (this.Id.Equals(app.Id)) && (this.Version.Equals(app.Version)))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Any non-DeviceApp object, or null, gives false.
        /// </summary>
        public override bool Equals(object app)
        {
            bool result = false;
            if (app != null)
            {
                if (app is DeviceApp)
                {
                    result = this.Equals(app as DeviceApp);
                }
            }
            return result;
        }

        /// <summary>
        /// Only Id is hashed. Equal apps share an Id, so they share a hash, which matches Equals.
        /// Apps that differ only in Version also share a hash but compare unequal.
        /// </summary>
        public override int GetHashCode()
        {
            return this.Id.GetHashCode();
        }

        #endregion Public Methods
    }
}
