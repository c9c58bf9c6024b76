using System;
using System.Windows.Forms;

namespace GALSARIA
{
    partial class PX51Form
    {
        private void PathView_Click(object sender, System.EventArgs e)
        {
            CheckBox button = (CheckBox)sender;

            string newText = "";
            switch (button.Name.ToString())
            {
                case "cbChatView":
                    if (button.Checked)
                    {
                        ChatPanelNormalView();
                        newText = "Chat Normal View";
                    }
                    else
                    {
                        ChatPanelDetailedView();
                        newText = "Chat Detailed View";
                    }
                    break;
                case "cbGameView":
                    if (button.Checked) { GamePanelNormalView(); newText = "Game Normal View"; }
                    else { GamePanelDetailedView(); newText = "Game Detailed View"; }
                    break;
                case "cbMicView":
                    if (button.Checked) { MicPanelNormalView(); newText = "Mic Normal View"; }
                    else { MicPanelDetailedView(); newText = "Mic Detailed View"; }
                    break;
                case "cbPresetView":
                    if (button.Checked) { PresetPanelNormalView(); newText = "Preset Normal View"; }
                    else { PresetPanelDetailedView(); newText = "Preset Detailed View"; }
                    break;
            }
            button.Text = newText;
        }

        #region Process User Inputs

        private void HighShelfDblPrec(ref DPEqualizer dpEq, double Que, int freq, int value)
        {
            if (value != 0)
            {
                DoublePrec g = pxDSP.HighShelfDoublePrec(Que, freq, value);
                dpEq = new DPEqualizer(g);
            }
            else
            {
                DPEqualizer spEqTemp = new DPEqualizer();
                spEqTemp.CreatePassThroughBlock2();
                dpEq = spEqTemp;
            }
        }
        private void HighShelfSglPrec(ref SPEqualizer spEq, double Que, int freq, int value)
        {
            if (value != 0)
            {
                SinglePrec g = pxDSP.HighShelfSinglePrec(Que, freq, value);
                spEq = new SPEqualizer(g);
            }
            else
            {
                SPEqualizer spEqTemp = new SPEqualizer();
                spEqTemp.CreatePassThroughBlock2();
                spEq = spEqTemp;
            }
        }

        private void LowShelfDblPrec(ref DPEqualizer dpEq, double Que, int freq, int value)
        {
            if (value != 0)
            {
                DoublePrec g = pxDSP.LowShelfDoublePrec(Que, freq, value);
                dpEq = new DPEqualizer(g);
            }
            else
            {
                DPEqualizer spEqTemp = new DPEqualizer();
                spEqTemp.CreatePassThroughBlock2();
                dpEq = spEqTemp;
            }
        }
        private void LowShelfSglPrec(ref SPEqualizer spEq, double Que, int freq, int value)
        {
            if (value != 0)
            {
                SinglePrec g = pxDSP.LowShelfSinglePrec(Que, freq, value);
                spEq = new SPEqualizer(g);
            }
            else
            {
                SPEqualizer spEqTemp = new SPEqualizer();
                spEqTemp.CreatePassThroughBlock2();
                spEq = spEqTemp;
            }
        }

        private void DipBoostDblPrec(ref DPEqualizer dpEq, double Que, int freq, int value)
        {
            if (value != 0)
            {
                DoublePrec g = pxDSP.DipBoostDoublePrec(Que, freq, value);
                dpEq = new DPEqualizer(g);
            }
            else
            {
                DPEqualizer spEqTemp = new DPEqualizer();
                spEqTemp.CreatePassThroughBlock2();
                dpEq = spEqTemp;
            }
        }
        private void DipBoostSglPrec(ref SPEqualizer spEq, double Que, float freq, int value)
        {
            if (value != 0)
            {
                SinglePrec g = pxDSP.DipBoostSinglePrec(Que, freq, value);
                spEq = new SPEqualizer(g);
            }
            else
            {
                SPEqualizer spEqTemp = new SPEqualizer();
                spEqTemp.CreatePassThroughBlock2();
                spEq = spEqTemp;
            }
        }

