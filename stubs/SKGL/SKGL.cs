// Stand-in for the SKGL licence-key library (not served): only the members the program uses.
// A key is four groups of five letters: ten data letters (expiry day and eight feature flags)
// and ten check letters derived from the data letters and the secret phrase. No generator.
using System;
using System.Security.Cryptography;
using System.Text;

namespace SKGL
{
    public abstract class BaseConfiguration
    {
        /// <summary>A number of at most five digits taken from this machine.</summary>
        public virtual int MachineCode
        {
            get
            {
                string id = Environment.MachineName + "|" + Environment.ProcessorCount + "|" + Environment.OSVersion.Platform;
                byte[] hash = SHA256.Create().ComputeHash(Encoding.UTF8.GetBytes(id));
                return (int)(BitConverter.ToUInt32(hash, 0) % 100000);
            }
        }
    }

    public class Generate : BaseConfiguration
    {
    }

    public class Validate : BaseConfiguration
    {
        private static readonly DateTime Epoch = new DateTime(2000, 1, 1);

        public string secretPhase { get; set; }

        public string Key { get; set; }

        private string Letters
        {
            get
            {
                string[] groups = (Key ?? string.Empty).Trim().ToUpperInvariant().Split('-');
                if (groups.Length != 4) return null;
                foreach (string g in groups)
                    if (g.Length != 5 || g.Trim('A', 'B', 'C', 'D', 'E', 'F', 'G', 'H', 'I', 'J', 'K', 'L', 'M', 'N', 'O', 'P', 'Q', 'R', 'S', 'T', 'U', 'V', 'W', 'X', 'Y', 'Z').Length != 0)
                        return null;
                return string.Concat(groups);
            }
        }

        private long Data
        {
            get
            {
                long n = 0;
                foreach (char c in Letters.Substring(0, 10))
                    n = n * 26 + (c - 'A');
                return n;
            }
        }

        public bool IsValid
        {
            get
            {
                string letters = Letters;
                if (letters == null) return false;
                byte[] hash = new HMACSHA256(Encoding.UTF8.GetBytes(secretPhase ?? string.Empty))
                    .ComputeHash(Encoding.ASCII.GetBytes(letters.Substring(0, 10)));
                for (int i = 0; i < 10; i++)
                    if (letters[10 + i] != (char)('A' + hash[i] % 26)) return false;
                return true;
            }
        }

        public bool IsExpired
        {
            get { return Letters == null || Epoch.AddDays(Math.Min(Data / 256, 100000)) < DateTime.Today; }
        }

        public bool[] Features
        {
            get
            {
                bool[] features = new bool[8];
                if (Letters == null) return features;
                long flags = Data % 256;
                for (int i = 0; i < 8; i++)
                    features[i] = (flags & (1 << i)) != 0;
                return features;
            }
        }
    }
}
