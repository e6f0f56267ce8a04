/*
 * Holds one progress snapshot, a current sample position and a total sample count, both fixed at
 * construction and exposed only through read-only properties.
 */
using System;

namespace Ixvotix.AudioLab
{

public class LoggerProgressEventArgs : System.EventArgs
{
	private Int64 _m_CurrentSample = 0;
	private Int64 _m_TotalSamples = 0;

	public Int64 CurrentSample
	{
		get { return _m_CurrentSample; }
	}

	public Int64 TotalSamples
	{
		get { return _m_TotalSamples; }
	}

	public LoggerProgressEventArgs(  Int64 _a_CurrentSample,  Int64 _a_TotalSamples )
	{
		_m_CurrentSample  = _a_CurrentSample;
		_m_TotalSamples  = _a_TotalSamples;
	}
}

} // Ixvotix.AudioLab 
