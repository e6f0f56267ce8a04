using System;

namespace Ixvotix.AudioLab
{
	public class MeterValueChangeEventArgs : EventArgs
	{
		readonly int _m_AChannel;
		readonly double _m_Value;
		readonly double _m_MinValue;
		readonly double _m_MaxValue;

		public int AChannel{ get { return _m_AChannel; } }
		public double Value{ get { return _m_Value; } }
		public double MinValue{ get { return _m_MinValue; } }
		public double MaxValue{ get { return _m_MaxValue; } }

		public MeterValueChangeEventArgs( int _a_AChannel, double _a_Value, double _a_MinValue, double _a_MaxValue )
		{
			_m_AChannel = _a_AChannel;
			_m_Value = _a_Value;
			_m_MinValue = _a_MinValue;
			_m_MaxValue = _a_MaxValue;
		}
	}
}
