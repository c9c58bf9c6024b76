using System;

namespace GALSARIA
{

	/// <summary>
	/// Provides low level mathematical functions to generate the DSP
	/// parameters.
	/// </summary>
	public class PX5DSP
	{
		double SamplingRate;

		/// <summary>
		/// Takes a 32-bit integer and returns the lower 16-bits. This is needed
		/// to generate 48-bit data from an integer value.
		/// </summary>
		ushort SingleToLowerUInt16(uint s) {
			// GetBytes follows machine byte order, so offset 0 is the low half only on
			// little-endian hosts, which is what Windows on x86 gives.
			var ba = BitConverter.GetBytes(s);
			return BitConverter.ToUInt16(ba, 0);
		}
		
		/// <summary>
		/// Takes a 32-bit integer and returns the upper 16-bits. This is needed
		/// to generate 48-bit data from an integer value.
		/// </summary>
		ushort SingleToUpperUInt16(uint s) {
			var ba = BitConverter.GetBytes(s);
			return BitConverter.ToUInt16(ba, 2);
		}
		
		/// <summary>
		/// Initialize with PX5's sampling rate.
		/// </summary>
		public PX5DSP(double samplingRate) {
			SamplingRate = samplingRate;
		}
		
		/// <summary>
		/// Clamps to -15..15 and offsets from 0xFFF0, then shifts left by 8. Example: 0 gives
		/// 0xFFF000, -15 gives 0xFFE100 and 15 gives 0xFFFF00.
		/// </summary>
		public uint PitchShift(int pitchshift) {
			if(pitchshift>15) {
				pitchshift = 15;
			}
			if(pitchshift<(-15)) {
				pitchshift = (-15);
			}
			return (uint)((0xFFF0+(pitchshift))<<8);
		}

		/// <summary>
		/// Calculates the Peak Hold time for the volume expander LFO.
		/// </summary>
		/// <param name="peakHoldTime">Peak hold time in milliseconds.</param>
		/// <param name="PeakHold">Resultant peak hold value</param>
		/// <returns>Success</returns>
		public bool volumeExpanderPeakHoldTime(double peakHoldTime, out ushort PeakHold) {
			// Nothing sets this to true, so callers get false even when PeakHold was written.
			bool success = false;

			// Converts milliseconds to a sample count. Example: 10 ms at 44100 Hz gives 441. The
			// cast truncates, and a result above 65535 wraps instead of saturating.
			PeakHold = (ushort)((peakHoldTime*SamplingRate)/1000.0);

			return success;
		}

		/// <summary>
		/// Calculates the maximum gain.
		/// </summary>
		/// <param name="maxGain">Maximum gain</param>
		/// <returns>Maximum gain value</returns>
		public uint volumeExpanderMaxGain(int maxGain) {
			// The dB value becomes a linear factor on a 2^19 full scale, is divided by 256 for
			// headroom, and is then shifted up 4 bits by the *16. Example: 0 dB gives 2048*16 =
			// 32768.
			uint gain = Convert.ToUInt32(Math.Pow(10.0,maxGain/20.0)*524288.0/256.0)*16;
			return gain;
		}

		/// <summary>
		/// Calculates the maximum gain threshold.
		/// </summary>
		/// <param name="thresh">Threshold level</param>
		/// <param name="maxGain">Maximum gain</param>
		/// <returns>Threshold value</returns>
		public uint volumeExpanderMaxGainThreshold(int thresh, int maxGain) {
			uint lvl;
			double fl;
			if(thresh>0) {
				thresh = 0;
			}
			if(thresh<(-60)) {
				thresh = (-60);
			}
			if(maxGain>50) {
				maxGain = 50;
			}
			if(maxGain<0) {
				maxGain = 0;
			}
			// The level sits 3 dB below the threshold and is lowered further by the max gain.
			// Example: thresh -20 and maxGain 10 give fl = -33.
			fl = (-1.0)*((Math.Abs(thresh))+maxGain+3);
			// Like most outputs here, the 20-bit fixed-point value is multiplied by 16 so that it
			// fills the upper 20 bits of a 24-bit word.
			lvl = Convert.ToUInt32((Math.Pow(10.0,((fl)/20.0))*524288.0))*16;
			return lvl;
		}

		/// <summary>
		/// Calculates transition points for the volume expander. The X/Y pair
		/// represent the coordinates (db value, gain) that when connected 
		/// together form the volume expander's transition from full silence through
		/// the expander stage to the max gain stage. Together with the max gain
		/// threshold, four points are sufficient to characterize the expander.
		/// </summary>
		public bool VolumeExpanderXY(int transPt, int maxGain, out uint X, out uint Y) {
			double t;
			double x, y, ym, yx, tp, zm, xx, yy;
			uint xi, yi;
			if(transPt>0) {
				transPt = 0;
			}
			if(transPt<(-60)) {
				transPt = (-60);
			}
			if(maxGain>50) {
				maxGain = 50;
			}
			if(maxGain<0) {
				maxGain = 0;
			}  
			// This is the same level that volumeExpanderMaxGainThreshold computes, so both must
			// use the same clamps for the curve to meet the threshold.
			t = (-(Math.Abs(transPt)+maxGain+3));
			ym = Math.Pow(10.0,(((double)transPt)/20.0))/5.0;
			tp = Math.Pow(10.0,(((double)maxGain)/20.0))*Math.Pow(10.0,((t)/20.0));
			yx = Math.Pow(10.0,((t)/20.0));
			zm = Math.Pow(10.0,(transPt/20.0));
			// x is the slope and y the intercept of the line through (yx, tp) and (zm, ym). Both
			// are divided by 256 so they fit the fixed-point range.
			x = ((ym-tp)/(zm-yx));
			y = tp-(x*yx);
			xx = (y/256.0);
			// A negative value is mapped into the upper part of the range as an offset
			// two's-complement form. The total is 2*2^19 + v*2^19, so it stays non-negative for
			// Convert.ToUInt32 as long as v >= -2.
			xi = Convert.ToUInt32((xx>=0)?(((double)xx)*524288.0):524288.0+((((double)xx)*524288.0)+524288.0));
			yy = ((double)x/256.0);
			yi = Convert.ToUInt32((yy>=0)?(((double)yy)*524288.0):524288.0+((((double)yy)*524288.0)+524288.0));
			Y = yi*16;
			X = xi*16;
			return true;
		}

		/// <summary>
		/// Calculates expander threshold level.
		/// </summary>
		public uint volumeExpanderThreshold(int threshold) {
			uint level;
			if(threshold>0) {
				threshold = 0;
			}
			if(threshold<(-60)) {
				threshold = (-60);
			}
			// Uses 524287 (2^19-1) here, where the other expander levels use 524288. At 0 dB this
			// keeps the value from reaching 2^19.
			level = Convert.ToUInt32((Math.Pow(10.0,(((double)threshold)/20.0))*524287.0))*16;
			return level;
		}

