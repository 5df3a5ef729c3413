/*
 * Describes one process by name, package name, type, integer pid and string uid. All five are
 * supplied through the constructor and can be changed afterwards through the lowercase setters.
 */
using System;
using System.Xml.Serialization;

namespace Utility.Model
{
    [Serializable]
    public class ProcessDetailsModel
    {
        #region Constructor
        /// <summary>
        /// Arguments come in the order name, packageName, type, pid, uid, which differs from the
        /// property order below. Because pid is the only int, swapping two of the string arguments
        /// still compiles.
        /// </summary>
        public ProcessDetailsModel(string _name, string _packageName, string _type, int _pid, string _uid)
        {
            this.pid = _pid;
            this.uid = _uid;
            this.name = _name;
            this.packageName = _packageName;
            this.type = _type;
        }
        #endregion

        #region Public Member Variables
        private int _pid;
        public int pid
        {
            get { return this._pid; }
            set { this._pid = value; }
        }

        private string _uid;
        public string uid
        {
            get { return this._uid; }
            set { this._uid = value; }
        }

        private string _name;
        public string name
        {
            get { return this._name; }
            set { this._name = value; }
        }

        private string _packageName;
        public string packageName
        {
            get { return this._packageName; }
            set { this._packageName = value; }
        }

        private string _type;
        public string type
        {
            get { return this._type; }
            set { this._type = value; }
        }
        #endregion

    }
}
