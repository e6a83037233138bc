// Stand-in for the SKGL licence-key library (not served): only the members the program uses.
// A key is four groups of five letters: ten data letters (expiry day and eight feature flags)
// and ten check letters derived from the data letters and the secret phrase. No generator.
using System;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;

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

        // The key's twenty letters without the dashes, or null when it is not of that form.
        private string Letters
        {
            get
            {
                string key = (Key ?? string.Empty).Trim().ToUpperInvariant();
                return Regex.IsMatch(key, "^[A-Z]{5}(-[A-Z]{5}){3}$") ? key.Replace("-", "") : null;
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
