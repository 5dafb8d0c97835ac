// Stand-in for the program's hidden text table. The texts are not decoded here: GetString returns
// the number it is given, as text, so menu captions and titles show as numbers.
public static class EmbeddedTextLoader
{
    public static string GetString(int number)
    {
        return number.ToString();
    }
}
