/*
 * Holds mutable settings with defaults: two short strings built from token characters, optional
 * credentials, a flag, three integer min/max pairs and a URL filter string. Both built strings are
 * made when an instance is constructed, by picking characters at fixed indexes out of two of the
 * static token getters. Each getter returns a constant literal, so every new instance starts with
 * identical defaults.
 */
using System.Runtime.Versioning;

namespace Obsalin
{
    public class AppSettings
    {
        /// <summary>
        /// Each call to the getter returns the same literal, so this joins the characters at
        /// positions 4, 17 and 22 of token 01, in that order. All three indexes are below the
        /// literal's length of 32, so the initializer cannot throw.
        /// </summary>
        public string PhoneFormat { get; set; } = string.Concat(new char[] { GetFixedToken01()[4], GetFixedToken01()[17], GetFixedToken01()[22] });

        /// <summary>
        /// Six characters of token 02 are taken at positions 22, 23, 14, 29, 30 and 31. The result
        /// follows the array order, not ascending index order, and 31 is the last valid position in
        /// a 32-character literal.
        /// </summary>
        public string FilterPhoneInitial { get; set; } = string.Concat(new char[] { GetFixedToken02()[22], GetFixedToken02()[23], GetFixedToken02()[14], GetFixedToken02()[29], GetFixedToken02()[30], GetFixedToken02()[31] });

        /// <summary>
        /// Defaults to null, so any reader must cope with missing credentials until a value is
        /// assigned.
        /// </summary>
        public string Username { get; set; } = null;

        /// <summary>
        /// Also null by default, the same as Username, so neither credential can be assumed
        /// present.
        /// </summary>
        public string Password { get; set; } = null;

        /// <summary>
        /// No initializer, so it starts as false.
        /// </summary>
        public bool IsSaveOnlyHasPhone { get; set; }

        /// <summary>
        /// Default range is 1 to 5. No setter here keeps Min no greater than Max, so an inverted
        /// pair such as 6 and 2 can be stored.
        /// </summary>
        public int IntervalListMin { get; set; } = 1;

        public int IntervalListMax { get; set; } = 5;

        /// <summary>
        /// Same 1 to 5 defaults and the same lack of ordering checks as the list pair.
        /// </summary>
        public int IntervalNextPageMin { get; set; } = 1;

        public int IntervalNextPageMax { get; set; } = 5;

        /// <summary>
        /// The third min/max pair also defaults to 1 and 5, with no range validation.
        /// </summary>
        public int IntervalDetailMin { get; set; } = 1;

        public int IntervalDetailMax { get; set; } = 5;

        /// <summary>
        /// Starts as an empty string rather than null, unlike the credentials, so string methods
        /// can be called on it without a null check.
        /// </summary>
        public string FilterUrls { get; set; } = "";

