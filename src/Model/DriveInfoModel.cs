/*
 * Holds the name, available storage and total storage of a drive; it can only be built with all
 * three values.
 */
namespace Utility.Model
{
    /// <summary>
    /// Has no parameterless constructor, so every instance starts with its values supplied.
    /// </summary>
    public class DriveInfoModel
    {
        #region Constructors

        public DriveInfoModel(string name, long availStorage, long totalStorage)
        {
            this.DriveName = name;
            this.AvailableStorage = availStorage;
            this.TotalStorage = totalStorage;
        }

        #endregion Constructors

        #region Public Properties

        public string DriveName { get; set; }

        public long AvailableStorage { get; set; }

        public long TotalStorage { get; set; }

        #endregion Public Properties
    }
}