		/// <summary>
		/// Calculates attack level.
		/// </summary>
		public uint volumeExpanderAttack(double attack) {
			// a is the length of one sample in milliseconds, so lvl is the attack time in samples.
			// Example: 10 ms at 48000 Hz gives 480.
			double a = 1000.0/SamplingRate;
			double lvl = Convert.ToDouble(attack/a);
			uint a1 = Convert.ToUInt32(lvl)*16;
			return a1;
		}

		/// <summary>
		/// Calculates release value.
		/// </summary>
		public uint volumeExpanderRelease(double release) {
			double a = 100.0/SamplingRate;
			double a1 = Math.Pow(10.0,((release)/20.0))*a*32768.0;
			uint he = Convert.ToUInt32(a1)*16;
			return he;
		}

		/// <summary>
		/// Calculates attack and release times.
		/// </summary>
		public bool ALC_AttackReleaseTime(int mSec, out uint attackH, out uint attackL) {
			bool result = false;
			double bi;
			int ko;
			uint ready, net;

			attackH = ready = 0;
			attackL = net = 0;		

			// Clamped to 0..20000 ms. At 0 the coefficient bi is 0.
			if(mSec<0) {
				mSec = 0;
			}
			if(mSec>20000) {
				mSec=20000;
			}
      
			// This is the one-pole smoothing coefficient 1 - 1/(1+N), where N is the time in
			// samples, scaled to the positive Int32 range.
			bi = Convert.ToDouble((1.0-(1.0/(1.0 + 0.001*SamplingRate * mSec)))*2147483647.0);			
			ko = Convert.ToInt32(bi);
      
			result = true;
			// Splits the 31-bit coefficient into a high word and a low word. The high 16 bits,
			// shifted right by 12 and multiplied by 16, end up as value>>8. The low 16 bits are
			// multiplied by 128, which puts them 7 bits up.
			attackH = (uint)((((ko) & 0xFFFF0000L)>>12)*16);
			attackL = (uint)(((ko) & 0xFFFF)*128);

			return result;
		}

		/// <summary>
		/// Calculates inverse attack and release times, given the DSP values 
		/// in UINT32 bit format.
		/// </summary>
		public bool ALC_Inv_AttackReleaseTime(out int mSec, uint attackH, uint attackL) {
			// The reverse packing assumes the halves were shifted back into place by the caller.
			// It does not undo the *16 and *128 applied by ALC_AttackReleaseTime.
			double amount = Convert.ToDouble((attackH<<16)+(attackL<<1));
			mSec = (int)((1.0/(1-(amount/2147483647.0))-1)/(0.001*SamplingRate));
			return true;
		}

		/// <summary>
		/// Calculates pre-amp and crunch thresholds.
		/// </summary>
		public bool ALC_Threshold(double db, out uint threshH, out uint threshL) {
			bool result = false;
			double lvl;
			int ss;
			uint g1, n1;
			g1 = n1 = 0;
			threshL = n1;
			threshH = g1;

			if(db<-32) {
				db = -32;
			}
			
			// Converts dB to a log2-domain value (6.02 dB per bit) divided by 16, then scaled to
			// 19 bits. The 0.912... and 3 dB offsets are constants used only here.
			lvl = ((db-0.912097584-3)/6.02/(16.0)*524287);
			ss = Convert.ToInt32(lvl);
			// The high word is a fixed constant and does not depend on db.
			threshH = 0xF86E00;
			// Masking to 20 bits keeps the two's-complement form of a negative value. Shifting
			// left by 4 places it in a 24-bit word.
			threshL = (uint)(((ss) & 0x000FFFFF)<<4);
			result = true;
			return result;
		}

		/// <summary>
		/// Calculates Compressor thresholds.
		/// </summary>
		public void Compressor_Threshold(double db, int ratio, out uint threshA, out uint threshB) {
			double oop;
			double omp;
			uint ca,cb;
			ca = cb = 0;
			threshB = cb;
			threshA = ca;

			if(db<-60) {
				db = -60;
			}
	
			// threshA uses a 3.01 dB offset. threshB scales the plain dB by ratio as a percentage
			// (ratio*0.01).
			oop = ((db-3.01)/6.02/(16.0)*524288);
			threshA = Convert.ToUInt32((((Convert.ToInt32(oop)) & 0x000FFFFF))<<4);
			omp = ((db)/6.02/(16.0)*524288*(ratio)*0.01);
			threshB = Convert.ToUInt32((((Convert.ToInt32(omp)) & 0x000FFFFF))<<4);
		}

		/// <summary>
		/// Calculates inverse pre-amp and crunch thresholds, given the 
		/// 32-bit DSP threshold value.
		/// </summary>
		public bool ALC_Inv_Threshold(out int db, int threshL) {
			// The scale factors are not the exact inverse of ALC_Threshold; they only approximate
			// it.
			db = Convert.ToInt32((threshL*6.02*(16.0))/32768.0);
			return true;
		}

		/// <summary>
		/// Calculates the expander gain.
		/// </summary>
		public bool Expander_Gain(double db, out uint Gain) {
			bool result = false;
			double n;
			Gain = 0;
			
			if(db>15) {
				db = 15;
			}
			if(db<-80) {
				db = -80;
			}

			// Floor happens before the *16, so the low 4 bits are always zero. Example: 0 dB gives
			// 131072, then 2097152.
			n = (Math.Floor((Math.Pow(10.0,((db)/20.0))*524288)/4));
			Gain = Convert.ToUInt32((n*16.0));
			
			result = true;
			return result;
		}

		/// <summary>
		/// Calculates the inverse expander's gain, given the DSP equivalent level.
		/// </summary>
		public bool Expander_Inv__Gain(out double db, ushort Gain) {
			// Assumes Gain is the 16-bit form, i.e. the Expander_Gain result with its low 4 bits
			// dropped and divided by 4 to match.
			db = 20.0*Math.Log10((((double)Gain)/32764.0)*4.0);
			return true;
		}

		/// <summary>
		/// Calculates the gain modifier, given the expander's db value.
		/// </summary>
		public bool Expander_MGain(double db, out ushort mnGain, out ushort mGain) {
			bool result = false;
			ushort a, b;
			a = 0;
			mGain = 0;mnGain=a;
			// The single & evaluates both sides. Only -99 < db < 1 produces output. Anything else
			// leaves both outputs at 0 and returns false.
			if(db>(-99.0) & db<1.0)
			{
				mGain = Convert.ToUInt16(Math.Pow(10.0,(db/20.0))*32768.0/2.0);
				// The fraction 1-10^(db/20) is below 1, so Convert.ToUInt16 rounds it to 0 or 1
				// rather than scaling it.
				mnGain = Convert.ToUInt16((1-Math.Pow(10.0,(db/20.0))>0)?1-Math.Pow(10.0,(db/20.0)):0.0);

				result = true;
			}
			return result;
		}

