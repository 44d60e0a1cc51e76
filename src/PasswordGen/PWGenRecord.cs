/*
 * Stores one site's password rules as a list row and turns them, together with a base password,
 * into a repeatable password. Generate seeds the passed RandomTable from every field, so the same
 * base password and record rebuild the same password. Save and Load write and read the fields in
 * one fixed order. Site and URL feed the row's two columns through UpdateText.
 */
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace PasswordGen {
    public class PWGenRecord : ListViewItem {
        // Characters of the four flag places: 'a', 'A', '0', '-'
        private static readonly string[] CharSets = {
            "abcdefghijklmnopqrstuvwxyz",
            "ABCDEFGHIJKLMNOPQRSTUVWXYZ",
            "0123456789",
            "!#$%&*+-=?@^_~"
        };
        public string Site { get; set; }
        public string URL { get; set; }
        public int MinLength { get; set; }
        public int MaxLength { get; set; }
        public string RequiredChars { get; set; }
        public string OptionalChars { get; set; }
        public int RegenreateCount { get; set; }
        public PWGenRecord(string site, string url, int minLength, int maxLength,
            string requiredChars, string optionalChars, int regenreateCount) {
            Site = site;
            URL = url;
            MinLength = minLength;
            MaxLength = maxLength;
            RequiredChars = requiredChars;
            OptionalChars = optionalChars;
            RegenreateCount = regenreateCount;
            // Adds the second column cell so that UpdateText can set SubItems[1]; without it that
            // index would not exist.
            SubItems.Add("");
            UpdateText();
        }
        /// <summary>
        /// Call this after changing Site or URL, since the row's text is copied from them and does
        /// not follow them.
        /// </summary>
        public void UpdateText() {
            Text = Site;
            SubItems[1].Text = URL;
        }
        public string Generate(string basePassword, RandomTable random) {
            // Every field, RegenreateCount included, goes into the seed, so changing any one of
            // them gives a new password while equal inputs repeat the same draws.
            random.Seed(string.Join("\n", basePassword, Site, URL, MinLength, MaxLength,
                RequiredChars, OptionalChars, RegenreateCount));
            // Picks a length from MinLength to MaxLength inclusive; for example 10 and 16 call
            // Next(7), and the 0 to 6 it returns is added to 10.
            int length = MinLength + random.Next(MaxLength - MinLength + 1);
            // RequiredChars and OptionalChars each start with four flag places, where a space
            // means off, and both must have at least four characters. The extra characters after
            // the flags go in as they are: required ones into the password and optional ones into
            // the pool.
            List<char> chars = new List<char>(RequiredChars.Substring(4));
            string pool = OptionalChars.Substring(4);
            for (int ix = 0; ix < 4; ix++) {
                // Each flagged required class adds one random character from its set, and each
                // flagged optional class adds its whole set to the pool.
                if (RequiredChars[ix] != ' ') chars.Add(CharSets[ix][random.Next(CharSets[ix].Length)]);
                if (OptionalChars[ix] != ' ') pool += CharSets[ix];
            }
            // Fills up to the chosen length from the pool. If the required characters already
            // reach that length, nothing is added and the result can be longer.
            while (chars.Count < length) {
                chars.Add(pool[random.Next(pool.Length)]);
            }
            // A Fisher–Yates shuffle on the same random stream moves the required characters away
            // from the front.
            for (int ix = chars.Count - 1; ix > 0; ix--) {
                int ix2 = random.Next(ix + 1);
                char tmp = chars[ix];
                chars[ix] = chars[ix2];
                chars[ix2] = tmp;
            }
            return new string(chars.ToArray());
        }
        public void Save(BinaryWriter writer, int version) {
            writer.Write(Site);
            writer.Write(URL);
            writer.Write(MinLength);
            writer.Write(MaxLength);
            writer.Write(RequiredChars);
            writer.Write(OptionalChars);
            // Records written with a version below 1100 have no regenerate count. Load must read
            // the fields in this same order.
            if (version >= 1100) writer.Write(RegenreateCount);
        }
        public static PWGenRecord Load(BinaryReader reader, int version) {
            return new PWGenRecord(reader.ReadString(), reader.ReadString(),
                reader.ReadInt32(), reader.ReadInt32(), reader.ReadString(), reader.ReadString(),
                version >= 1100 ? reader.ReadInt32() : 0);
        }
    }
}
