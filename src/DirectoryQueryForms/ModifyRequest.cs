using System.Collections.Generic;

namespace DirectoryQueryForms {
    /// <summary>
    /// A write: the values to set on the objects that the filter finds under the path.
    /// </summary>
    public class ModifyRequest {
        public string strFilter;
        public Dictionary<string, object> Params;
        public string ldapPath;

        public ModifyRequest(string strFilter, Dictionary<string, object> Params, string ldapPath) {
            this.strFilter = strFilter;
            this.Params = Params;
            this.ldapPath = ldapPath;
        }
    }
}
