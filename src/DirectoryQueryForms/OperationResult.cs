using System.Data;

namespace DirectoryQueryForms {
    /// <summary>
    /// What a worker run hands back: the status message and, for a read, the result table.
    /// </summary>
    public class OperationResult {
        public string Msg;
        public DataSet Data;
    }
}
