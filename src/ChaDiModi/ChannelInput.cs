using System.IO;

namespace ChaDiModi
{
    /// <summary>
    /// What LoadDataFile hands to LoadChannelData: the file index (1 or 2), the form, the
    /// display text from the header and a reader positioned after the header line.
    /// </summary>
    internal struct ChannelInput
    {
        public int Index;

        public Form1 Owner;

        public string Text;

        public StreamReader Reader;
    }
}
