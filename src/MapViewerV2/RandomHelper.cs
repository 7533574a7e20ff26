using System;
using System.Drawing;
using System.Text;

namespace MapViewerV2 {
    /// <summary>
    /// Contains helper function that handles random values
    /// </summary>
    public static class RandomHelper {
        private static Random randomSeed = new Random();

        /// <summary>
        /// Open for public use, for the sake of resetting all the random numbers
        /// </summary>
        public static Random random = new Random((int) DateTime.Now.Ticks);

        /// <summary>
        /// Initializes all random numbers.
        /// </summary>
        public static void initializeRandomSeed() {
            randomSeed = new Random();
            random = new Random((int) DateTime.Now.Ticks);
        }

        /// <summary>
        /// Random string builder
        /// </summary>
        /// <param name="size">size of the string</param>
        /// <param name="lowerCase">check for lowercase</param>
        /// <returns></returns>
        public static string RandomString(int size, bool lowerCase) {
            var builder = new StringBuilder(size);

            // Unicode/ASCII Letters are divided into two blocks
            // (Letters 65–90 / 97–122):   
            // The first group containing the uppercase letters and
            // the second group containing the lowercase.  

            // char is a single Unicode character  
            int offset = lowerCase ? 'a' : 'A';
            const int lettersOffset = 26; // A...Z or a..z: length=26  

            for (int i = 0; i < size; i++) {
                var c = (char) (randomSeed.NextDouble()*lettersOffset + offset);
                builder.Append(c);
            }

            return builder.ToString();
        }

        public static int RandomNumber(int Minimal, int Maximal) {
            return randomSeed.Next(Minimal, Maximal);
        }

        /// <summary>
        /// Generates a random boolean value
        /// </summary>
        /// <returns></returns>
        public static bool RandomBool() {
            return randomSeed.NextDouble() > 0.5;
        }

        /// <summary>
        /// random color generator
        /// </summary>
        /// <returns></returns>
        public static Color RandomColor() {
            return Color.FromArgb(randomSeed.Next(256), randomSeed.Next(256), randomSeed.Next(256));
        }

        public static string RandomKnownColorName() {
            string sNameColor = "";
            Array colorsnames = Enum.GetValues(typeof (KnownColor));
            while (sNameColor.Equals("")
                   || sNameColor.ToLower().Equals("blue")
                   || sNameColor.ToLower().Equals("gray")
                   || sNameColor.ToLower().Equals("whitesmoke")
                   || sNameColor.ToLower().Equals("white")
                   || sNameColor.ToLower().Equals("floralwhite")) {
                sNameColor = ((KnownColor) colorsnames.GetValue(randomSeed.Next(colorsnames.Length))).ToString();
            }
            return sNameColor;
        }
    }
}
