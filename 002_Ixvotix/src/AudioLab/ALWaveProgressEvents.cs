/*
 * Declares five delegate types with one shared shape, a sender object plus an arguments object of
 * a matching type, so handlers for each kind of progress notification are typed separately.
 */
using System;
using Ixvotix.AudioLab;
using Ixvotix.SignalLab;

namespace Ixvotix.AudioLab
{
	public delegate void DSLoggerProgressEvent(System.Object Sender, Ixvotix.AudioLab.DSLoggerProgressEventArgs Args);
	public delegate void LoggerProgressEvent(System.Object Sender, Ixvotix.AudioLab.LoggerProgressEventArgs Args);
	public delegate void ProgressEvent(System.Object Sender, Ixvotix.AudioLab.ProgressEventArgs Args);
	public delegate void WaveProgressEvent(System.Object Sender, Ixvotix.AudioLab.WaveProgressEventArgs Args);
	public delegate void AudioProgressEvent(System.Object Sender, Ixvotix.AudioLab.AudioProgressEventArgs Args);
}