		/// <summary>
		/// Calculates the inverse of the gain modifier, given the DSP equivalent
		/// levels.
		/// </summary>
		public bool Expander_Inv_MGain(out double db, ushort mnGain, ushort mGain) {
			db = 20.0*Math.Log10((((double)mGain)/32764.0)*2.0);
			return true;
		}

		/// <summary>
		/// Calculates Noise Gate threshhold wait timer.
		/// </summary>
		public void NoiseGate_ThresholdWaitTimer(int mSec, out ushort thresholdWaitTime) {
			float res;
			thresholdWaitTime = 0;

			if(mSec<0) {
				mSec = 0;
			}
			if(mSec>500) {
				mSec = 500;
			}
			// The count is offset by 32768, which marks it in the top bit of the 16-bit word.
			// Example: 100 ms at 44100 Hz gives 37178. The 500 ms clamp together with the 65535
			// cap bounds the result.
			res = Convert.ToSingle((mSec*SamplingRate)/1000.0+32768.0);
			if(res>65535.0) {
				res = 65535;
			}
			thresholdWaitTime = Convert.ToUInt16(res);
		}

		/// <summary>
		/// Calculates in inverse noise gate threshold wait timer.
		/// </summary>
		public bool NoiseGate_Inv_ThresholdWaitTimer(out int mSec, ushort thresholdWaitTime) {
			mSec = (int)((((double)thresholdWaitTime)-32768.0)*1000.0/SamplingRate);
			return true;
		}

		/// <summary>
		/// Calculates Noise Gate attenuation recovery time. This is split into
		/// two; a high and a low component as per PX5's DSP value generation.
		/// </summary>
		public void NoiseGate_AttenuationRecoveryTime(int mSec, out uint attenuationRecoveryTimeHigh, out uint attenuationRecoveryTimeLow) {
			attenuationRecoveryTimeHigh = 0;
			attenuationRecoveryTimeLow = 0;

			if(mSec>1250) {
				mSec = 1250;
			}
			if(mSec<1) {
				mSec = 1;
			}
			// Uses a hard-coded 44100 Hz, not SamplingRate, so results differ from the inverse at
			// any other rate.
			double tm = 1.0-(1.0/(1.0+0.001*mSec*44100));
			attenuationRecoveryTimeHigh = Convert.ToUInt32((Math.Round(tm*524287.0,0))*16.0);
			// Rounds the same coefficient at 2^39 and keeps its low 20 bits as the low part.
			// Halving and then *16 aligns it to the 24-bit word.
			UInt64 sub = Convert.ToUInt64(Math.Round(tm*Math.Pow(2,39),0)) & 0xFFFFF;
			attenuationRecoveryTimeLow = ((uint)(sub)/2)*16;
		}

		/// <summary>
		/// Calculates inverse of noise gate attenuation recovery time.
		/// </summary>
		public bool NoiseGate_Inv_AttenuationRecoveryTime(out int mSec, ushort attenuationRecoveryTime) {
			mSec = Convert.ToInt32((32768000.0)/(SamplingRate*((Convert.ToDouble(attenuationRecoveryTime))-0.5)));
			return true;
		}

		/// <summary>
		/// Generate Mixer function from db value.
		/// </summary>
		public bool Mixer_Functions(double db, out uint Mixer) {
			bool result = false;
			Mixer = 0;

			if(db>(0)) {
				db = 0;
			}
			if(db<-99) {
				db = -99;
			}

			// Clamped to -99..0 dB, so the factor never exceeds 524287 before the *16.
			Mixer = (uint)(Math.Round((Math.Pow(10.0,(db/20.0))*524287),0)*16);

			result = true;
			return result;
		}

		/// <summary>
		/// Calculates the compressor gain from a db value.
		/// </summary>
		public void Compressor_Gain(int db, out uint gain) {
			gain = 0;
			// Dividing by 8 leaves about 18 dB of headroom. db is not clamped, and above +18 dB
			// the value exceeds 2^19.
			gain = (uint)(Math.Round(Math.Pow(10.0,(db/20.0))/8.0*524287.0,0)*16.0);
		}

		/// <summary>
		/// Calculates the tone generator frequency value.
		/// </summary>
		public void ToneGenerator_Freq(ushort centerFreq, out uint beepFreq) {
			// 2*cos/2 equals cos(2*pi*f/fs), the oscillator coefficient. The rate here is fixed at
			// 44100 Hz. At frequencies above fs/4 the cosine is negative, and Convert.ToUInt32
			// throws for negative input.
			double res = 2.0*Math.Cos(2.0*Math.PI*centerFreq/44100.0)/2.0;
			beepFreq = Convert.ToUInt32(16.0*Math.Round(res*524287.0));
		}

		/// <summary>
		/// Calculates the tone generator mix amplitude from a db value.
		/// </summary>
		public void ToneGenerator_Gain(short gain, out uint mixAmplitude) {
			mixAmplitude = Convert.ToUInt32(Math.Round(Math.Pow(10.0,(gain/20.0))*524287.0)*16.0);
		}

		/// <summary>
		/// Generate Mixer's inverse function, given DSP equivalent.
		/// </summary>
		public bool Mixer_Inv_Functions(out double db, ushort Mixer) {
			db = (int)(20.0*Math.Log10((Mixer+1)/32768.0));
			return true;
		}

		/// <summary>
		/// Calculates threshold and shift values from a db threshold.
		/// </summary>
		public void ThresholdCalc(short _threshold, out uint thresh, out uint shift) {
			int bp = 0;
			// Picks a power-of-two shift band every 6 dB. Values at or below -91 fall through and
			// keep bp = 0.
			if(_threshold >-7) {
				bp = 0;
			}
			else if(_threshold >-13) {
				bp = 1;
			}
			else if(_threshold >-19) {
				bp = 2;
			}
			else if(_threshold >-25) {
				bp = 3;
			}
			else if(_threshold >-31) {
				bp = 4;
			}
			else if(_threshold >-37) {
				bp = 5;
			}
			else if(_threshold >-43) {
				bp = 6;
			}
			else if(_threshold >-49) {
				bp = 7;
			}
			else if(_threshold >-55) {
				bp = 8;
			}
			else if(_threshold >-61) {
				bp = 9;
			}
			else if(_threshold >-67) {
				bp = 10;
			}
			else if(_threshold >-73) {
				bp = 11;
			}
			else if(_threshold >-79) {
				bp = 12;
			}
			else if(_threshold >-85) {
				bp = 13;
			}
			else if(_threshold >-91) {
				bp = 14;
			}
			shift = Convert.ToUInt32(bp*524288);
			double tp = Math.Pow(10.0,(_threshold-3.01)/20.0);
			// The threshold is scaled up by 2^bp so the mantissa stays large. Example: -20 dB
			// gives bp 2, and tp is about 0.0707, which times 4 gives about 0.283 before
			// fixed-point scaling.
			thresh = Convert.ToUInt32(Math.Round(tp*Math.Pow(2.0,((double) bp))*524288.0,0)*16);
		}

