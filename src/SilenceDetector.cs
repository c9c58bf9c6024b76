/*
 * Holds five sets of five coefficient fields: one full-band set and four sets named SA1 to SA4. It
 * also holds a silence field and four tone-detection fields. InitConst loads fixed values into
 * every coefficient and clears the five detection fields. No other method in this struct reads or
 * changes these fields.
 */
namespace GALSARIA
{
    public struct SilenceDetector
    {
        
        public uint full_b2 ;
        public uint full_b1_2 ;
        public uint full_a02 ;
        public uint full_a1s ;
        public uint full_b1s ;
    
        public uint SA1_b2 ;
        public uint SA1_b1_2 ;
        public uint SA1_a02 ;
        public uint SA1_a1s ;
        public uint SA1_b1s ;

        public uint SA2_b2 ;
        public uint SA2_b1_2 ;
        public uint SA2_a02 ;
        public uint SA2_a1s ;
        public uint SA2_b1s ;

        public uint SA3_b2 ;
        public uint SA3_b1_2 ;
        public uint SA3_a02 ;
        public uint SA3_a1s ;
        public uint SA3_b1s ;

        public uint SA4_b2 ;
        public uint SA4_b1_2 ;
        public uint SA4_a02 ;
        public uint SA4_a1s ;
        public uint SA4_b1s ;
    
    
        public uint Silience_Detector ;
        public uint Tone_1_Detection;
        public uint Tone_2_Detection;
        public uint Tone_3_Detection;
        public uint Tone_4_Detection;
    
        public void InitConst()
        {
            // In the full-band set only a02 is nonzero; its other four fields are cleared.
            full_b2 = 0;
            full_b1_2 = 0;
            full_a02 =  8388592;
            full_a1s =     0;
            full_b1s =  0;
    
            SA1_b2 = 8388608;
            SA1_b1_2 = 6074832;
            SA1_a02 = 16574720;
            SA1_a1s =     6992;
            SA1_b1s =  8381616;
    
            // SA2 differs from SA1 only in b2, b1_2 and a02; its a1s and b1s match SA1's.
            SA2_b2 =  8774944;
            SA2_b1_2 =  10982160;
            SA2_a02 =  193168;
            SA2_a1s = 6992;
            SA2_b1s = 8381616;
    
            // SA3 repeats SA1's five values exactly, and SA4 below repeats SA2's.
            SA3_b2 =  8388608;
            SA3_b1_2 =   6074832;
            SA3_a02 =  16574720;
            SA3_a1s =     6992;
            SA3_b1s =  8381616;
    
            SA4_b2 =  8774944;
            SA4_b1_2 =  10982160;
            SA4_a02 =  193168;
            SA4_a1s = 6992;
            SA4_b1s = 8381616;
    
            // Because these start at zero here, each InitConst call clears them along with loading
            // the coefficients.
            Silience_Detector = 0;
            Tone_1_Detection = 0;
            Tone_2_Detection = 0;
            Tone_3_Detection = 0;
            Tone_4_Detection = 0;
        }
    }
}
