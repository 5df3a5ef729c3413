/*
 * Holds two plain string properties, Expiration and EncryptedData; neither is given a default, so
 * both start null.
 */
namespace Utility.Model
{
    public class CookieResponseModel
    {

        #region Public Properties

        public string Expiration { get; set; }

        public string EncryptedData { get; set; }

        #endregion Public Properties

    }
}