		/// <summary>
		/// Calculates gain in db of an input value.
		/// </summary>
		public ushort Gain_Functions(double db) {
			ushort Gain = 0;
			// Only -100..-7 dB gives a nonzero result. Above -7 dB the *4 scaling would exceed 16
			// bits, and any value outside the range returns 0.
			if(db>=-100 & db<=-7)
			{
				Gain = (ushort)(Math.Pow(10.0,(db/20.0))*32768*4.0);
			}

			return Gain;
		}

		/// <summary>
		/// Calculates inverse of the gain function.
		/// </summary>
		public bool Gain_Inv_Functions(out double db, ushort Gain) {
			// A Gain of 0 yields negative infinity.
			db = 20.0*Math.Log10(Gain/32768.0/4.0);
			return true;
		}

		/// <summary>
		/// Calculates MGain come command
		/// </summary>
		public void MGain(double mGain, out uint mGainH, out uint mGainL) {
			mGainH = 0;
			mGainL = 0;
			if(mGain>2) {
				mGain = 2;
			}
			if(mGain<0) {
				mGain = 0;
			}
			mGainH = Convert.ToUInt32(Math.Round(mGain*524287.0/2.0))*16;
			// The low word holds (1-mGain)/2. For mGain > 1 this is negative, and masking to 24
			// bits keeps its two's-complement form.
			long x11 = Convert.ToInt64(Math.Round((1.0-mGain)*524287.0/2.0))*16;
			mGainL = Convert.ToUInt32(x11 & 0xFFFFFF);
		}

		/// <summary>
		/// Calculates Compression ratio.
		/// </summary>
		public void CompressionRatio(int ratio, out uint ratioA) {
			ratioA = 0;
			// Any ratio outside 0..100 is treated as 0, not clamped.
			if(ratio<0 || ratio>100) {
				ratio = 0;
			}
			// The ratio is stored as a negative percentage in the 20-bit log domain. Example: 50
			// gives -16384.
			int ratioIntA = Convert.ToInt32((((double)ratio)*(-0.01)/16.0)*524288.0);
			ratioA = Convert.ToUInt32((((Convert.ToInt32(ratioIntA)) & 0x000FFFFF))<<4);
		}

		/// <summary>
		/// Calculates Envelop Detetor's attack.
		/// </summary>
		public uint EnvDetAttack(int val) {
			if(val<(10)) {
				val = 10;
			}
			if(val>(11000)) {
				val = 11000;
			}
			// The result is inversely proportional to the time in samples. val*SamplingRate is
			// computed in double because SamplingRate is double.
			double val2 = (268427264000.0/(Convert.ToDouble(val*SamplingRate)));
			return Convert.ToUInt32(Math.Floor(val2)*16.0);
		}

		/// <summary>
		/// Calculates Envelop Detector's release.
		/// </summary>
		public uint EnvDetRelease(int val) {
			if(val<(10)) {
				val = 10;
			}
			if(val>(11000)) {
				val = 11000;
			}
			double val2 = (201318400000.0/(Convert.ToDouble(val*SamplingRate)));
			return Convert.ToUInt32(Math.Floor(val2)*16.0);
		}

		// Equaliser Functions
		// ------------------------------------------------------


		/// <summary>
		/// Generates low pass coefficients, 6db/octave in full size form.
		/// </summary>
		public SinglePrec LowPass6dbOctaveSinglePrec(float FreqC) {
			DoublePrec a = LowPass6dbOctaveDoublePrec(FreqC);
			return a.ConvertToSP();
		}
		
		/// <summary>
		/// Generates a set of double precison (64-bit) coefficients for a low 
		/// pass filter cutting off at 6dbs per octave.
		/// </summary>
		public DoublePrec LowPass6dbOctaveDoublePrec(float FreqC)
		{
			float PI = Convert.ToSingle(3.141592653589793);
			float omega,vfitemp1;
			float vfi,vfo,vfi2,vfo2;
			float vfo3;
			DoublePrec ls;

			// This path does its arithmetic in single precision, including PI, unlike
			// HighPass6dbOctaveDoublePrec.
			omega = Convert.ToSingle(2*PI*FreqC/SamplingRate);				// Convert cutoff frequency
			vfitemp1 = Convert.ToSingle((Math.Sin(omega) - 1)/Math.Cos(omega));	// Intermediate value needed to calc filter coefficient
			vfi = vfitemp1;

			vfo = 0.0f;

			vfi2 = (1 + vfitemp1)/2.0f;

			vfo2 = vfi2;

			vfo3 = 0.0f;

			// Each coefficient is halved and scaled by 2^39 (about 5.497558e11). Feedback terms
			// also have their sign flipped by the negative divisor, so that the sum is formed by
			// adding.
			vfi = vfi / -2.0f * 5.497558e+11F;
			vfo = vfo / -2.0f * 5.497558e+11F;
			vfi2 = vfi2 / 2.0f * 5.497558e+11F;
			vfo2 = vfo2 / 2.0f * 5.497558e+11F;
			vfo3 = vfo3 / 2.0f * 5.497558e+11F;

			// Constructor order is the three feed-forward terms followed by the two feedback
			// terms. The 12 dB variants pass the same order.
			ls = new DoublePrec(vfi2,vfo2,vfo3,vfi,vfo);
			return ls;
		}

		/// <summary>
		/// Generates single precison (32-bit) low-pass coefficients.
		/// </summary>
		public SinglePrec LowPass12dbOctaveSinglePrec(float que, float FreqC) {
			DoublePrec lp = LowPass12dbOctaveDoublePrec(que, FreqC);
			return lp.ConvertToSP();
		}
		
