/*
 * Immutable event payload carrying a channel number, a detected frequency and a maximum frequency,
 * all set once in the constructor and exposed through read-only properties.
 */
using System;

namespace Ixvotix.AudioLab
{
	public class FrequencyEventArgs : EventArgs
	{

		readonly int _m_AChannel;
		readonly double _m_Frequency;
		readonly double _m_MaxFrequency;

		public int AChannel{ get { return _m_AChannel; } }
		public double Frequency{ get { return _m_Frequency; } }
		public double MaxFrequency{ get { return _m_MaxFrequency; } }

		public FrequencyEventArgs( int _a_AChannel, double _a_Frequency, double _a_MaxFrequency )
		{
			_m_AChannel = _a_AChannel;
			_m_Frequency = _a_Frequency;
			_m_MaxFrequency = _a_MaxFrequency;
		}
	}
}
