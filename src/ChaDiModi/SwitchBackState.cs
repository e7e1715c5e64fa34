namespace ChaDiModi
{
    /// <summary>
    /// What ApplyCycleMerge hands to SwitchSlotsBack on its early exits: the file (1 or 2) and the form.
    /// </summary>
    internal struct SwitchBackState
    {
        public int FileIndex;

        public Form1 Owner;
    }
}
