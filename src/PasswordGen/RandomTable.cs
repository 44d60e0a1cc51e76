/*
 * Gives a repeatable stream of bounded integers derived from a text by SHA-256 hashing. Seed
 * hashes the text and restarts the stream. Next hashes that seed together with a block counter to
 * get 32 bytes at a time.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace PasswordGen {
    public class RandomTable {
        private byte[] seed = new byte[0];
        private byte[] table = new byte[0];
        private int tableIndex = 0;
        private int position = 0;
        public void Seed(string text) {
            using (SHA256 sha = SHA256.Create()) {
                seed = sha.ComputeHash(Encoding.UTF8.GetBytes(text));
            }
            table = new byte[0];
            tableIndex = 0;
            position = 0;
        }
        public int Next(int max) {
            // Each 32-byte block yields eight 4-byte draws, so the ninth call hashes the seed with
            // counter 1.
            if (position + 4 > table.Length) {
                byte[] block = new byte[seed.Length + 4];
                Array.Copy(seed, block, seed.Length);
                // The counter is appended in little-endian order, which makes each block's input
                // different.
                block[seed.Length] = (byte)tableIndex;
                block[seed.Length + 1] = (byte)(tableIndex >> 8);
                block[seed.Length + 2] = (byte)(tableIndex >> 16);
                block[seed.Length + 3] = (byte)(tableIndex >> 24);
                tableIndex++;
                using (SHA256 sha = SHA256.Create()) {
                    table = sha.ComputeHash(block);
                }
                position = 0;
            }
            uint value = (uint)(table[position] | table[position + 1] << 8 |
                table[position + 2] << 16 | table[position + 3] << 24);
            position += 4;
            // max must be above zero; the remainder lies in the range 0 to max-1.
            return (int)(value % (uint)max);
        }
    }
}
