using System.Windows.Forms;

namespace GALSARIA
{
    /// <summary>
    /// One notch filter's controls: its frequency slider, the labels showing its frequency and Q,
    /// and the DSP effect address that is updated when it changes.
    /// </summary>
    public class TrackBarGroup
    {
        private readonly ELSAVIATrackBar trackBar;
        private readonly Label freqLabel;
        private readonly Label qLabel;
        private readonly PX51DSPEffects_Addresses updateEffectEnum;

        public TrackBarGroup(ELSAVIATrackBar trackBar, Label freqLabel, Label qLabel, PX51DSPEffects_Addresses updateEffectEnum)
        {
            this.trackBar = trackBar;
            this.freqLabel = freqLabel;
            this.qLabel = qLabel;
            this.updateEffectEnum = updateEffectEnum;
        }

        public ELSAVIATrackBar TrackBar
        {
            get { return trackBar; }
        }

        public Label FreqLabel
        {
            get { return freqLabel; }
        }

        public Label QLabel
        {
            get { return qLabel; }
        }

        public PX51DSPEffects_Addresses UpdateEffectEnum
        {
            get { return updateEffectEnum; }
        }
    }
}
