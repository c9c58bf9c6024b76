/*
 * Tests that ELSAVIATrackBar, ELSAVIAKnob2 and hrtf clamp assigned values into their ranges and
 * raise their change events with the value already stored. The track bar and knob tests also show
 * that LockEvent stores a value without raising, and the track bar test shows that assigning the
 * same value again raises nothing.
 */
using System.Collections.Generic;
using Xunit;

namespace GALSARIA.Tests
{
    public class ControlsTests
    {
        [Fact]
        public void TrackBarTakesDesignerOrderAndClampsIntoDynamicRange()
        {
            // the designer's alphabetical order, Maximum below the default Minimum
            var tb = new ELSAVIATrackBar();
            // DefaultValue -80 lies below the range set next, so assigning it back further down
            // gives -75.
            tb.DefaultValue = -80;
            tb.DynamicMaximum = -20;
            tb.DynamicMinimum = -75;
            tb.Maximum = -20;
            tb.Minimum = -75;
            tb.Value = -30;
            Assert.Equal(-30, tb.Value);

            tb.Value = tb.DefaultValue;
            Assert.Equal(-75, tb.Value);
            tb.Value = 1000;
            Assert.Equal(-20, tb.Value);

            // Narrowing DynamicMinimum to -50 and DynamicMaximum to -40 clamps into the narrower
            // range, though Minimum and Maximum stay -75 and -20.
            tb.DynamicMinimum = -50;
            tb.Value = -70;
            Assert.Equal(-50, tb.Value);
            tb.DynamicMaximum = -40;
            tb.Value = -20;
            Assert.Equal(-40, tb.Value);
        }

        [Fact]
        public void TrackBarRaisesValueChangedAfterStoringUnlessLocked()
        {
            var tb = new ELSAVIATrackBar { Maximum = 12, Minimum = -12, Value = 0 };
            var seen = new List<decimal>();
            tb.ValueChanged += (sender, value) =>
            {
                Assert.Same(tb, sender);
                Assert.Equal(value, ((ELSAVIATrackBar)sender).Value);
                seen.Add(value);
            };

            tb.Value = 5;
            tb.Value = 5;
            tb.LockEvent = true;
            tb.Value = 7;
            tb.LockEvent = false;
            tb.Value = 40;

            // Trace: the first 5 raises, the repeated 5 does not, 7 under LockEvent is silent, and
            // 40 is clamped to 12 before raising.
            Assert.Equal(new decimal[] { 5, 12 }, seen);
            Assert.Equal(12, tb.Value);
        }

        [Fact]
        public void KnobClampsToRangeSetMaxFirstAndRaisesUnlessLocked()
        {
            var knob = new ELSAVIAKnob2();
            knob.MaxValue = -20F;
            knob.MinValue = -75F;
            knob.Value = -30F;
            Assert.Equal(-30F, knob.Value);

            var seen = new List<decimal>();
            knob.KnobChangeValue += (sender, d) => seen.Add(d);
            knob.Value = -22.5F;
            knob.Value = 3F;
            knob.LockEvent = true;
            knob.Value = -100F;
            knob.LockEvent = false;

            // -22.5 raises as it is, 3 clamps to -20, and -100 under LockEvent clamps to -75
            // without raising.
            Assert.Equal(new decimal[] { -22.5m, -20m }, seen);
            Assert.Equal(-75F, knob.Value);
        }

        [Fact]
        public void HrtfRaisesItsValueNotItself()
        {
            var h = new hrtf { Minimum = 0, Maximum = 12, Value = 6 };
            var seen = new List<object>();
            h.ValueChanged += sender => seen.Add(sender);

            h.Value = 3;
            h.Value = 99;

            // The handler receives the new value, not the control, and 99 arrives clamped to 12.
            Assert.Equal(new object[] { 3, 12 }, seen);
        }
    }
}
