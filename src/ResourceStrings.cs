/*
 * Serves strings by integer id from a table that is read once from an embedded assembly resource,
 * whose name comes from DecodeText; the StringTable static constructor loads it on first use of
 * GetString.
 */
using System.Reflection;

internal sealed class ResourceStrings {
    public static string GetString(int id) => StringTable.Instance.Lookup(id);

    public static string DecodeText(int id) {
        char[] name = "ËÕÖñ".ToCharArray();
        for (int i = name.Length - 1; i >= 0; i--) {
            name[i] = (char)(name[i] ^ 157 ^ id);
        }

        return new string(name);
    }

    sealed class StringTable {
        static readonly KeyDecoder decoder;

        public static readonly StringTable Instance;

        Dictionary<int, string> entries;

        static StringTable() {
            decoder = new KeyDecoder(DecodeText);
            Instance = new StringTable();
        }

        StringTable() {
            Stream stream = u.st(Assembly.GetExecutingAssembly().GetManifestResourceStream(decoder.Invoke(0)));

            entries = new Dictionary<int, string>();
            long length = stream.Length;
            BinaryReader reader = new BinaryReader(stream);

            while (stream.Position < length) {
                // Each key is computed from the stream position before its string is read; for
                // example, the first entry at position 0 gets key (0+87)^33479 = 33424.
                entries.Add(((int)stream.Position + 87) ^ 33479, reader.ReadString());
            }
        }

        public string Lookup(int key) {
            // An unknown key throws KeyNotFoundException.
            return entries[key];
        }
    }

    private delegate string KeyDecoder(int id);
}