		/// <summary>
		/// Generates double precision (64-bit) low-pass coefficients where a 
		/// 12db per octave roll off is required.
		/// </summary>
		public DoublePrec LowPass12dbOctaveDoublePrec(float que, float FreqC) {
			float PI = Convert.ToSingle(3.141592653589793);
			float theta_c, d;
			float vfi;
			float vfo;
			float vfi2;
			DoublePrec ls;
			float c1,c2,b1,b2;

			// Prewarps the cutoff with tan so the bilinear transform lands the corner at FreqC.
			theta_c = Convert.ToSingle(0.5/PI*Math.Tan((PI*FreqC)/SamplingRate)); // Convert cutoff frequency
			d = 2.0f*PI*theta_c;

			// que must be nonzero, or c1 becomes infinite.
			c1 = d/(que);

			c2 = d*d;

			b1 = (2*c2-2.0f)/(1.0f + c1 + c2);
			b2 = (1.0f - c1 + c2)/(1.0f + c1 + c2);

			vfi = c2/(1.0f + c1 + c2);
			vfo = 2.0f*c2/(1.0f + c1 + c2);

			vfi2 = vfi;

			b1 = b1 / -2.0f * 5.497558e+11F;
			b2 = b2 / -2.0f * 5.497558e+11F;
			vfi = vfi / 2.0f * 5.497558e+11F;
			vfo = vfo / 2.0f * 5.497558e+11F;
			vfi2 = vfi2 / 2.0f * 5.497558e+11F;

			ls = new DoublePrec(vfi,vfo,vfi2,b1,b2);
			return ls;
		}

		/// <summary>
		/// Generates single precison (32-bit) high-pass coefficients.
		/// </summary>
		public SinglePrec HighPass6dbOctaveSinglePrec(float FreqC) {
			DoublePrec hp = HighPass6dbOctaveDoublePrec(FreqC);
			return hp.ConvertToSP();
		}
		
		/// <summary>
		/// Generates double precision (64-bit) high-pass coefficients where a 
		/// 6db per octave roll off is required.
		/// </summary>
		public DoublePrec HighPass6dbOctaveDoublePrec(float FreqC)
		{
			const double PI = 3.141592653589793;
			double omega;
			float vfitemp1;
			float vfi,vfo,vfi2,vfo2;
			float vfo3;

			DoublePrec ls;

			omega = 2 * PI * FreqC / SamplingRate; // Convert cutoff frequency

			vfitemp1 = Convert.ToSingle((Math.Sin(omega) - 1.0) / Math.Cos(omega));  // Intermediate value needed to calc filter coefficient

			vfi = vfitemp1;
			vfo = 0.0f;

			vfi2 = (1.0f-vfitemp1)/2.0f;

			vfo2 = -vfi2;
			vfo3 = 0.0f;

			vfi = vfi / -2.0f * 5.497558e+11F;
			vfo = vfo / -2.0f * 5.497558e+11F;
			vfi2 = vfi2 / 2.0f * 5.497558e+11F;
			vfo2 = vfo2 / 2.0f * 5.497558e+11F;
			vfo3 = vfo3 / 2.0f * 5.497558e+11F;

			ls = new DoublePrec(vfi2,vfo2,vfo3,vfi,vfo);

			return ls;
		}

		/// <summary>
		/// Generates single precison (32-bit) high-pass coefficients.
		/// </summary>
		public SinglePrec HighPass12dbOctaveSinglePrec(float que, float FreqC) {
			DoublePrec hp = HighPass12dbOctaveDoublePrec(que, FreqC);
			return hp.ConvertToSP();
		}
		
		/// <summary>
		/// Generates double precision (64-bit) high-pass filtering where a 
		/// 12db per octave roll off is required.
		/// </summary>
		public DoublePrec HighPass12dbOctaveDoublePrec(float que, float FreqC) {
			const double PI = 3.141592653589793;
			double shi;
			double xc, d;
			float a1,a2,a3,b1,b2;
			float vfi2;
			float vfo2;
			float vfo3;
			DoublePrec ls;

			// Prewarped cutoff. shi equals tan(pi*FreqC/fs).
			xc = SamplingRate / PI * Math.Tan(PI*FreqC/SamplingRate); // Convert cutoff frequency
			shi = PI*xc/SamplingRate;
			d = shi/que;

			a1 = Convert.ToSingle(1.0+d+PI*xc/SamplingRate*(PI*xc/SamplingRate));
			a2 = Convert.ToSingle(-2*(1-shi*shi));
			a3 = Convert.ToSingle(1-d+shi*shi);

			b1 = a2/a1;
			b2 = a3/a1;

			vfi2 = 1.0f/a1;
			vfo2 = -2.0f/a1;
			vfo3 = 1.0f/a1;

			b1 = b1 / -2.0f * 5.497558e+11F;
			b2 = b2 / -2.0f * 5.497558e+11F;
			vfi2 = vfi2 / 2.0f * 5.497558e+11F;
			vfo2 = vfo2 / 2.0f * 5.497558e+11F;
			vfo3 = vfo3 / 2.0f * 5.497558e+11F;

			ls = new DoublePrec(vfi2,vfo2,vfo3,b1,b2);
			return ls;
		}

		/// <summary>
		/// Reverse lookup by brute force: tries every integer frequency and gain in the inclusive
		/// ranges at a fixed Q of 6. The que argument is ignored. The first exact match wins, and
		/// the outputs stay 0 when nothing matches or the block is pass-through.
		/// </summary>
		public void InvDipBoostEQ(SPEqualizer spe, double que, int freqL, int freqH, int gainL, int gainH, out double FreqC, out double Gain) {
			FreqC = 0.0;
			Gain = 0.0;
			SPEqualizer c = new SPEqualizer();
			c.CreatePassThroughBlock();
			// Compares with == against a new pass-through block. The result depends on how
			// SPEqualizer defines equality.
			if(spe==c) {
				return;
			}
			SinglePrec spc = new SinglePrec(spe);
			for(int ff = freqL; ff<=freqH; ff++)
			{
				for(int gg = gainL; gg<=gainH; gg++)
				{
					SinglePrec sp = DipBoostSinglePrec(6.0, ff, gg);
					if(spc==sp) {
						FreqC = ff;
						Gain = gg;
						return;
					}
				}
			}
		}

		public void InvDipBoostEQ(DPEqualizer dpe, double que, int freqL, int freqH, int gainL, int gainH, out double FreqC, out double Gain) {
			FreqC = 0.0;
			Gain = 0.0;
			DPEqualizer c = new DPEqualizer();
			c.CreatePassThroughBlock();
			// Wraps both values in DoublePrec so that the comparison uses DoublePrec equality.
			if(new DoublePrec(dpe)==new DoublePrec(c)) {
				return;
			}
			DoublePrec dpc = new DoublePrec(dpe);
			for(int ff = freqL; ff<=freqH; ff++)
			{
				for(int gg = gainL; gg<=gainH; gg++)
				{
					DoublePrec dp = DipBoostDoublePrec(6.0, ff, gg);
					if(dpc==dp) {
						FreqC = ff;
						Gain = gg;
						return;
					}
				}
			}
		}


