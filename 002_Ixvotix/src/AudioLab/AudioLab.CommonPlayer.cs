/*
 * Carries one progress report as three 64-bit sample positions: a start, an end and a current one.
 * The constructor sets each once, and they can only be read through getters.
 */
using System;

namespace Ixvotix.AudioLab
{

public class AudioProgressEventArgs : System.EventArgs
{
	private Int64	_m_SartSample = 0;
	private Int64	_m_EndSample = 0;
	private Int64	_m_CurrenSample = 0;

	public Int64 SartSample
	{
		get { return _m_SartSample; }
	}

	public Int64 EndSample
	{
		get { return _m_EndSample; }
	}

	public Int64 CurrenSample
	{
		get { return _m_CurrenSample; }
	}

	public AudioProgressEventArgs(  Int64 _a_SartSample,  Int64 _a_EndSample,  Int64 _a_CurrenSample )
	{
		_m_SartSample  = _a_SartSample;
		_m_EndSample  = _a_EndSample;
		_m_CurrenSample  = _a_CurrenSample;
	}
}

} // Ixvotix.AudioLab 
