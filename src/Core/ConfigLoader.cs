/*
 * Sets up and checks a name and key on the LicenseInfo base. The constructor derives keyData only
 * when a file under the given folder holds text, then sets an encoded key and a default name, and
 * validates. Name2 applies a caller's name, with a default for null or empty input. It then checks
 * the name against a static list of two reserved names, reporting and resetting to the default on
 * a match, before validating again.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Core
{
    [ComVisible(false)]
    sealed class ConfigLoader : LicenseInfo
    {
        /// <summary>
        /// Stays null unless the constructor read non-empty text from the file it checks.
        /// </summary>
        readonly byte[] keyData;
        static string cachedName;
        static readonly List<string> reservedNames;

        internal ConfigLoader(string b)
        {
            if (InstanceHolder138.AreNotEqual(InstanceHolder2972.ReadText(PathHelper.Combine(b, SecondaryResourceLoader.GetString(11711))), string.Empty))
            {
                keyData = CryptoHelper.Compute(InstanceHolder2902.Create(), b);
            }
            EncodedKey(SecondaryResourceLoader.GetString(11865));
            Name(SecondaryResourceLoader.GetString(9232));
            bool validated = Validate();
        }

        /// <summary>
        /// Fills reservedNames once, before first use, with the two resource strings that Name2
        /// compares against.
        /// </summary>
        static ConfigLoader()
        {
            List<string> b = ListFactory.Create();
            InstanceHolder2692.Add(b, SecondaryResourceLoader.GetString(11922));
            InstanceHolder2692.Add(b, SecondaryResourceLoader.GetString(11931));
            reservedNames = b;
        }

        public string Name()
        {
            return Backups();
        }

        public void Name2(string b)
        {
            string q;
            // Null or empty input falls back to the same default name the constructor sets.
            if (!InstanceHolder2782.IsNullOrEmpty(b))
            {
                q = b;
            }
            else
            {
                q = SecondaryResourceLoader.GetString(9232);
            }
            Name(q);
            List<string>.Enumerator c = Enumerators.GetEnumerator(reservedNames);
            try
            {
                while (InstanceHolder039.MoveNext(ref c))
                {
                    string d = EnumeratorCurrent.Get(ref c);
                    // With null input the loop ends at once, leaving the default set above in
                    // place.
                    if (b == null)
                    {
                        break;
                    }
                    if (!InstanceHolder2722.IsMatch(b, d))
                    {
                        break;
                    }
                    // A matching entry is reported with a message built from part of b, then the
                    // name is reset to the default.
                    AssemblyMetadata.GetInstance().Report(InstanceHolder178.Concat(SecondaryResourceLoader.GetString(9370), InstanceHolder184.Substring(b, InstanceHolder029.GetLength(Name()) - ResourceLoader.GetInt32(2736))), ResourceLoader.GetInt32(2740) != 0);
                    Name(SecondaryResourceLoader.GetString(9232));
                }
            }
            finally
            {
                c.Dispose();
            }
            bool validated = Validate();
        }
    }
}
