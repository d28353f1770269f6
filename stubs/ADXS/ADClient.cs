// Stand-in for the ADXS directory client, which is not served anywhere. It holds only the members
// that DirectoryQueryForms.MainForm calls and does the real LDAP work through Mono's
// Novell.Directory.Ldap.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using Novell.Directory.Ldap;

namespace ADXS {
    public class ADClient {
        public enum ADDataType {
            Date = 0,
            Integer = 1,
            String = 2,
            Image = 3,
            PathArray = 4
        }

        private const string GeneralizedTime = "yyyyMMddHHmmss";

        private readonly string server;
        private readonly string user;
        private readonly string password;
        private readonly bool secure;
        private readonly int pageSize;

        public ADClient(string server, string user, string password, bool secure, int pageSize) {
            this.server = server;
            this.user = user;
            this.password = password;
            this.secure = secure;
            this.pageSize = pageSize;
        }

        /// <summary>Connects and binds; throws when either fails.</summary>
        public void CheckConnection() {
            Connect().Disconnect();
        }

        /// <summary>
        /// One table: the path (DN) of each object found, then one typed column a property.
        /// </summary>
        public DataSet GetQueryDataSet(string ldapPath, string filter, Dictionary<string, ADDataType> properties) {
            DataSet result = new DataSet();
            DataTable table = result.Tables.Add();
            table.Columns.Add("ADsPath", typeof(string));
            foreach (KeyValuePair<string, ADDataType> property in properties) {
                table.Columns.Add(property.Key, ColumnType(property.Value));
            }
            LdapConnection connection = Connect();
            try {
                foreach (LdapEntry entry in Search(connection, ldapPath, filter, new List<string>(properties.Keys).ToArray())) {
                    DataRow row = table.NewRow();
                    row[0] = entry.DN;
                    foreach (KeyValuePair<string, ADDataType> property in properties) {
                        row[property.Key] = ReadValue(entry.getAttribute(property.Key), property.Value);
                    }
                    table.Rows.Add(row);
                }
            } finally {
                connection.Disconnect();
            }
            return result;
        }

        /// <summary>
        /// Replaces the given attributes on every object that the path and filter find; changes
        /// nothing and throws when more than max objects match. Returns the count changed.
        /// </summary>
        public int Update(string ldapPath, string filter, Dictionary<string, object> values, int max) {
            LdapConnection connection = Connect();
            try {
                List<LdapEntry> entries = Search(connection, ldapPath, filter, new string[] { LdapConnection.NO_ATTRS });
                if (entries.Count > max)
                    throw new InvalidOperationException(string.Format(
                        "{0} objects match, more than {1}: nothing was changed", entries.Count, max));
                List<LdapModification> modifications = new List<LdapModification>();
                foreach (KeyValuePair<string, object> value in values) {
                    modifications.Add(new LdapModification(LdapModification.REPLACE, MakeAttribute(value.Key, value.Value)));
                }
                foreach (LdapEntry entry in entries) {
                    connection.Modify(entry.DN, modifications.ToArray());
                }
                return entries.Count;
            } finally {
                connection.Disconnect();
            }
        }

        private LdapConnection Connect() {
            LdapConnection connection = new LdapConnection();
            connection.SecureSocketLayer = secure;
            connection.Connect(server, secure ? LdapConnection.DEFAULT_SSL_PORT : LdapConnection.DEFAULT_PORT);
            try {
                connection.Bind(LdapConnection.Ldap_V3, user, password);
            } catch {
                connection.Disconnect();
                throw;
            }
            return connection;
        }

        /// <summary>Subtree search; an empty path searches the server's first naming context.</summary>
        private List<LdapEntry> Search(LdapConnection connection, string ldapPath, string filter, string[] attributes) {
            if (string.IsNullOrEmpty(ldapPath)) {
                ldapPath = connection.Read("", new string[] { "namingContexts" }).getAttribute("namingContexts").StringValue;
            }
            LdapSearchConstraints constraints = connection.SearchConstraints;
            constraints.BatchSize = pageSize;
            constraints.MaxResults = 0;
            LdapSearchResults results = connection.Search(ldapPath, LdapConnection.SCOPE_SUB, filter, attributes, false, constraints);
            List<LdapEntry> entries = new List<LdapEntry>();
            while (results.hasMore()) {
                entries.Add(results.next());
            }
            return entries;
        }

        private static Type ColumnType(ADDataType type) {
            switch (type) {
                case ADDataType.Date:
                    return typeof(DateTime);
                case ADDataType.Integer:
                    return typeof(int);
                case ADDataType.Image:
                    return typeof(Image);
                case ADDataType.PathArray:
                    return typeof(LdapPath[]);
                default:
                    return typeof(string);
            }
        }

        private static object ReadValue(LdapAttribute attribute, ADDataType type) {
            if (attribute == null)
                return DBNull.Value;
            switch (type) {
                case ADDataType.Date:
                    return DateTime.ParseExact(attribute.StringValue.Substring(0, GeneralizedTime.Length), GeneralizedTime,
                        CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal);
                case ADDataType.Integer:
                    return int.Parse(attribute.StringValue, CultureInfo.InvariantCulture);
                case ADDataType.Image:
                    return Image.FromStream(new MemoryStream(Array.ConvertAll(attribute.ByteValue, b => (byte)b)));
                case ADDataType.PathArray:
                    return Array.ConvertAll(attribute.StringValueArray, path => new LdapPath(path));
                default:
                    return attribute.StringValue;
            }
        }

        /// <summary>An attribute with no value, so that a replace clears it, for null.</summary>
        private static LdapAttribute MakeAttribute(string name, object value) {
            if (value == null)
                return new LdapAttribute(name);
            if (value is DateTime)
                return new LdapAttribute(name, ((DateTime)value).ToUniversalTime().ToString(GeneralizedTime, CultureInfo.InvariantCulture) + "Z");
            if (value is Image) {
                MemoryStream jpeg = new MemoryStream();
                ((Image)value).Save(jpeg, ImageFormat.Jpeg);
                return new LdapAttribute(name, Array.ConvertAll(jpeg.ToArray(), b => (sbyte)b));
            }
            return new LdapAttribute(name, Convert.ToString(value, CultureInfo.InvariantCulture));
        }
    }
}