		/// <summary>
		/// Generates single precision (32-bit) coefficients to perform equalizer
		/// bass/treble boost and cut functions.
		/// </summary>
		public SinglePrec DipBoostSinglePrec(double que, float FreqC, int Gain) {
			DoublePrec dp = DipBoostDoublePrec(que, FreqC, Gain);
			return dp.ConvertToSP();
		}
		
		/// <summary>
		/// Generates double precision (64-bit) coefficients to perform equalizer 
		/// bass/treble boost and cut functions.
		/// </summary>
		public DoublePrec DipBoostDoublePrec(double que, double FreqC, double Gain)
		{
			const double PI = 3.141592653589793;
			double xc;
			double phi, theta_c, d;
			double sum;
			float A1,A2,A3,B1,B2;
			float v1fr,v1fi;
			float v2fr,v2fi;
			float v3fr;
			DoublePrec ls;

			xc = SamplingRate / PI * Math.Tan(PI*FreqC/SamplingRate);  // Convert center frequency

			phi = Math.Pow(PI*xc/SamplingRate,2.0);
			theta_c = PI*xc/SamplingRate;
			d = theta_c / que;

			// The gain's magnitude controls the widening of the damping term. Its sign selects
			// below whether the boost or the cut form is used, by swapping numerator and
			// denominator.
			sum = Convert.ToSingle(Math.Pow(10.0,Math.Abs(Gain)/20.0)-1.0);

			A1 = Convert.ToSingle(1.0+d+phi);
			A2 = Convert.ToSingle(-2+2 * Math.Pow(PI*xc/SamplingRate,2.0));
			A3 = Convert.ToSingle(1-d+phi);

			B1 = Convert.ToSingle(1.0+d*(1.0+sum)+phi);
			B2 = A2;
			float B3 = Convert.ToSingle(1.0-d*(1.0+sum)+phi);

			// Divides by 4 here, not 2, for extra headroom, because boost coefficients can exceed
			// 2.
			v1fr = (Gain<0? B2/B1:A2/A1)/-4.0f * 5.497558e+11F;
			v1fi = (Gain<0? B3/B1:A3/A1)/-4.0f * 5.497558e+11F;
			v2fr = (Gain<0? A1/B1:B1/A1)/4.0f * 5.497558e+11F;
			v2fi = (Gain<0? A2/B1:B2/A1)/4.0f * 5.497558e+11F;
			v3fr = (Gain<0? A3/B1:B3/A1)/4.0f * 5.497558e+11F;

			ls = new DoublePrec(v2fr, v2fi, v3fr, v1fr, v1fi);
			return ls;
		}

		/// <summary>
		/// Generates single precision (32-bit) low shelf coefficients.
		/// </summary>
		public SinglePrec LowShelfSinglePrec(double Q, double FreqC, double Gain) {
			DoublePrec dp = LowShelfDoublePrec(Q, FreqC, Gain);
			return dp.ConvertToSP();
		}
		
		/// <summary>
		/// Generate double precision (64-bit) low shelf coefficients.
		/// </summary>
		public DoublePrec LowShelfDoublePrec(double Q, double FreqC, double Gain) {
			const double PI = 3.141592653589793;
			double A, beta;
			double omega,phi;
			double c1, c2;
			DoublePrec ls;
			float a0, a1, a2, b1, b2, den;

			// A is the square root of the linear gain, giving the shelf's amplitude term. Example:
			// +6 dB gives A of about 1.41.
			A = Math.Sqrt(Math.Pow(10.0,Gain/20.0));

			beta = Math.Sqrt(A)/Q;
			omega = 2.0*PI*FreqC/SamplingRate;

			phi = Math.Sin(omega);
			c1 = phi/(2.0*Q);
			c2 = Math.Cos(omega);

			a0 = Convert.ToSingle(A*(A+1.0-(A-1.0)*c2+beta*phi));
			a1 = Convert.ToSingle(2.0*A*(A-1.0-(A+1.0)*c2));
			a2 = Convert.ToSingle(A*(A+1.0 - (A-1.0)*c2-beta*phi));
			den = Convert.ToSingle(A+1.0+(A-1.0)*c2+beta*phi);
			
			b1 = Convert.ToSingle(-2.0*(A-1.0+(A+1.0)*c2));
			b2 = Convert.ToSingle(A+1.0+(A-1.0)*c2-beta*phi);

			// Normalizes by den so the leading feedback coefficient is 1. The divide by 4 then
			// gives headroom for magnitudes up to 4.
			a0 /= den;
			a1 /= den;
			a2 /= den;
			b1 /= den;
			b2 /= den;

			a0 /= 4.0f;
			a1 /= 4.0f;
			a2 /= 4.0f;
			b1 = -b1/4.0f;
			b2 = -b2/4.0f;

			a0 = 5.497558e+11F*a0;
			a1 = 5.497558e+11F*a1;
			a2 = 5.497558e+11F*a2;
			b1 = 5.497558e+11F*b1;
			b2 = 5.497558e+11F*b2;

			ls = new DoublePrec(a0, a1, a2, b1, b2);
			return ls;
		}


		/// <summary>
		/// Generates single precison (32-bit) high shelf coefficients.
		/// </summary>
		public SinglePrec HighShelfSinglePrec(double Q, double FreqC, double Gain) {
			DoublePrec dp = HighShelfDoublePrec(Q, FreqC, Gain);
			return dp.ConvertToSP();
		}
		
		/// <summary>
		/// Generates double precision (64-bit) high shelf coefficients.
		/// </summary>
		public DoublePrec HighShelfDoublePrec(double Q, double FreqC, double Gain) {
			const double PI = 3.141592653589793;
			double A, beta;
			double omega, phi;
			double c1,c2;
			float a0, a1, a2, b1, b2, den;
			DoublePrec ls;

			A = Math.Sqrt(Math.Pow(10.0,Gain/20.0));

			beta = Math.Sqrt(A)/Q;
			omega = 2.0*PI*FreqC/SamplingRate;

			phi = Math.Sin(omega);
			c1 = phi/(2.0*Q);
			c2 = Math.Cos(omega);

			a0 = Convert.ToSingle(A*(A+1.0 + (A-1.0)*c2 + beta*phi));
			a1 = Convert.ToSingle(-2.0*A*((A-1.0) + (A+1.0)*c2));
			a2 = Convert.ToSingle(A*(A+1.0 + (A-1.0)*c2 - beta*phi));
			den = Convert.ToSingle(A+1.0 - (A-1.0)*c2 + beta*phi);
			
			b1 = Convert.ToSingle(2.0*((A-1.0) - (A+1.0)*c2));
			b2 = Convert.ToSingle((A+1.0) - (A-1.0)*c2 - beta*phi);

			a0 = a0/den/4.0f;
			a1 = a1/den/4.0f;
			a2 = a2/den/4.0f;
			b1 = b1/den/-4.0f;
			b2 = b2/den/-4.0f;

			a0 = 5.497558e+11F*a0;
			a1 = 5.497558e+11F*a1;
			a2 = 5.497558e+11F*a2;
			b1 = 5.497558e+11F*b1;
			b2 = 5.497558e+11F*b2;

			ls = new DoublePrec(a0, a1, a2, b1, b2);
			return ls;
		}

