/*
 * Declares four event handler signatures for AudioLab components; each takes a sender and an
 * argument object, and DMOGetMediaObject takes plain EventArgs.
 */
using System;
using Vcl.Native;
using Vcl;
using Ixvotix.AudioLab;

namespace Ixvotix.AudioLab
{
	public delegate void DMOGetMediaObject(System.Object Sender, System.EventArgs Args);
	public delegate void FrequencyEvent(System.Object Sender, FrequencyEventArgs Args);
	public delegate void MeterValueChangeEvent(System.Object Sender, MeterValueChangeEventArgs Args);
	public delegate void SnapshotEvent(System.Object Sender, SnapshotEventArgs Args);
}
