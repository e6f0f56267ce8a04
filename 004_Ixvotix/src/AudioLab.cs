/*
 * Declares only enumerations and no logic: decibel modes, generated waveform shapes, Speex band
 * modes, system mixer line kinds, control types and categories, and linear versus decibel value
 * modes.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Diagnostics;

using Microsoft.VisualC;

namespace Ixvotix
{
namespace AudioLab
{
/// <summary>
/// None is zero, so a field of this type that is never set reads as None.
/// </summary>
public enum LdBMode
{
	None = 0,
	Power = 1,
	Amplitude = 2
}

/// <summary>
/// Tone is zero and so is the default waveform of an unset field.
/// </summary>
public enum SignalType
{
	Tone		= 0,
	Triangle	= 1,
	Square		= 2,
	SawToothUp	= 3,
	SawToothDown	= 4
}

public enum SpeexBandMode
{
	SpeexNarrowBand = 0,
	SpeexWideband = 1,
	SpeexUltraWideband = 2,
}

public enum SystemMixerLineType
{
        DstDigital = 0x00000000,
        DstHeadphones = 0x00000001,
        DstLineOut = 0x00000002,
        DstMonitor = 0x00000003,
        DstSpeakers = 0x00000004,
        DstTelephone = 0x00000005,
        DstUndefined = 0x00000006,
        DstVoiceIn = 0x00000007,
        DstWaveIn = 0x00000008,
        SrcAnalog = 0x00000009,
        SrcAuxiliary = 0x0000000A,
        SrcCompactDisc = 0x0000000B,
        SrcDigital = 0x0000000C,
        SrcLine = 0x0000000D,
        SrcMicrophone = 0x0000000E,
        SrcPCSpeaker = 0x0000000F,
        SrcSynthesizer = 0x00000010,
        SrcTelephone = 0x00000011,
        SrcUndefined = 0x00000012,
        SrcWaveOut = 0x00000013
}

/// <summary>
/// Values run without gaps from 0 to 29, with Unknown last.
/// </summary>
public enum SystemMixerControlType
{
	Bass =		0,
	Equalizer =	1,
	Fader =		2,
	Treble =	3,
	Volume =	4,
	Mixer =		5,
	Multiselect =	6,
	Mux =		7,
	SingleSelect =	8,
	BooleanMeter =	9,
	PeakMeter =	10,
	SignedMeter =	11,
	UnsignedMeter =	12,
	Decibels =	13,
	Percent =	14,
	SignedNumber =	15,
	UnsignedNumber = 16,
	Pan =		17,
	QSoundPan =	18,
	Slider =	19,
	BooleanSlider =	20,
	Button =	21,
	Loudness =	22,
	Mono =		23,
	Mute =		24,
	OnOff =		25,
	StereoEnh =	26,
	MicroTime =	27,
	MilliTime =	28,
	Unknown =	29
}

/// <summary>
/// Members are written out of numeric order but cover 0 through 9 once each, and the default value
/// is Unknown.
/// </summary>
public enum SystemMixerControlCategory
{
	Fader = 2, Switch = 8, Slider = 7, Number = 6, Time = 9, List = 3, IntegerMeter = 5, BooleanMeter = 4, Custom = 1, Unknown = 0
}

public enum ValueMode
{
	Linear = 0,
	Decibel = 1
}

}

}
