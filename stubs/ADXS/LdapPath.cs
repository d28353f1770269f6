// Part of the stand-in for the ADXS directory client: the path (DN) of one directory object.
namespace ADXS {
    public class LdapPath {
        private readonly string path;

        public LdapPath(string path) {
            this.path = path;
        }

        public override string ToString() {
            return path;
        }
    }
}
