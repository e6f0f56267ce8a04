// Stand-in for the outside Ixvotix.SignalLab library: the event types and enums the project uses.
// Only the members that the project calls, written from its callers.
using System;

namespace Ixvotix.SignalLab
{
	public delegate void ErrorEvent(object sender, ErrorEventArgs e);
	public delegate void WarningEvent(object sender, WarningEventArgs e);
	public delegate void TextCaptionEvent(object sender, TextCaptionEventArgs e);

	public class ErrorEventArgs : EventArgs
	{
		public readonly string Message;
		public readonly int Code;
		public bool Handled { get; set; }
		public ErrorEventArgs(string message, int code, bool handled) { Message = message; Code = code; Handled = handled; }
	}

	public class WarningEventArgs : EventArgs
	{
		public readonly string Message;
		public readonly int Code;
		public WarningEventArgs(string message, int code) { Message = message; Code = code; }
	}

	public class TextCaptionEventArgs : EventArgs
	{
		public readonly string Text;
		public TextCaptionEventArgs(string text) { Text = text; }
	}

	public enum ClockSource { Internal, DirectAudio }
	public enum WindowType { Hamming }
	public enum MixerChannelWaitType { WaitNone }
	public enum FourierNormalization { Unitary }

	/// <summary>A delay, as a property of its owner's native object.</summary>
	public class DelayValue : Vcl.VclProperty
	{
		public DelayValue(Vcl.IVclContainer owner, string name) : base(owner, name) { }
		public DelayValue(Vcl.IVclContainer owner, string name, DelayValue other) : base(owner, name, other) { }
	}
}
