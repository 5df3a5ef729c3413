/*
 * Links a MAC address to its adapter name and interface type. The single constructor requires all
 * three values, and the properties can still be changed afterwards.
 */
using Utility.Enums;

namespace Utility.Model
{
    public class MacDetailsModel
    {
        #region Constructors

        public MacDetailsModel(string _macAddress, string _adapterName, InterfaceType _interfaceType)
        {
            this.MacAddress = _macAddress;
            this.AdapterName = _adapterName;
            this.InterfaceType = _interfaceType;
        }

        #endregion Constructors

        #region Public Properties

        public string MacAddress { get; set; }

        public string AdapterName { get; set; }

        public InterfaceType InterfaceType { get; set; }

        #endregion Public Properties
    }
}