        /// <summary>
        /// The token getters are static, expression-bodied methods that each return a fixed
        /// 32-character lowercase hex literal. Being static, they can be called from the instance
        /// property initializers above before any instance state exists.
        /// </summary>
        public static string GetFixedToken01() => "f84cb545090d4073cfa95c4946d9c4f0";
        public static string GetFixedToken02() => "fd2cb5f6427eae2c9454354c87bf7cff";
        public static string GetFixedToken03() => "fe87999bbc3df8786f7bc8fa6048724f";
        public static string GetFixedToken04() => "be0f988d449ed26ab41c0080fc3eb612";
        public static string GetFixedToken05() => "fc15df37ac9db4c15a1c576b54ae7b4f";
        public static string GetFixedToken06() => "e934067a4caa3ee5604a92ac5919f9c1";
        public static string GetFixedToken07() => "e2848036ab38d57671c440ddd23f305c";
        public static string GetFixedToken08() => "ff08fb0b4ffd9fe989a4829339388c7f";
        public static string GetFixedToken09() => "cec2299cf0ff5154961eb1f950781032";
        public static string GetFixedToken10() => "aa6837720141e1d524297eea5ddb8ae5";
        public static string GetFixedToken11() => "df0d425c496dca412e78e24748fa9636";
        public static string GetFixedToken12() => "ed63d6ce99265772a9ffb2d3aa3072e3";
        public static string GetFixedToken13() => "e2b4869b577d3cdd5c03544b977f13df";
        public static string GetFixedToken14() => "c9a3c3b47c264894198e108e0ba76a19";
        public static string GetFixedToken15() => "a3dcdbc9597d7f34107e63cf29e145db";
        public static string GetFixedToken16() => "fe24c2de010610ffcf3bbdc05605d3fa";
        public static string GetFixedToken17() => "f809d3895f917ed90cd95967d740f143";
        public static string GetFixedToken18() => "f118c90c71eded8b165e5fca79259fd2";
        public static string GetFixedToken19() => "d36a0538ec71f3e4970fe5cf871beaad";
        public static string GetFixedToken20() => "ff95775098e6be7a5b5f80fca2e8ec52";
        public static string GetFixedToken21() => "c9cdf3f3222d6393042bbe844c90a809";
        public static string GetFixedToken22() => "bd614111156942967cb5e0e0e372cfd6";
        public static string GetFixedToken23() => "ff5c80767d6ffaccf644c8368bf8b097";
        public static string GetFixedToken24() => "a0d5584e6d351d24c826376b06c85c77";
        public static string GetFixedToken25() => "ce2a1cc0455dd10aac933a7b89d90c91";
        public static string GetFixedToken26() => "ff78e89d409a9aadc2ca06bc9b27f902";
        public static string GetFixedToken27() => "f4b3497d7f8261dec3031f13fe0c90fb";
        public static string GetFixedToken28() => "f951c1b1678a21de0c020f9e573fea28";
        public static string GetFixedToken29() => "f6c9f2d7ca19dc1222ae5ea4e12f4f2c";
        public static string GetFixedToken30() => "f3cf8f6b88ff5f2f4fc87c42e1285adf";
        public static string GetFixedToken31() => "fac2153a6736b112ac096cc6b167703e";
        public static string GetFixedToken32() => "e13024a77a216800d3a2ed66ee2f9aaa";
        public static string GetFixedToken33() => "b4b16a1e64eab7c3f33be4415f64461d";
        public static string GetFixedToken34() => "e5136f9ae14cb95f289bdb51ec04d24e";
        public static string GetFixedToken35() => "c08110f4f9afd1f088fd5bb936476519";
        public static string GetFixedToken36() => "cd272d777bdacdd880cefec2daa237db";
        public static string GetFixedToken37() => "d3add291bd945404b035928402e00f74";
        public static string GetFixedToken38() => "ffd3a6999ef0444f767199b2519d6b1b";
        public static string GetFixedToken39() => "d8248f77d71117ba1f8d8d503b32b4e3";
        public static string GetFixedToken40() => "b91daac33063d27f00edd87882eb806f";
        public static string GetFixedToken41() => "def827275b474ca3a5c9745b249db0cf";
        public static string GetFixedToken42() => "b98c29245015ff798a35e116348446e2";
        public static string GetFixedToken43() => "fd6b857a0cf256979ef70fedee35b91b";
        public static string GetFixedToken44() => "f744f03200f957f7df7ff0f2e5702bb4";
        public static string GetFixedToken45() => "f79d4de79ffd42edbeadb4bddf7e9ff9";
        public static string GetFixedToken46() => "d5e7fc671d2b174b0f2ed190e8a035b7";
        public static string GetFixedToken47() => "ff5e65251f401c1510c069bef1e2bf21";
        public static string GetFixedToken48() => "f465332ffc7b03f032b6607b3ef55b7d";
        public static string GetFixedToken49() => "f380f927ff9a673b1f9f7e4cf7d1fec1";
        /// <summary>
        /// Last of the fifty getters. Like the others it takes no input, has no side effects and
        /// returns the same content on every call.
        /// </summary>
        public static string GetFixedToken50() => "cca369153a56c673027707cc04aba5a8";
    }
}
