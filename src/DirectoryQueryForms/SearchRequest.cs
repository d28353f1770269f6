using System.Collections.Generic;
using ADXS;

namespace DirectoryQueryForms {
    /// <summary>
    /// A read: the typed properties to fetch from the objects that the filter finds under the path.
    /// </summary>
    public class SearchRequest {
        public string strFilter;
        public Dictionary<string, ADClient.ADDataType> Params;
        public string ldapPath;

        public SearchRequest(string strFilter, Dictionary<string, ADClient.ADDataType> Params, string ldapPath) {
            this.strFilter = strFilter;
            this.Params = Params;
            this.ldapPath = ldapPath;
        }
    }
}
