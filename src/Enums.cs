namespace Microsoft.Tools.WindowsInstallerXml.Extensions.Serialize.Sql {
    using Microsoft.Tools.WindowsInstallerXml.Serialize;
    using System.CodeDom.Compiler;
    using System.Xml.Schema;
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdGen", "3.0.0.0")]
    public enum YesNoType {

        IllegalValue = 2147483647,

        NotSet = -1,

        no = 0,

        yes = 1,
    }

    /// <summary>
    /// Parses the text of attributes into the values of the enumerations above.
    /// </summary>
    public class Enums {

        /// <summary>
        /// Parses a yes/no attribute value.
        /// </summary>
        /// <param name="value">Text of the attribute.</param>
        /// <returns>yes for "yes", no for "no", and IllegalValue for any other text.</returns>
        public static YesNoType ParseYesNoType(string value) {
            if (("yes" == value)) {
                return YesNoType.yes;
            }
            if (("no" == value)) {
                return YesNoType.no;
            }
            return YesNoType.IllegalValue;
        }
    }
}

internal sealed class Fnv1aHasher {
    internal static uint ComputeHash(string s) {
        uint hash = 0;
        unchecked {
            if (s != null) {
                hash = 2166136261;
                for (int index = 0; (index < s.Length); index++) {
                    hash = (s[index] ^ hash) * 16777619;
                }
            }
        }
        return hash;
    }
}
