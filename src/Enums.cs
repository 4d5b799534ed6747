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
}

internal sealed class Fnv1aHasher {
    internal static uint ComputeHash(string s) {
        uint c = (uint)0;
        unchecked {
            if (s != null) {
                c = (uint)2166136261;
                for (int d = 0; (d < s.Length); d++) {
                    c = (uint)(s[d] ^ c) * (uint)16777619;
                }
            }
        }
        return c;
    }
}