		/// <summary>
		/// Generates single precision (32-bit) band pass coefficients.
		/// </summary>
		public SinglePrec BandPassSinglePrec(double Q, double FreqC, double Gain) {
			DoublePrec dp = BandPassDoublePrec(Q, FreqC, Gain);
			return dp.ConvertToSP();
		}

		/// <summary>
		/// Generates double precision (64-bit) band pass coefficients.
		/// </summary>
		public DoublePrec BandPassDoublePrec(double Q, double FreqC, double Gain) {
			DoublePrec dp = new DoublePrec();
			// type 5 is the band-pass branch of biquadcalc. Its Gain is converted there but not
			// used in the coefficients.
			biquadcalc(SamplingRate, FreqC, Q, Gain, 5, ref dp);
			return dp;
		}

		/// <summary>
		/// Generate single precision (32-bit) notch filter coefficients. Notch 
		/// filters can be used to remove noises with predominant frequency fc.
		/// </summary>
		public SinglePrec NotchSinglePrec(double Q, double FreqC) {
			DoublePrec dp = NotchDoublePrec(Q, FreqC);
			return dp.ConvertToSP();
		}
		
		/// <summary>
		/// Generate double precision (64-bit) notch filter coefficients. Notch 
		/// filters can be used to remove noises with predominant frequency fc.
		/// </summary>
		public DoublePrec NotchDoublePrec(double Q, double FreqC) {
			DoublePrec dp = new DoublePrec();
			// type 6 is the notch branch. Gain is passed as 1.0 and has no effect.
			biquadcalc(SamplingRate, FreqC, Q, 1.0, 6, ref dp);
			return dp;
		}

