/*
 * Builds a new string by XOR-ing each character with the low 16 bits of n.
 */
using System.Linq;
using System.Text;

internal class Module1
{
    public static string SERT(string e, int n)
    {
        int x = 0;
        // When the caller is in another assembly, the method returns null.
        if (System.Reflection.Assembly.GetExecutingAssembly().FullName == System.Reflection.Assembly.GetCallingAssembly().FullName)

        {
            var s = new System.Text.StringBuilder();
            while (x < e.Length)
            {
                char j = e[x];
                s.Append((char)(j ^ n));
                x++;
            }
            return s.ToString();

        }
        return null;
    }
}
