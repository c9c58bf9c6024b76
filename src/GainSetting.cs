namespace GALSARIA
{
    /// <summary>
    /// A codec gain choice for the gain combo boxes: the label shown and the register value sent.
    /// </summary>
    public class GainSetting
    {
        private string label;

        public byte Gain { get; private set; }

        public GainSetting(string label, byte gain)
        {
            this.label = label;
            Gain = gain;
        }

        public override string ToString()
        {
            return label;
        }
    }
}