		/// <summary>
		/// Generates Biquad filter coefficients
		/// </summary>
		public void biquadcalc(double Sample_Rate, double Frequency, double Q, double A3, int type, ref DoublePrec dp) {
			int compensation = 2;
			int boost_div_by = -2;
			double w, sinw, alpha, cosw;
			double b0, b1, b2;
			double g = A3;
			double a1, a2, a0;

			a0 = 0.0;
			a1 = 0.0;
			a2 = 0.0;
			b0 = 0.0;
			b1 = 0.0;
			b2 = 0.0;

			w = 2.0 * Math.PI * Frequency / Sample_Rate;
			sinw = Math.Sin(w);
			alpha = sinw / (2.0*Q);
			cosw = Math.Cos(w);

			double A, Wq, gm, den0, den;
			double powA = 10.0;
			// gm is the gain excess as a linear factor minus 1, taken on the magnitude of the
			// gain. Only type 0 uses it.
			if(A3>0) {
				gm = Math.Pow(powA,(g/20.0))-1.0;
			}
			else {
				gm = Math.Pow(powA,(-g)/20.0)-1.0;
			}
			double p3, jks;
			if(type==0)
			{
				A = Sample_Rate / Math.PI * Math.Tan(Math.PI*Frequency / Sample_Rate);
				p3 = Math.PI * A / Sample_Rate;
				den0 = 1 + Math.PI*A/Sample_Rate / Q + Math.Pow(Math.PI*A/Sample_Rate,2);
				den = -2 + 2 * Math.Pow(Math.PI*A/Sample_Rate,2);
				jks = 1 - Math.PI*A/Sample_Rate / Q + Math.Pow(Math.PI*A/Sample_Rate,2);
				Wq = 1.0 + Math.PI * A / Sample_Rate / Q * (1+gm) + Math.Pow(p3,compensation);
				a0 = den;
				a1 = 1.0 - Math.PI * A / Sample_Rate / Q*(1+gm) + Math.Pow(Math.PI*A/Sample_Rate,2);


				// For a cut, the boost filter is inverted by swapping the numerator and
				// denominator sets.
				if(A3<0)
				{
					b2 = a0 / Wq;
					b1 = a1 / Wq;

					b0 = den0 / Wq;
					a0 = den / Wq;
					a1 = jks / Wq;
				}
				else
				{
					b2 = den / den0;
					b1 = jks / den0;

					b0 = Wq / den0;
					a0 = a0 / den0;
					a1 = a1 / den0;
				}
			}
			else if(type==1)
			{
				g = Math.Pow(Math.Pow(powA,(g/20.0)),0.5);	// converted to gain
				b0 = (1.0 - cosw) / 2.0;
				a0 = (1.0 - cosw);
				a1 = (1.0 - cosw) / 2.0;

				a2 = (1.0 + alpha);
				b2 = (-2.0 * cosw);
				b1 = (1.0 - alpha);
			
				b0 = b0 / a2;
				a0 = a0 / a2;
				a1 = a1 / a2;

				b2 = b2 / a2;
				b1 = b1 / a2;
			}
			else if(type==2)
			{
				den = (Math.Sin(2.0 * Math.PI * Frequency / Sample_Rate) - 1.0) / Math.Cos(2.0 * Math.PI * Frequency / Sample_Rate);
				b2 = den;
				b1 = 0.0;

				b0 = (1.0 + den) / 2.0;
				a0 = (1.0 + den) / 2.0;
				a1 = 0.0;
			}
			else if(type==3)
			{
				g = Math.Pow(Math.Pow(powA,(g/20.0)),0.5);	// converted to gain
				b0 = (1.0 + cosw) / 2.0;
				a0 = -(1.0 + cosw);
				a1 = (1.0 + cosw) / 2.0;

				a2 = (1.0 + alpha);
				b2 = (-2.0 * cosw);
				b1 = (1.0 - alpha);
			
				b0 = b0 / a2;
				a0 = a0 / a2;
				a1 = a1 / a2;

				b2 = b2 / a2;
				b1 = b1 / a2;
			}
			else if(type==4)
			{
				den = (Math.Sin(2.0 * Math.PI * Frequency / Sample_Rate) - 1.0) / Math.Cos(2.0 * Math.PI * Frequency / Sample_Rate);
				b2 = den;
				b1 = 0.0;

				b0 = (1.0 - den) / 2.0;
				a0 = -(1.0 - den) / 2.0;
				a1 = 0.0;
			}
			else if(type==5)
			{
				g = Math.Pow(Math.Pow(powA,(g/20.0)),0.5);	// converted to gain
				b0 = alpha;
				a0 = 0.0;
				a1 = -alpha;
				
				a2 = (1.0 + alpha);
				b2 = (-2.0 * cosw);
				b1 = (1.0 - alpha);

				b0 = b0 / a2;
				a0 = a0 / a2;
				a1 = a1 / a2;

				b2 = b2 / a2;
				b1 = b1 / a2;
			}
			else if(type==6)
			{
				g = Math.Pow(Math.Pow(powA,(g/20.0)),0.5);	// converted to gain
				b0 = 1.0;
				a0 = b2 = (-2.0 * cosw);
				a1 = 1.0;

				a2 = (1.0 + alpha);
				b2 = (-2.0 * cosw);
				b1 = (1.0 - alpha);

				b0 = b0 / a2;
				a0 = a0 / a2;
				a1 = a1 / a2;

				b2 = b2 / a2;
				b1 = b1 / a2;
			}
			else if(type==7)
			{
				g = Math.Pow(Math.Pow(powA,(g/20.0)),0.5);	// converted to gain
				den = Math.Pow(g,0.5)/Q;
				b0 = g * (g + 1.0 - (g-1.0) * cosw + den*sinw);
				a0 = 2.0 * g * (g - 1.0 - (g + 1.0)*cosw);
				a1 = g * (g + 1.0 - (g-1.0)*cosw - den*sinw);
				
				a2 = g + 1.0 + (g - 1.0)*cosw + den*sinw;
				b2 = boost_div_by * (g - 1.0 + (g + 1.0)*cosw);
				b1 = g + 1.0 + (g - 1.0)*cosw - den*sinw;

				b0 = b0 / a2;
				a0 = a0 / a2;
				a1 = a1 / a2;

				b2 = b2 / a2;
				b1 = b1 / a2;
			}
			else if(type==8)
			{
				g = Math.Pow(Math.Pow(powA,(g/20.0)),0.5);	// converted to gain
				den = Math.Pow(g,0.5)/Q;
				b0 = g * (g + 1.0 + (g - 1)*cosw + den*sinw);
				a0 = (-2.0 * g * (g - 1.0 + (g + 1.0) * cosw));
				a1 = g * (g + 1.0 + (g - 1.0)*cosw - den*sinw);
				
				a2 = g + 1.0 - (g - 1.0)*cosw + den*sinw;
				b2 = 2.0 * (g - 1.0 - (g + 1.0)*cosw);
				b1 = g + 1.0 - (g - 1.0)*cosw - den*sinw;

				b0 = b0 / a2;
				a0 = a0 / a2;
				a1 = a1 / a2;

				b2 = b2 / a2;
				b1 = b1 / a2;
			}

			// Halves everything for headroom and negates the feedback terms. After this, every
			// value must lie in -1..1 or the overflow branch is taken.
			b0 /= 2.0;
			a0 /= 2.0;
			a1 /= 2.0;
			b2 = -b2 / 2.0;
			b1 = -b1 / 2.0;

			double aRes2 = 0;
			double aRes1I = 0;
			double aRes0 = 0;
			double b1I = 0;
			double b2I = 0;
			int goo = 0;

			// On overflow a warning box is shown and dp is left unchanged.
			if(b0 > 1.0 || b0 < -1.0 || a0 > 1.0 || a0 < -1.0 || a1 > 1.0 || a1 < -1.0 || b2 > 1.0 || b2 < -1.0 || b1 > 1.0 || b1 < -1.0) {
				MessageBoxEx.Show("Coefficient Value Overflow!","Warning",System.Windows.Forms.MessageBoxButtons.OK);
				goo = 1;
			}

			if(goo==0) {
				if(b0 >= 0) {
					aRes2 = 2147483647.0*b0;
					b0 = 32767.0*b0;
				} 
				else if(b0 < 0) {
					// Negative coefficients are encoded as 32-bit two's complement stored in a
					// double. Example: -0.5 becomes 4294967295 - 1073741823.5.
					aRes2 = 4294967295.0 - 2147483647.0 * -b0;
					b0 = 65535.0 - 32767.0 * -b0;
				}
				
				if(a0 >= 0) {
					b1I = 2147483647.0*a0;
					a0 = 32767.0*a0;
				}
				else if(a0 < 0) {
					b1I = 4294967295.0 - 2147483647.0 * -a0;
					a0 = 65535.0 - 32767.0 * -a0;
				}
				if(a1 >= 0) {
					b2I = 2147483647.0*a1;
					a1 = 32767.0*a1;
				}
				else if(a1 < 0) {
					b2I = 4294967295.0 - 2147483647.0 * -a1;
					a1 = 65535.0 - 32767.0 * -a1;
				}
				if(b2 >= 0) {
					aRes1I = 2147483647.0*b2;
					b2 = 32767.0*b2;
				}
				else if(b2 < 0) {
					aRes1I = 4294967295.0 - 2147483647.0 * -b2;
					b2 = 65535.0 - 32767.0 * -b2;
				}
				if(b1 >= 0) {
					aRes0 = 2147483647.0*b1;
					b1 = 32767.0*b1;
				}
				else if(b1 < 0) {
					aRes0 = 4294967295.0 - 2147483647.0 * -b1;
					b1 = 65535.0 - 32767.0 * -b1;
				}

				Math.Floor(b0+0.5);
				Math.Floor(a0+0.5);
				Math.Floor(a1+0.5);
				Math.Floor(b2+0.5);
				Math.Floor(b1+0.5);

				// Rounds to the nearest integer. The 16-bit scaled values above are not carried
				// into dp.
				double res1 = Math.Floor(aRes2+0.5);
				double res0 = Math.Floor(b1I+0.5);
				double resI = Math.Floor(b2I+0.5);
				double resp = Math.Floor(aRes1I+0.5);
				double respO = Math.Floor(aRes0+0.5);

				// Order matches the other filters: the three feed-forward terms, then the two
				// feedback terms. *256 takes the 2^31 scale to their 2^39.
				dp = new DoublePrec(res1*256.0, res0*256.0, resI*256.0, resp*256.0, respO*256.0);
			}
		}

		/// <summary>
		/// Ring modulator calculation.
		/// </summary>
		public void RingModulatorCalculation(int value, out int freq) {
			// The cosine coefficient for value Hz at the current rate. Masking to 24 bits after
			// *16 keeps negative results as 24-bit two's complement.
			double res = 2.0*Math.Cos(2.0*Math.PI*((double)(value)/SamplingRate))/2.0;
			freq = Convert.ToInt32(Math.Floor((res)*524287.0))*16 & 0xFFFFFF;
		}
	}

}
