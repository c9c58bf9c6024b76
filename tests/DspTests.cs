using System;
using System.Linq;
using System.Runtime.InteropServices;
using Xunit;

namespace GALSARIA.Tests
{
    public class DspTests
    {
        readonly PX5DSP dsp = new PX5DSP(44100);

        // A coefficient as the DSP word holds it: 20-bit fixed point (1.0 = 2^19), shifted up 4 bits.
        static uint Word(double c)
        {
            return (uint)(((long)Math.Round(c * 524288.0) & 0xFFFFF) << 4);
        }

        static uint[] Words(SPEqualizer eq)
        {
            return new[] { eq.a0M, eq.a1M, eq.a2M, eq.b1M, eq.b2M };
        }

        [Fact]
        public void EqualizerBandsGiveTheWordsOfTheirFormulas()
        {
            // A 0 dB peak: unity feed-forward at /4 headroom, the other zeros cancelled by the poles.
            SPEqualizer flat = new SPEqualizer(dsp.DipBoostSinglePrec(6.0, 1000, 0));
            SPEqualizer pass = new SPEqualizer();
            pass.CreatePassThroughBlock2();
            Assert.Equal(pass.a0M, flat.a0M);
            Assert.Equal(0u, (flat.a1M + flat.b1M) & 0xFFFFFF);
            Assert.Equal(0u, (flat.a2M + flat.b2M) & 0xFFFFFF);

            // At fs/4 (cos 0, sin 1) a -24.08 dB low shelf (A = 1/4, Q 1) normalizes to
            // (1/4, -3/14, 3/28) over (1, 6/7, 3/7); /4 headroom, feedback negated.
            SPEqualizer shelf = new SPEqualizer(dsp.LowShelfSinglePrec(1.0, 11025, 20 * Math.Log10(1 / 16.0)));
            Assert.Equal(new[] { Word(1 / 16.0), Word(-3 / 56.0), Word(3 / 112.0), Word(-3 / 14.0), Word(-3 / 28.0) }, Words(shelf));

            // The notch at fs/4 with Q 1 is (1, 0, 1) / 1.5 over (1, 0, 1/3) / 1.5, halved: at its real
            // scale, not 256 times too small.
            SPEqualizer notch = new SPEqualizer(dsp.NotchSinglePrec(1.0, 11025));
            Assert.Equal(new[] { Word(1 / 3.0), 0u, Word(1 / 3.0), 0u, Word(-1 / 6.0) }, Words(notch));
        }

        [Fact]
        public void ConvertToSPKeepsTheHigh20BitsOfEachValue()
        {
            const double S = DoublePrec.Scale;
            // The last value is -1/4 held as a 2^40 two's complement, as biquadcalc gives it.
            SinglePrec sp = new DoublePrec(0.5 * S, -0.25 * S, S / 3, -S, 2 * S - 0.25 * S).ConvertToSP();
            Assert.Equal(new uint[] { 0x400000, 0xE00000, 0x2AAAB0, 0x800000, 0xE00000 },
                new[] { sp.a0, sp.a1, sp.a2, sp.b1, sp.b2 });
        }

        [Fact]
        public void PartsCopyOutAndMergeBackOnlyTheirOwnWords()
        {
            int words = Marshal.SizeOf(typeof(PX51Effects)) / 4;
            byte[] image = Enumerable.Range(1, words).SelectMany(i => BitConverter.GetBytes((uint)i * 16)).ToArray();
            PX51Effects whole = PX51Preset_Support.MarshallByteArrayIntoEffects(image);
            uint[] before = PX51Preset_Support.MarshallEffectsIntoUInt32Array(whole);

            PX51GameEffects game = new PX51GameEffects(whole);
            PX51ChatMicEffects chat = new PX51ChatMicEffects(whole);
            PX51GlobalEffects global = new PX51GlobalEffects(whole);
            Assert.Equal(before, PX51Preset_Support.MarshallEffectsIntoUInt32Array(whole | game | chat | global));

            // Each part is its own run of the whole and fits its EEPROM block at 3 bytes a word.
            byte[] g = PX51Preset_Support.MarshallGameEffectsIntoByteArray(game);
            byte[] c = PX51Preset_Support.MarshallChatMicEffectsIntoByteArray(chat);
            byte[] gl = PX51Preset_Support.MarshallStructureIntoByteArray(global, Marshal.SizeOf(typeof(PX51GlobalEffects)));
            Assert.Equal(image, g.Concat(c).Concat(gl).ToArray());
            Assert.True(g.Length / 4 * 3 <= 832 && c.Length / 4 * 3 <= 1088 && gl.Length / 4 * 3 <= 384);

            game.gameVolume.outV = 0x7FFFF0;
            chat.micVolume2.outV = 0x7FFFF0;
            global.finalLimiter.ThreashL = 0x7FFFF0;
            uint[] after = PX51Preset_Support.MarshallEffectsIntoUInt32Array(whole | game | chat | global);
            int[] changed = Enumerable.Range(0, words).Where(i => after[i] != before[i]).ToArray();
            int[] expected = new[] { "gameVolume", "micVolume2", "finalLimiter" }
                .Select(f => (int)Marshal.OffsetOf(typeof(PX51Effects), f) / 4).ToArray();
            expected[2] += 5;
            Assert.Equal(expected, changed);
        }
    }
}
