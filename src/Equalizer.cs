using System;

namespace GALSARIA
{
    /// <summary>
    /// One biquad section as the DSP holds it: five 24-bit words, each a 20-bit fixed-point
    /// coefficient (1.0 = 2^19) shifted up 4 bits. The feedback words are stored negated. The
    /// field order follows the order VoiceFilter.InitConst writes them in.
    /// </summary>
    public struct SPEqualizer
    {
        public enum PassThough
        {
            type1
        }

        public uint a2M;
        public uint a1M;
        public uint b2M;
        public uint b1M;
        public uint a0M;

        public SPEqualizer(SinglePrec sp)
        {
            a0M = sp.a0;
            a1M = sp.a1;
            a2M = sp.a2;
            b1M = sp.b1;
            b2M = sp.b2;
        }

        public SPEqualizer(PassThough type)
            : this()
        {
            CreatePassThroughBlock();
        }

        /// <summary>
        /// Unity gain for a section built with /2 headroom (low/high-pass, notch, voice filter).
        /// </summary>
        public void CreatePassThroughBlock()
        {
            a0M = 0x400000;
            a1M = 0;
            a2M = 0;
            b1M = 0;
            b2M = 0;
        }

        /// <summary>
        /// Unity gain for an equalizer band built with /4 headroom (shelf, dip/boost).
        /// </summary>
        public void CreatePassThroughBlock2()
        {
            a0M = 0x200000;
            a1M = 0;
            a2M = 0;
            b1M = 0;
            b2M = 0;
        }

        public static bool operator ==(SPEqualizer x, SPEqualizer y)
        {
            return x.a0M == y.a0M && x.a1M == y.a1M && x.a2M == y.a2M && x.b1M == y.b1M && x.b2M == y.b2M;
        }

        public static bool operator !=(SPEqualizer x, SPEqualizer y)
        {
            return !(x == y);
        }

        public override bool Equals(object obj)
        {
            return obj is SPEqualizer && this == (SPEqualizer)obj;
        }

        public override int GetHashCode()
        {
            return (int)(a0M ^ (a1M << 1) ^ (a2M << 2) ^ (b1M << 3) ^ (b2M << 4));
        }
    }

    /// <summary>
    /// A biquad section with its coefficients kept as doubles scaled by 2^39.
    /// </summary>
    public struct DPEqualizer
    {
        public double a0M;
        public double a1M;
        public double a2M;
        public double b1M;
        public double b2M;

        public DPEqualizer(DoublePrec dp)
        {
            a0M = dp.a0;
            a1M = dp.a1;
            a2M = dp.a2;
            b1M = dp.b1;
            b2M = dp.b2;
        }

        public void CreatePassThroughBlock()
        {
            a0M = DoublePrec.Scale / 2.0;
            a1M = a2M = b1M = b2M = 0.0;
        }

        public void CreatePassThroughBlock2()
        {
            a0M = DoublePrec.Scale / 4.0;
            a1M = a2M = b1M = b2M = 0.0;
        }
    }

    /// <summary>
    /// The five coefficient words of a section, ready for SPEqualizer.
    /// </summary>
    public struct SinglePrec
    {
        public uint a0;
        public uint a1;
        public uint a2;
        public uint b1;
        public uint b2;

        public SinglePrec(SPEqualizer sp)
        {
            a0 = sp.a0M;
            a1 = sp.a1M;
            a2 = sp.a2M;
            b1 = sp.b1M;
            b2 = sp.b2M;
        }

        public static bool operator ==(SinglePrec x, SinglePrec y)
        {
            return x.a0 == y.a0 && x.a1 == y.a1 && x.a2 == y.a2 && x.b1 == y.b1 && x.b2 == y.b2;
        }

        public static bool operator !=(SinglePrec x, SinglePrec y)
        {
            return !(x == y);
        }

        public override bool Equals(object obj)
        {
            return obj is SinglePrec && this == (SinglePrec)obj;
        }

        public override int GetHashCode()
        {
            return (int)(a0 ^ (a1 << 1) ^ (a2 << 2) ^ (b1 << 3) ^ (b2 << 4));
        }
    }

    /// <summary>
    /// Section coefficients as doubles scaled by 2^39: three feed-forward terms, then the two
    /// (negated) feedback terms. A negative coefficient may also be held as its 2^40
    /// two's-complement; ConvertToSP gives the same word for either.
    /// </summary>
    public struct DoublePrec
    {
        public const double Scale = 549755813888.0; // 2^39

        public double a0;
        public double a1;
        public double a2;
        public double b1;
        public double b2;

        public DoublePrec(double a0, double a1, double a2, double b1, double b2)
        {
            this.a0 = a0;
            this.a1 = a1;
            this.a2 = a2;
            this.b1 = b1;
            this.b2 = b2;
        }

        public DoublePrec(DPEqualizer dpe)
            : this(dpe.a0M, dpe.a1M, dpe.a2M, dpe.b1M, dpe.b2M)
        {
        }

        /// <summary>
        /// Keeps the high 20 bits of each 2^39-scaled value (1.0 = 2^19) and shifts them into a
        /// 24-bit word. Negative values come out as 20-bit two's complement.
        /// </summary>
        public SinglePrec ConvertToSP()
        {
            SinglePrec sp = new SinglePrec();
            sp.a0 = ToWord(a0);
            sp.a1 = ToWord(a1);
            sp.a2 = ToWord(a2);
            sp.b1 = ToWord(b1);
            sp.b2 = ToWord(b2);
            return sp;
        }

        static uint ToWord(double v)
        {
            long high = (long)Math.Round(v / 1048576.0);
            return (uint)((high & 0xFFFFF) << 4);
        }

        public static bool operator ==(DoublePrec x, DoublePrec y)
        {
            return x.a0 == y.a0 && x.a1 == y.a1 && x.a2 == y.a2 && x.b1 == y.b1 && x.b2 == y.b2;
        }

        public static bool operator !=(DoublePrec x, DoublePrec y)
        {
            return !(x == y);
        }

        public override bool Equals(object obj)
        {
            return obj is DoublePrec && this == (DoublePrec)obj;
        }

        public override int GetHashCode()
        {
            return a0.GetHashCode() ^ a1.GetHashCode() ^ a2.GetHashCode() ^ b1.GetHashCode() ^ b2.GetHashCode();
        }
    }
}
