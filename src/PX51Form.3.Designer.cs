namespace GALSARIA
{
    partial class PX51Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Dispose
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        private System.Windows.Forms.Label lblHighfreqVolExpEQ_;
        private System.Windows.Forms.Label lblLowfreqVolExpEQ_;
        private System.Windows.Forms.RadioButton rb24DbOct_;
        private System.Windows.Forms.RadioButton rb18DbOct_;
        private System.Windows.Forms.RadioButton rb12DbOct_;
        private System.Windows.Forms.RadioButton rb6DbOct_;
        private GALSARIA.ELSAVIATrackBar trkGameEngSonicLensAttack;
        private GALSARIA.ELSAVIATrackBar trkGameEngSonicLensRelease;
        private GALSARIA.ELSAVIATrackBar trkGameEngSonicLensHigh;
        private GALSARIA.ELSAVIATrackBar trkGameEngSonicLensGain;
        private GALSARIA.ELSAVIATrackBar trkGameEngSonicLensLow;
        private GALSARIA.ELSAVIATrackBar trkGameEngSonicLensThreshold;

    }
}
