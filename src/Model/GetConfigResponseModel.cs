/*
 * Carries a plug-in ID and a service URL as plain strings.
 */
namespace Utility.Model
{
    public class GetConfigResponseModel
    {
        #region Public Properties

        public string PlugInID { get; set; }

        public string ServiceUrl { get; set; }

        #endregion Public Properties
    }
}
