/*
 * Stand-in for the program's string protector. The real SERT decodes the strings the program hides
 * from readers; this one decodes nothing and hands the text back as given.
 */
internal static class Module1
{
    public static string SERT(string text, int key) => text;
}
