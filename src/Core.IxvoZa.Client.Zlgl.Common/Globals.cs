namespace Core.IxvoZa.Client.Zlgl.Common
{
    public static class Globals
    {
        /// <summary>True when the text is a 32-bit integer.</summary>
        public static bool IsInt32(string text)
        {
            int value;
            return int.TryParse(text, out value);
        }
    }
}