        private void EQ_ValueChanged(object sender, decimal value)
        {
            PX51DSPEffects_Addresses param = PX51DSPEffects_Addresses.none;
            ELSAVIATrackBar trackBar = (ELSAVIATrackBar)sender;

            if (value > 12) value = 12;
            if (value < -12) value = -12;

            int iValue = Convert.ToInt32(value);


            switch (trackBar.Name.ToString())
            {
                case "trkGameEngEq0":
                case "trkGameEQLS":
                    param = PX51DSPEffects_Addresses.gameEqualizer_lowShelf;
                    LowShelfSglPrec(ref editSettings.gameEqualizer.low_shelf, 0.707, 100, iValue);
                    break;
                case "trkGameEngEq1":
                case "trkGameEQMid1":
                    param = PX51DSPEffects_Addresses.gameEqualizer_mid1;
                    DipBoostSglPrec(ref editSettings.gameEqualizer.mid1, MidQue, 250, Convert.ToInt32(value));
                    break;
                case "trkGameEngEq2":
                case "trkGameEQMid2":
                    param = PX51DSPEffects_Addresses.gameEqualizer_mid2;
                    DipBoostSglPrec(ref editSettings.gameEqualizer.mid2, MidQue, 1000, Convert.ToInt32(value));
                    break;
                case "trkGameEngEq3":
                case "trkGameEQMid3":
                    param = PX51DSPEffects_Addresses.gameEqualizer_mid3;
                    DipBoostSglPrec(ref editSettings.gameEqualizer.mid3, MidQue, 4000, Convert.ToInt32(value));
                    break;
                case "trkGameEngEq4":
                case "trkGameEQHS":
                    param = PX51DSPEffects_Addresses.gameEqualizer_highShelf;
                    HighShelfSglPrec(ref editSettings.gameEqualizer.high_shelf, 0.707, 8000, iValue);
                    break;
            }
            if (px51PresetSupport.UpdateRealTimeEffect(editSettings, param))
                currentEffectsSettings.gameEqualizer = editSettings.gameEqualizer;
        }

        private void ChatEQ_ValueChanged(object sender, decimal value)
        {
            PX51DSPEffects_Addresses param = PX51DSPEffects_Addresses.none;
            ELSAVIATrackBar trackBar = (ELSAVIATrackBar)sender;

            if (value > 12) value = 12;
            if (value < -12) value = -12;

            int iValue = Convert.ToInt32(value);

            System.Diagnostics.Trace.WriteLine("ChatEQ_ValueChanged" + value.ToString());
            switch (trackBar.Name.ToString())
            {
                case "trkChatEngEq0":
                case "trkChatEQLS":
                    param = PX51DSPEffects_Addresses.chatEqualizer_lowShelf;
                    LowShelfSglPrec(ref editSettings.chatEqualizer.low_shelf, 0.707, 200, iValue);
                    break;
                case "trkChatEngEq1":
                case "trkChatEQMid1":
                    param = PX51DSPEffects_Addresses.chatEqualizer_mid1;
                    DipBoostSglPrec(ref editSettings.chatEqualizer.mid1, MidQue, 250, iValue);
                    break;
                case "trkChatEngEq2":
                case "trkChatEQMid2":
                    param = PX51DSPEffects_Addresses.chatEqualizer_mid2;
                    DipBoostSglPrec(ref editSettings.chatEqualizer.mid2, MidQue, 1000, iValue);
                    break;
                case "trkChatEngEq3":
                case "trkChatEQMid3":
                    param = PX51DSPEffects_Addresses.chatEqualizer_mid3;
                    DipBoostSglPrec(ref editSettings.chatEqualizer.mid3, MidQue, 2000, iValue);
                    break;
                case "trkChatEngEq4":
                case "trkChatEQHS":
                    param = PX51DSPEffects_Addresses.chatEqualizer_highShelf;
                    HighShelfSglPrec(ref editSettings.chatEqualizer.high_shelf, 0.707, 4000, iValue);
                    break;
            }
            if (px51PresetSupport.UpdateRealTimeEffect(editSettings, param))
                currentEffectsSettings.chatEqualizer = editSettings.chatEqualizer;
        }

        private void MICEQ_ValueChanged(object sender, decimal value)
        {
            PX51DSPEffects_Addresses param = PX51DSPEffects_Addresses.none;
            ELSAVIATrackBar trackBar = (ELSAVIATrackBar)sender;

            if (value > 12) value = 12;
            if (value < -12) value = -12;

            int iValue = Convert.ToInt32(value);

            System.Diagnostics.Trace.WriteLine("MICEQ_ValueChanged" + value.ToString());
            switch (trackBar.Name.ToString())
            {
                case "trkMicEngEq1":
                case "trkMicEQMid1":
                    param = PX51DSPEffects_Addresses.micEqualizer_mid1;
                    DipBoostSglPrec(ref editSettings.micEQ.mid1, MidQue, 250, iValue);
                    break;
                case "trkMicEngEq2":
                case "trkMicEQMid2":
                    param = PX51DSPEffects_Addresses.micEqualizer_mid2;
                    DipBoostSglPrec(ref editSettings.micEQ.mid2, MidQue, 500, iValue);
                    break;
                case "trkMicEngEq3":
                case "trkMicEQMid3":
                    param = PX51DSPEffects_Addresses.micEqualizer_mid3;
                    DipBoostSglPrec(ref editSettings.micEQ.mid3, MidQue, 1000, iValue);
                    break;
                case "trkMicEngEq4":
                case "trkMicEQHS":
                    param = PX51DSPEffects_Addresses.micEqualizer_highShelf;
                    HighShelfSglPrec(ref editSettings.micEQ.high_shelf, 0.707, 2000, iValue);
                    break;
            }
            if (px51PresetSupport.UpdateRealTimeEffect(editSettings, param))
                currentEffectsSettings.micEQ = editSettings.micEQ;
        }


