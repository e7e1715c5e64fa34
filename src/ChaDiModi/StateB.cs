namespace ChaDiModi
{
    /// <summary>
    /// What ApplyCycleMerge hands to AdvanceB on its early exits: the file (1 or 2) and the form.
    /// </summary>
    internal struct StateB
    {
        public int Value;

        public Form1 Owner;
    }
}
