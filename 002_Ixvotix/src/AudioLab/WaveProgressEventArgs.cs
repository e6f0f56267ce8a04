/*
 * Read-only carrier for three sample positions, start, end and current, fixed in the constructor
 * and passed to WaveProgressEvent handlers so they can report how far processing has come.
 */
using System;
using Ixvotix.AudioLab;
using System.Drawing.Design;

namespace Ixvotix.AudioLab
{
	public class WaveProgressEventArgs : System.EventArgs
	{
		public int SartSample {
			get
			{ return _m_SartSample; }
		}

		public int EndSample {
			get
			{ return _m_EndSample; }
		}

		public int CurrentSample {
			get
			{ return _m_CurrentSample; }
		}

		private int _m_SartSample;
		private int _m_EndSample;
		private int _m_CurrentSample;
		public WaveProgressEventArgs(int _a_SartSample, int _a_EndSample, int _a_CurrentSample)
		{
			_m_SartSample = _a_SartSample;
			_m_EndSample = _a_EndSample;
			_m_CurrentSample = _a_CurrentSample;
		}

	}
}