        private void trkFinalEQ_ValueChanged(object sender, decimal value)
        {
            PX51DSPEffects_Addresses param = PX51DSPEffects_Addresses.none;
            ELSAVIATrackBar trackBar = (ELSAVIATrackBar)sender;

            if (value > 12) value = 12;
            if (value < -12) value = -12;

            System.Diagnostics.Trace.WriteLine("EQ_ValueChanged" + value.ToString());

            int iValue = Convert.ToInt32(value);



            switch (trackBar.Name.ToString())
            {
                case "elsaviaGlobalEq0":
                    param = PX51DSPEffects_Addresses.globalEQ_gEQ0;
                    LowShelfSglPrec(ref editSettings.globalEq.gEQ0, 6.0, 20, iValue);
                    break;
                case "elsaviaGlobalEq1":
                    param = PX51DSPEffects_Addresses.globalEQ_gEQ1;
                    DipBoostSglPrec(ref editSettings.globalEq.gEQ1, MidQue, 27.5f, iValue);
                    break;
                case "elsaviaGlobalEq2":
                    param = PX51DSPEffects_Addresses.globalEQ_gEQ2;
                    DipBoostSglPrec(ref editSettings.globalEq.gEQ2, MidQue, 55, iValue);
                    break;
                case "elsaviaGlobalEq3":
                    param = PX51DSPEffects_Addresses.globalEQ_gEQ3;
                    DipBoostSglPrec(ref editSettings.globalEq.gEQ3, MidQue, 110, iValue);
                    break;
                case "elsaviaGlobalEq4":
                    param = PX51DSPEffects_Addresses.globalEQ_gEQ4;
                    DipBoostSglPrec(ref editSettings.globalEq.gEQ4, MidQue, 220, iValue);
                    break;
                case "elsaviaGlobalEq5":
                    param = PX51DSPEffects_Addresses.globalEQ_gEQ5;
                    DipBoostSglPrec(ref editSettings.globalEq.gEQ5, MidQue, 440, iValue);
                    break;
                case "elsaviaGlobalEq6":
                    param = PX51DSPEffects_Addresses.globalEQ_gEQ6;
                    DipBoostSglPrec(ref editSettings.globalEq.gEQ6, MidQue, 880, iValue);
                    break;
                case "elsaviaGlobalEq7":
                    param = PX51DSPEffects_Addresses.globalEQ_gEQ7;
                    DipBoostSglPrec(ref editSettings.globalEq.gEQ7, MidQue, 1760, iValue);
                    break;
                case "elsaviaGlobalEq8":
                    param = PX51DSPEffects_Addresses.globalEQ_gEQ8;
                    DipBoostSglPrec(ref editSettings.globalEq.gEQ8, MidQue, 3520, iValue);
                    break;
                case "elsaviaGlobalEq9":
                    param = PX51DSPEffects_Addresses.globalEQ_gEQ9;
                    DipBoostSglPrec(ref editSettings.globalEq.gEQ9, MidQue, 7040, iValue);
                    break;
                case "elsaviaGlobalEq10":
                    param = PX51DSPEffects_Addresses.globalEQ_gEQ10;
                    DipBoostSglPrec(ref editSettings.globalEq.gEQ10, MidQue, 14080, iValue);
                    break;
                case "elsaviaGlobalEq11":
                    param = PX51DSPEffects_Addresses.globalEQ_gEQ11;
                    HighShelfSglPrec(ref editSettings.globalEq.gEQ11, 6.0, 17500, iValue);
                    break;
            }
            if (px51PresetSupport.UpdateRealTimeEffect(editSettings, param))
                currentEffectsSettings.globalEq = editSettings.globalEq;
        }

        private void equalizerQUpDown_ValueChanged(object sender, EventArgs e)
        {
            NumericUpDown numUpDown = (NumericUpDown)sender;
            new EventArgs();
            switch (numUpDown.Name.ToString())
            {
                default:
                    MidQue = (int)numUpDown.Value;
                    break;
            }
        }
        #endregion
    }
}
