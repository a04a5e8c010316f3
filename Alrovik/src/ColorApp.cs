/*
 * Supplies a fixed set of drawing colours through static read-only properties. Each getter returns
 * a Color value and no state is stored or shared.
 */
namespace Alrovik
{
    class ColorApp
    {
        public static System.Drawing.Color ClrWordA
        {
            get { return System.Drawing.Color.Red; }
        }
        public static System.Drawing.Color ClrWordB
        {
            get { return System.Drawing.Color.Blue; }
        }
        public static System.Drawing.Color ClrText
        {
            get { return System.Drawing.Color.Black; }
        }
        public static System.Drawing.Color ClrHader
        {
            get { return System.Drawing.Color.Green; }
        }
        public static System.Drawing.Color ClrPageNumber
        {
            // The three-argument FromArgb yields a fully opaque colour (alpha 255) from red, green
            // and blue components, each 0 to 255.
            get { return System.Drawing.Color.FromArgb(125,30,1); }
        }
        public static System.Drawing.Color ClrBackGround
        {
            get { return System.Drawing.Color.FromArgb(195, 190, 135); }
        }
    }
}
