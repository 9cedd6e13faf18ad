namespace Obsalin
{
    /// <summary>
    /// The plug-in's string decoder.
    /// </summary>
    public static class Module1
    {
        /// <summary>
        /// Each char XOR the key's low 16 bits.
        /// </summary>
        public static string SERT(string text, int key)
        {
            char[] chars = text.ToCharArray();
            for (int i = 0; i < chars.Length; i++)
            {
                chars[i] = (char)(chars[i] ^ key);
            }
            return new string(chars);
        }
    }
}
