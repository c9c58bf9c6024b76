/*
 * Groups two high-pass and two low-pass SPEqualizer blocks by name. Init calls
 * CreatePassThroughBlock on each block. InitConst and InitConst2 each write five coefficients into
 * all four blocks. The two methods give HP0 and HP1 the same values and differ only in LP0 and
 * LP1.
 */
namespace GALSARIA
{
    public struct VoiceFilter
    {
        public SPEqualizer HP0;
        public SPEqualizer HP1;
        public SPEqualizer LP0;
        public SPEqualizer LP1;

        public void Init()
        {
            HP0.CreatePassThroughBlock();
            HP1.CreatePassThroughBlock();
            LP0.CreatePassThroughBlock();
            LP1.CreatePassThroughBlock();
        }

        /// <summary>
        /// InitConst2 gives LP0 and LP1 identical coefficients, while InitConst gives them two
        /// different sets.
        /// </summary>
        public void InitConst2()
        {
            // In every block set by either method, a2M equals a0M.
            HP0.a2M = 0x3F88D0;
            HP0.a1M = 0x80EE60;
            HP0.b2M = 0xC0E7C0;
            HP0.b1M = 0x7F0B10;
            HP0.a0M = 0x3F88D0;
            HP1.a2M = 0x3E1820;
            HP1.a1M = 0x83CFB0;
            HP1.b2M = 0xC3C130;
            HP1.b1M = 0x7C21C0;
             HP1.a0M = 0x3E1820;
             LP0.a2M = 0x0B57C0;
             LP0.a1M = 0x16AF90;
             LP0.b2M = 0xF21260;
             LP0.b1M = 0x208E50;
             LP0.a0M = 0x0B57C0;

             LP1.a2M = 0x0B57C0;
             LP1.a1M = 0x16AF90;
             LP1.b2M = 0xF21260;
             LP1.b1M = 0x208E50;
             LP1.a0M = 0x0B57C0;
        }


        public void InitConst()
        {
            HP0.a2M = 0x3F88D0;
            HP0.a1M = 0x80EE60;
            HP0.b2M = 0xC0E7C0;
            HP0.b1M = 0x7F0B10;
            HP0.a0M = 0x3F88D0;
            HP1.a2M = 0x3E1820;
            HP1.a1M = 0x83CFB0;
            HP1.b2M = 0xC3C130;
            HP1.b1M = 0x7C21C0;
            HP1.a0M = 0x3E1820;
            // These LP0 values, and the LP1 values below, differ from each other and from
            // InitConst2's single low-pass set.
            LP0.a2M = 0x03A920;
            LP0.a1M = 0x075240;
            LP0.b2M = 0xE35A30;
            LP0.b1M = 0x4E0150;
            LP0.a0M = 0x03A920;

            LP1.a2M = 0x065230;
            LP1.a1M = 0x0CA470;
            LP1.b2M = 0xD807D0;
            LP1.b1M = 0x4EAF60;
            LP1.a0M = 0x065230;
        }

    }
}
