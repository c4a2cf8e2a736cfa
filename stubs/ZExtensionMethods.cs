// Stand-in for Z.ExtensionMethods: the string extensions that the plug-in calls, in the global
// namespace as the library has them, and the namespace that AppSession names.
using System;

public static class StringExtensions
{
    public static string Left(this string text, int length) => text.Substring(0, length);

    public static string Right(this string text, int length) => text.Substring(Math.Max(0, text.Length - length));

    public static string[] Split(this string text, string separator, StringSplitOptions options) => text.Split(new[] { separator }, options);
}

namespace Z.ExtensionMethods
{
    public static class Names { }
}
