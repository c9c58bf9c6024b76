/*
 * Holds a ring modulator's register values; Init fills the three fixed fields through InitConst,
 * then sets both oscillator frequency fields.
 */
namespace GALSARIA
{
    public struct RingModulator
    {

        public uint fixed1;
        public uint OscFreq1;
        public uint OscFreq2;
        public uint fixed2;
        public uint fixed3;

        public void InitConst()
        {
            fixed1 = 0x7FFFF0;
            fixed2 = 0x00;
            fixed3 = 0x00;
        }
        public void Init()
        {
            InitConst();
            OscFreq1 = 0x12A060;
            OscFreq2 = 0x74B0;
        }
    }
}
