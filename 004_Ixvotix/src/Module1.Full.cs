// The module-class entry points that the full edition's wrappers (004_Ixvotix) call. The engine is not in the tree:
// each entry point reaches the native object's method through the stand-in, Vcl.Native.Engine.Call, under the name
// of the wrapper method that calls it. The descriptive ones pair with NativeModule's imports (noted per line); the
// release helpers go to NativeModule's callback destructors. Module1.cs (003_Acme) holds the essential edition's part.
using System;
using System.Runtime.InteropServices;
using Vcl.Native;
using NativeEvents = Ixvotix.AudioLab.Native;

internal unsafe partial class Module1
{
	/// <summary>Loads the engine library of the full edition (its classes register on first load); returns its handle.</summary>
	internal static int VCL_RegisterClasses() { return NativeModule.LoadEngineLibrary(); }

	/// <summary>Same as VCL_RegisterClasses, under the name some wrappers use.</summary>
	internal static int VCL_LoadLibrary() { return NativeModule.LoadEngineLibrary(); }

	/// <summary>Loads the design-time library; it is not in the tree, and the designers need nothing from it.</summary>
	internal static void VCL_LoadDesignLibrary() { }


	// Release of the event bases' dispatchers: the callback object's destructor, then its memory when bit 0 is set.
	internal static void ASIO_DeleteErrorEventCallback(NativeEvents.ALASIOAudioDevice._CALLBACK_ErrorEvent_* r, uint t) { NativeModule.DeleteErrorEventCallback(r, t); }
	internal static void ASIO_DeleteWarningEventCallback(NativeEvents.ALASIOAudioDevice._CALLBACK_WarningEvent_* r, uint t) { NativeModule.DeleteWarningEventCallback(r, t); }
	internal static void ASIO_DeleteEventHandlerCallback(NativeEvents.ALASIOAudioDevice._CALLBACK_EventHandler_* r, uint t) { NativeModule.DeleteEventHandlerCallback(r, t); }
	internal static void Ogg_DeleteErrorEventCallback(NativeEvents.ALOggPlayer._CALLBACK_ErrorEvent_* r, uint t) { NativeModule.DeleteOggErrorCallback(r, t); }
	internal static void VCL_DestroyEvent(NativeEvents.ALSnapshot._CALLBACK_SnapshotEvent_* r) { NativeModule.DeleteSnapshotCallback(r, 1u); }
	internal static void VCL_DestroyEvent(NativeEvents.ALSpectrum._CALLBACK_FrequencyEvent_* r) { NativeModule.DeleteFrequencyCallback(r, 1u); }
	internal static void VCL_DestroyEvent(NativeEvents.ALCommonMeter._CALLBACK_MeterValueChangeEvent_* r) { NativeModule.DeleteMeterValueCallback(r, 1u); }

	// Destructor body of the caption callback object (the caller then frees the memory with Module1.delete): it frees
	// the GCHandle of its event base. The DSLogger progress one is DestructDSLoggerProgressCallback (Module1.Engine.cs).
	internal static void DestructWaveTextCaptionCallback(NativeEvents.ALWavePlayer._CALLBACK_WaveTextCaption_* r)
	{
		GCHandle.FromIntPtr(new IntPtr(*(int*)r)).Free();
		*(int*)r = 0;
	}

	// TALDMOMediaType.GetMediaTypes (import: NativeModule.SetInt1); the second argument is the handle of the list to fill.
	internal static void DMOMediaType_GetMediaTypes(int Instance, int ATypesList) { Engine.Call(Instance, "GetMediaTypes", ATypesList); }

	// The engine's methods, by the wrapper class and method that call them.
	// TALASIOSampleRate.GetRunningSampleRate (import: NativeModule.GetDouble1)
	internal static double ASIOSampleRate_GetRunningSampleRate(int Instance) { return Engine.Call<double>(Instance, "GetRunningSampleRate"); }
	// TALASIOAvailableClockSource.GetVC_AssociatedChannelIndex (import: NativeModule.GetInt1)
	internal static int ASIOClockSource_GetAssociatedChannel(int Instance) { return Engine.Call<int>(Instance, "GetVC_AssociatedChannelIndex"); }
	// TALASIOAvailableClockSource.GetVC_AssociatedGroupIndex (import: NativeModule.GetInt2)
	internal static int ASIOClockSource_GetAssociatedGroup(int Instance) { return Engine.Call<int>(Instance, "GetVC_AssociatedGroupIndex"); }
	// TALASIOAvailableClockSource.GetVC_IsActive (import: NativeModule.GetBool1)
	internal static bool ASIOClockSource_GetIsCurrentSource(int Instance) { return Engine.Call<bool>(Instance, "GetVC_IsActive"); }
	// TALASIOAvailableClockSource.GetVC_Name (returns a native string handle)
	internal static int ASIOClockSource_GetName(int Instance) { return NewAnsiString(Engine.Call<string>(Instance, "GetVC_Name")); }
	// TALASIOAvailableClockSources.GetItem (import: NativeModule.GetInt3)
	internal static int ASIOClockSources_GetItem(int Instance, uint AIndex) { return Engine.Call<int>(Instance, "GetItem", AIndex); }
	// TALASIOAvailableClockSources.GetCount (import: NativeModule.GetUInt1)
	internal static uint ASIOClockSources_GetCount(int Instance) { return Engine.Call<uint>(Instance, "GetCount"); }
	// TALASIOClockSource.GetAvailableSources (import: NativeModule.GetInt4)
	internal static int ASIOClockSource_GetAvailableSources(int Instance) { return Engine.Call<int>(Instance, "GetAvailableSources"); }
	// TALASIOAvailableChannel.GetVC_ChannelGroup (import: NativeModule.GetInt5)
	internal static int ASIOChannel_GetChannelGroup(int Instance) { return Engine.Call<int>(Instance, "GetVC_ChannelGroup"); }
	// TALASIOAvailableChannel.GetVC_IsActive (import: NativeModule.GetBool2)
	internal static bool ASIOChannel_GetIsActive(int Instance) { return Engine.Call<bool>(Instance, "GetVC_IsActive"); }
	// TALASIOAvailableChannel.GetVC_Name (returns a native string handle)
	internal static int ASIOChannel_GetName(int Instance) { return NewAnsiString(Engine.Call<string>(Instance, "GetVC_Name")); }
	// TALASIOAvailableChannels.GetItem (import: NativeModule.GetInt6)
	internal static int ASIOChannels_GetItem(int Instance, uint AIndex) { return Engine.Call<int>(Instance, "GetItem", AIndex); }
	// TALASIOAvailableChannels.GetCount (import: NativeModule.GetUInt2)
	internal static uint ASIOChannels_GetCount(int Instance) { return Engine.Call<uint>(Instance, "GetCount"); }
	// TALASIOBufferSize.GetRunningSize (import: NativeModule.GetInt7)
	internal static int ASIOBufferSize_GetRunningSize(int Instance) { return Engine.Call<int>(Instance, "GetRunningSize"); }
	// TALASIOBufferSize.GetGranularity (import: NativeModule.GetInt8)
	internal static int ASIOBufferSize_GetGranularity(int Instance) { return Engine.Call<int>(Instance, "GetGranularity"); }
	// TALASIOBufferSize.GetPreferred (import: NativeModule.GetInt9)
	internal static int ASIOBufferSize_GetPreferred(int Instance) { return Engine.Call<int>(Instance, "GetPreferred"); }
	// TALASIOBufferSize.GetMax (import: NativeModule.GetInt10)
	internal static int ASIOBufferSize_GetMax(int Instance) { return Engine.Call<int>(Instance, "GetMax"); }
	// TALASIOBufferSize.GetMin (import: NativeModule.GetInt11)
	internal static int ASIOBufferSize_GetMin(int Instance) { return Engine.Call<int>(Instance, "GetMin"); }
	// TALASIOAudioDevice.Open (import: NativeModule.GetBool3)
	internal static bool ASIOAudioDevice_Open(int Instance) { return Engine.Call<bool>(Instance, "Open"); }
	// TALASIOAudioDevice.Close (import: NativeModule.Invoke1)
	internal static void ASIOAudioDevice_Close(int Instance) { Engine.Call(Instance, "Close"); }
	// TALASIOAudioDevice.Start (import: NativeModule.GetBool4)
	internal static bool ASIOAudioDevice_Start(int Instance) { return Engine.Call<bool>(Instance, "Start"); }
	// TALASIOAudioDevice.Stop (import: NativeModule.Invoke2)
	internal static void ASIOAudioDevice_Stop(int Instance) { Engine.Call(Instance, "Stop"); }
	// TALASIOAudioDevice.ShowDialog (import: NativeModule.GetBool5)
	internal static bool ASIOAudioDevice_ShowDialog(int Instance) { return Engine.Call<bool>(Instance, "ShowDialog"); }
	// TALASIOAudioDevice.CanSampleRate (import: NativeModule.GetBool6)
	internal static bool ASIOAudioDevice_CanSampleRate(int Instance, double ARate) { return Engine.Call<bool>(Instance, "CanSampleRate", ARate); }
	// TALASIOAudioDevice.GetUsesPostOutput (import: NativeModule.GetBool7)
	internal static bool ASIOAudioDevice_GetUsesPostOutput(int Instance) { return Engine.Call<bool>(Instance, "GetUsesPostOutput"); }
	// TALASIOAudioDevice.GetAvailableOutputChannels (import: NativeModule.GetInt12)
	internal static int ASIOAudioDevice_GetAvailableOutputChannels(int Instance) { return Engine.Call<int>(Instance, "GetAvailableOutputChannels"); }
	// TALASIOAudioDevice.GetAvailableInputChannels (import: NativeModule.GetInt13)
	internal static int ASIOAudioDevice_GetAvailableInputChannels(int Instance) { return Engine.Call<int>(Instance, "GetAvailableInputChannels"); }
	// TALASIOAudioDevice.GetOutputLatency (import: NativeModule.GetInt14)
	internal static int ASIOAudioDevice_GetOutputLatency(int Instance) { return Engine.Call<int>(Instance, "GetOutputLatency"); }
	// TALASIOAudioDevice.GetInputLatency (import: NativeModule.GetInt15)
	internal static int ASIOAudioDevice_GetInputLatency(int Instance) { return Engine.Call<int>(Instance, "GetInputLatency"); }
	// TALASIOAudioDevice.GetDriverVersion (import: NativeModule.GetInt16)
	internal static int ASIOAudioDevice_GetDriverVersion(int Instance) { return Engine.Call<int>(Instance, "GetDriverVersion"); }
	// TALASIOAudioDevice.GetErrorMessage (returns a native string handle)
	internal static int ASIOAudioDevice_GetErrorMessage(int Instance) { return NewAnsiString(Engine.Call<string>(Instance, "GetErrorMessage")); }
	// TALASIOAudioDevice.GetDriverName (returns a native string handle)
	internal static int ASIOAudioDevice_GetDriverName(int Instance) { return NewAnsiString(Engine.Call<string>(Instance, "GetDriverName")); }
	// TALASIOAudioDevice.GetOpened (import: NativeModule.GetBool8)
	internal static bool ASIOAudioDevice_GetOpened(int Instance) { return Engine.Call<bool>(Instance, "GetOpened"); }
	// TALASIOAudioDevice.SetOpened (import: NativeModule.SetBool1)
	internal static void ASIOAudioDevice_SetOpened(int Instance, bool AValue) { Engine.Call(Instance, "SetOpened", AValue); }
	// TALDSFromSourceFilter.Open (import: NativeModule.GetBool11)
	internal static bool DSFromSourceFilter_Open(int Instance) { return Engine.Call<bool>(Instance, "Open"); }
	// TALDSFromSourceFilter.Close (import: NativeModule.Invoke3)
	internal static void DSFromSourceFilter_Close(int Instance) { Engine.Call(Instance, "Close"); }
	// TALDSFromSourceFilter.Start (import: NativeModule.Invoke4)
	internal static void DSFromSourceFilter_Start(int Instance) { Engine.Call(Instance, "Start"); }
	// TALDSFromSourceFilter.Stop (import: NativeModule.Invoke5)
	internal static void DSFromSourceFilter_Stop(int Instance) { Engine.Call(Instance, "Stop"); }
	// TALDMOMediaType.ShowDialog (import: NativeModule.GetBool9)
	internal static bool DMOMediaType_ShowDialog(int Instance) { return Engine.Call<bool>(Instance, "ShowDialog"); }
	// TALDSCommonLogger.Close
	internal static void DSCommonLogger_Close(int Instance) { Engine.Call(Instance, "Close"); }
	// TALDSCommonLogger.Get_CurrentTime
	internal static long DSCommonLogger_GetCurrentTime(int Instance) { return Engine.Call<long>(Instance, "Get_CurrentTime"); }
	// TALDSCommonLogger.GetCurrentSample
	internal static long DSCommonLogger_GetCurrentSample(int Instance) { return Engine.Call<long>(Instance, "GetCurrentSample"); }
	// TALSnapshot.TakeSnapshot (import: NativeModule.Invoke11)
	internal static void TALSnapshot_TakeSnapshot(int Instance) { Engine.Call(Instance, "TakeSnapshot"); }
	// TALSnapshot.GetBufferSize (import: NativeModule.GetInt19)
	internal static int TALSnapshot_GetBufferSize(int Instance) { return Engine.Call<int>(Instance, "GetBufferSize"); }
	// TALSnapshot.SetBufferSize (import: NativeModule.SetInt4)
	internal static void TALSnapshot_SetBufferSize(int Instance, int AValue) { Engine.Call(Instance, "SetBufferSize", AValue); }
	// TALCommonMeter.GetCountChannels (import: NativeModule.GetInt50)
	internal static int TALCommonMeter_GetCountChannels(int Instance) { return Engine.Call<int>(Instance, "GetCountChannels"); }
	// TALCommonMeter.SetCountChannels (import: NativeModule.SetInt17)
	internal static void TALCommonMeter_SetCountChannels(int Instance, int AValue) { Engine.Call(Instance, "SetCountChannels", AValue); }
	// TALCommonMeter.GetActiveChannels (import: NativeModule.GetInt51)
	internal static int TALCommonMeter_GetActiveChannels(int Instance) { return Engine.Call<int>(Instance, "GetActiveChannels"); }
	// TALSignalGen.GetVC_CurrentPhase (import: NativeModule.GetFloat1)
	internal static float TALSignalGen_GetVC_CurrentPhase(int Instance) { return Engine.Call<float>(Instance, "GetVC_CurrentPhase"); }
	// TALSpectrum.GetOrder (import: NativeModule.GetInt20)
	internal static int TALSpectrum_GetOrder(int Instance) { return Engine.Call<int>(Instance, "GetOrder"); }
	// TALSpectrum.SetOrder (import: NativeModule.SetInt5)
	internal static void TALSpectrum_SetOrder(int Instance, int AValue) { Engine.Call(Instance, "SetOrder", AValue); }
	// TALSystemMixerCollectionItem.GetControlCategory (import: NativeModule.GetByte1)
	internal static byte TALSystemMixerCollectionItem_GetControlCategory(int Instance) { return Engine.Call<byte>(Instance, "GetControlCategory"); }
	// TALSystemMixerFaderCollectionItem.GetValue (import: NativeModule.GetInt21)
	internal static int TALSystemMixerFaderCollectionItem_GetValue(int Instance) { return Engine.Call<int>(Instance, "GetValue"); }
	// TALSystemMixerFaderCollectionItem.SetValue (import: NativeModule.SetInt6)
	internal static void TALSystemMixerFaderCollectionItem_SetValue(int Instance, int AValue) { Engine.Call(Instance, "SetValue", AValue); }
	// TALSystemMixerFaderCollectionItem.GetMax (import: NativeModule.GetInt22)
	internal static int TALSystemMixerFaderCollectionItem_GetMax(int Instance) { return Engine.Call<int>(Instance, "GetMax"); }
	// TALSystemMixerFaderCollectionItem.GetMin (import: NativeModule.GetInt23)
	internal static int TALSystemMixerFaderCollectionItem_GetMin(int Instance) { return Engine.Call<int>(Instance, "GetMin"); }
	// TALSystemMixerListCollectionItem.GetValue (import: NativeModule.GetBool14)
	internal static bool TALSystemMixerListCollectionItem_GetValue(int Instance) { return Engine.Call<bool>(Instance, "GetValue"); }
	// TALSystemMixerListCollectionItem.SetValue (import: NativeModule.SetBool4)
	internal static void TALSystemMixerListCollectionItem_SetValue(int Instance, bool AValue) { Engine.Call(Instance, "SetValue", AValue); }
	// TALSystemMixerBooleanMeterCollectionItem.GetValue (import: NativeModule.GetBool15)
	internal static bool TALSystemMixerBooleanMeterCollectionItem_GetValue(int Instance) { return Engine.Call<bool>(Instance, "GetValue"); }
	// TALSystemMixerIntegerMeterCollectionItem.GetValue (import: NativeModule.GetInt24)
	internal static int TALSystemMixerIntegerMeterCollectionItem_GetValue(int Instance) { return Engine.Call<int>(Instance, "GetValue"); }
	// TALSystemMixerIntegerMeterCollectionItem.GetMax (import: NativeModule.GetInt25)
	internal static int TALSystemMixerIntegerMeterCollectionItem_GetMax(int Instance) { return Engine.Call<int>(Instance, "GetMax"); }
	// TALSystemMixerIntegerMeterCollectionItem.GetMin (import: NativeModule.GetInt26)
	internal static int TALSystemMixerIntegerMeterCollectionItem_GetMin(int Instance) { return Engine.Call<int>(Instance, "GetMin"); }
	// TALSystemMixerNumberCollectionItem.GetValue (import: NativeModule.GetInt27)
	internal static int TALSystemMixerNumberCollectionItem_GetValue(int Instance) { return Engine.Call<int>(Instance, "GetValue"); }
	// TALSystemMixerNumberCollectionItem.SetValue (import: NativeModule.SetInt7)
	internal static void TALSystemMixerNumberCollectionItem_SetValue(int Instance, int AValue) { Engine.Call(Instance, "SetValue", AValue); }
	// TALSystemMixerSliderCollectionItem.GetValue (import: NativeModule.GetInt28)
	internal static int TALSystemMixerSliderCollectionItem_GetValue(int Instance) { return Engine.Call<int>(Instance, "GetValue"); }
	// TALSystemMixerSliderCollectionItem.SetValue (import: NativeModule.SetInt8)
	internal static void TALSystemMixerSliderCollectionItem_SetValue(int Instance, int AValue) { Engine.Call(Instance, "SetValue", AValue); }
	// TALSystemMixerSliderCollectionItem.GetMax (import: NativeModule.GetInt29)
	internal static int TALSystemMixerSliderCollectionItem_GetMax(int Instance) { return Engine.Call<int>(Instance, "GetMax"); }
	// TALSystemMixerSliderCollectionItem.GetMin (import: NativeModule.GetInt30)
	internal static int TALSystemMixerSliderCollectionItem_GetMin(int Instance) { return Engine.Call<int>(Instance, "GetMin"); }
	// TALSystemMixerSwitchCollectionItem.GetValue (import: NativeModule.GetBool16)
	internal static bool TALSystemMixerSwitchCollectionItem_GetValue(int Instance) { return Engine.Call<bool>(Instance, "GetValue"); }
	// TALSystemMixerSwitchCollectionItem.SetValue (import: NativeModule.SetBool5)
	internal static void TALSystemMixerSwitchCollectionItem_SetValue(int Instance, bool AValue) { Engine.Call(Instance, "SetValue", AValue); }
	// TALSystemMixerTimeCollectionItem.GetValue (import: NativeModule.GetInt31)
	internal static int TALSystemMixerTimeCollectionItem_GetValue(int Instance) { return Engine.Call<int>(Instance, "GetValue"); }
	// TALSystemMixerTimeCollectionItem.SetValue (import: NativeModule.SetInt9)
	internal static void TALSystemMixerTimeCollectionItem_SetValue(int Instance, int AValue) { Engine.Call(Instance, "SetValue", AValue); }
	// TALSystemMixerFaderCollection.SetItem (import: NativeModule.SetItem1)
	internal static void TALSystemMixerFaderCollection_SetItem(int Instance, int Index, int Value) { Engine.Call(Instance, "SetItem", Index, Value); }
	// TALSystemMixerFaderCollection.GetItem (import: NativeModule.GetItem1)
	internal static int TALSystemMixerFaderCollection_GetItem(int Instance, int Index) { return Engine.Call<int>(Instance, "GetItem", Index); }
	// TALSystemMixerListCollection.SetItem (import: NativeModule.SetItem2)
	internal static void TALSystemMixerListCollection_SetItem(int Instance, int Index, int Value) { Engine.Call(Instance, "SetItem", Index, Value); }
	// TALSystemMixerListCollection.GetItem (import: NativeModule.GetItem2)
	internal static int TALSystemMixerListCollection_GetItem(int Instance, int Index) { return Engine.Call<int>(Instance, "GetItem", Index); }
	// TALSystemMixerBooleanMeterCollection.SetItem (import: NativeModule.SetItem3)
	internal static void TALSystemMixerBooleanMeterCollection_SetItem(int Instance, int Index, int Value) { Engine.Call(Instance, "SetItem", Index, Value); }
	// TALSystemMixerBooleanMeterCollection.GetItem (import: NativeModule.GetItem3)
	internal static int TALSystemMixerBooleanMeterCollection_GetItem(int Instance, int Index) { return Engine.Call<int>(Instance, "GetItem", Index); }
	// TALSystemMixerIntegerMeterCollection.SetItem (import: NativeModule.SetItem4)
	internal static void TALSystemMixerIntegerMeterCollection_SetItem(int Instance, int Index, int Value) { Engine.Call(Instance, "SetItem", Index, Value); }
	// TALSystemMixerIntegerMeterCollection.GetItem (import: NativeModule.GetItem4)
	internal static int TALSystemMixerIntegerMeterCollection_GetItem(int Instance, int Index) { return Engine.Call<int>(Instance, "GetItem", Index); }
	// TALSystemMixerNumberCollection.SetItem (import: NativeModule.SetItem5)
	internal static void TALSystemMixerNumberCollection_SetItem(int Instance, int Index, int Value) { Engine.Call(Instance, "SetItem", Index, Value); }
	// TALSystemMixerNumberCollection.GetItem (import: NativeModule.GetItem5)
	internal static int TALSystemMixerNumberCollection_GetItem(int Instance, int Index) { return Engine.Call<int>(Instance, "GetItem", Index); }
	// TALSystemMixerSliderCollection.SetItem (import: NativeModule.SetItem6)
	internal static void TALSystemMixerSliderCollection_SetItem(int Instance, int Index, int Value) { Engine.Call(Instance, "SetItem", Index, Value); }
	// TALSystemMixerSliderCollection.GetItem (import: NativeModule.GetItem6)
	internal static int TALSystemMixerSliderCollection_GetItem(int Instance, int Index) { return Engine.Call<int>(Instance, "GetItem", Index); }
	// TALSystemMixerSwitchCollection.SetItem (import: NativeModule.SetItem7)
	internal static void TALSystemMixerSwitchCollection_SetItem(int Instance, int Index, int Value) { Engine.Call(Instance, "SetItem", Index, Value); }
	// TALSystemMixerSwitchCollection.GetItem (import: NativeModule.GetItem7)
	internal static int TALSystemMixerSwitchCollection_GetItem(int Instance, int Index) { return Engine.Call<int>(Instance, "GetItem", Index); }
	// TALSystemMixerTimeCollection.SetItem (import: NativeModule.SetItem8)
	internal static void TALSystemMixerTimeCollection_SetItem(int Instance, int Index, int Value) { Engine.Call(Instance, "SetItem", Index, Value); }
	// TALSystemMixerTimeCollection.GetItem (import: NativeModule.GetItem8)
	internal static int TALSystemMixerTimeCollection_GetItem(int Instance, int Index) { return Engine.Call<int>(Instance, "GetItem", Index); }
	// TALSystemMixerControl.GetIndex (import: NativeModule.GetInt32)
	internal static int TALSystemMixerControl_GetIndex(int Instance) { return Engine.Call<int>(Instance, "GetIndex"); }
	// TALSystemMixerControl.GetDetailedNameProp (returns a native string handle)
	internal static int TALSystemMixerControl_GetDetailedNameProp(int Instance) { return NewAnsiString(Engine.Call<string>(Instance, "GetDetailedNameProp")); }
	// TALSystemMixerControl.GetControlTypeName (returns a native string handle)
	internal static int TALSystemMixerControl_GetControlTypeName(int Instance) { return NewAnsiString(Engine.Call<string>(Instance, "GetControlTypeName")); }
	// TALSystemMixerControl.GetVC_ControlType (import: NativeModule.GetByte2)
	internal static byte TALSystemMixerControl_GetVC_ControlType(int Instance) { return Engine.Call<byte>(Instance, "GetVC_ControlType"); }
	// TALSystemMixerControl.GetVC_ConnectionType (import: NativeModule.GetByte3)
	internal static byte TALSystemMixerControl_GetVC_ConnectionType(int Instance) { return Engine.Call<byte>(Instance, "GetVC_ConnectionType"); }
	// TALSystemMixerControl.GetVC_LineType (import: NativeModule.GetByte4)
	internal static byte TALSystemMixerControl_GetVC_LineType(int Instance) { return Engine.Call<byte>(Instance, "GetVC_LineType"); }
	// TALSystemMixerControl.GetVC_MaxValue (import: NativeModule.GetInt33)
	internal static int TALSystemMixerControl_GetVC_MaxValue(int Instance) { return Engine.Call<int>(Instance, "GetVC_MaxValue"); }
	// TALSystemMixerControl.GetVC_MinValue (import: NativeModule.GetInt34)
	internal static int TALSystemMixerControl_GetVC_MinValue(int Instance) { return Engine.Call<int>(Instance, "GetVC_MinValue"); }
	// TALSystemMixerControl.GetVC_ShortName (returns a native string handle)
	internal static int TALSystemMixerControl_GetVC_ShortName(int Instance) { return NewAnsiString(Engine.Call<string>(Instance, "GetVC_ShortName")); }
	// TALSystemMixerControl.GetVC_Name (returns a native string handle)
	internal static int TALSystemMixerControl_GetVC_Name(int Instance) { return NewAnsiString(Engine.Call<string>(Instance, "GetVC_Name")); }
	// TALSystemMixerControl.GetVC_ControlID (import: NativeModule.GetUInt3)
	internal static uint TALSystemMixerControl_GetVC_ControlID(int Instance) { return Engine.Call<uint>(Instance, "GetVC_ControlID"); }
	// TALSystemMixerFaderControl.SetIntegerValue (import: NativeModule.SetInt10)
	internal static void TALSystemMixerFaderControl_SetIntegerValue(int Instance, int AValue) { Engine.Call(Instance, "SetIntegerValue", AValue); }
	// TALSystemMixerFaderControl.GetIntegerValue (import: NativeModule.GetInt35)
	internal static int TALSystemMixerFaderControl_GetIntegerValue(int Instance) { return Engine.Call<int>(Instance, "GetIntegerValue"); }
	// TALSystemMixerListControl.SetBoolValue (import: NativeModule.SetBool6)
	internal static void TALSystemMixerListControl_SetBoolValue(int Instance, bool AValue) { Engine.Call(Instance, "SetBoolValue", AValue); }
	// TALSystemMixerListControl.GetBoolValue (import: NativeModule.GetBool17)
	internal static bool TALSystemMixerListControl_GetBoolValue(int Instance) { return Engine.Call<bool>(Instance, "GetBoolValue"); }
	// TALSystemMixerIntegerMeterControl.GetIsUnsigned (import: NativeModule.GetBool18)
	internal static bool TALSystemMixerIntegerMeterControl_GetIsUnsigned(int Instance) { return Engine.Call<bool>(Instance, "GetIsUnsigned"); }
	// TALSystemMixerIntegerMeterControl.GetIntegerValue (import: NativeModule.GetInt36)
	internal static int TALSystemMixerIntegerMeterControl_GetIntegerValue(int Instance) { return Engine.Call<int>(Instance, "GetIntegerValue"); }
	// TALSystemMixerBooleanMeterControl.GetBoolValue (import: NativeModule.GetBool19)
	internal static bool TALSystemMixerBooleanMeterControl_GetBoolValue(int Instance) { return Engine.Call<bool>(Instance, "GetBoolValue"); }
	// TALSystemMixerNumberControl.SetIntegerValue (import: NativeModule.SetInt11)
	internal static void TALSystemMixerNumberControl_SetIntegerValue(int Instance, int AValue) { Engine.Call(Instance, "SetIntegerValue", AValue); }
	// TALSystemMixerNumberControl.GetIntegerValue (import: NativeModule.GetInt37)
	internal static int TALSystemMixerNumberControl_GetIntegerValue(int Instance) { return Engine.Call<int>(Instance, "GetIntegerValue"); }
	// TALSystemMixerSliderControl.SetIntegerValue (import: NativeModule.SetInt12)
	internal static void TALSystemMixerSliderControl_SetIntegerValue(int Instance, int AValue) { Engine.Call(Instance, "SetIntegerValue", AValue); }
	// TALSystemMixerSliderControl.GetIntegerValue (import: NativeModule.GetInt38)
	internal static int TALSystemMixerSliderControl_GetIntegerValue(int Instance) { return Engine.Call<int>(Instance, "GetIntegerValue"); }
	// TALSystemMixerSwitchControl.SetBoolValue (import: NativeModule.SetBool7)
	internal static void TALSystemMixerSwitchControl_SetBoolValue(int Instance, bool AValue) { Engine.Call(Instance, "SetBoolValue", AValue); }
	// TALSystemMixerSwitchControl.GetBoolValue (import: NativeModule.GetBool20)
	internal static bool TALSystemMixerSwitchControl_GetBoolValue(int Instance) { return Engine.Call<bool>(Instance, "GetBoolValue"); }
	// TALSystemMixerTimeControl.SetIntegerValue (import: NativeModule.SetInt13)
	internal static void TALSystemMixerTimeControl_SetIntegerValue(int Instance, int AValue) { Engine.Call(Instance, "SetIntegerValue", AValue); }
	// TALSystemMixerTimeControl.GetIntegerValue (import: NativeModule.GetInt39)
	internal static int TALSystemMixerTimeControl_GetIntegerValue(int Instance) { return Engine.Call<int>(Instance, "GetIntegerValue"); }
	// TALSystemMixerControls.GetCount (import: NativeModule.GetInt40)
	internal static int TALSystemMixerControls_GetCount(int Instance) { return Engine.Call<int>(Instance, "GetCount"); }
	// TALSystemMixerControls.SetItem (import: NativeModule.SetItem9)
	internal static void TALSystemMixerControls_SetItem(int Instance, int Index, int Value) { Engine.Call(Instance, "SetItem", Index, Value); }
	// TALSystemMixerControls.GetItem (import: NativeModule.GetItem9)
	internal static int TALSystemMixerControls_GetItem(int Instance, int Index) { return Engine.Call<int>(Instance, "GetItem", Index); }
	// TALSystemMixerConnection.GetVC_ShortName (returns a native string handle)
	internal static int TALSystemMixerConnection_GetVC_ShortName(int Instance) { return NewAnsiString(Engine.Call<string>(Instance, "GetVC_ShortName")); }
	// TALSystemMixerConnection.GetVC_Name (returns a native string handle)
	internal static int TALSystemMixerConnection_GetVC_Name(int Instance) { return NewAnsiString(Engine.Call<string>(Instance, "GetVC_Name")); }
	// TALSystemMixerConnection.GetVC_Controls (import: NativeModule.GetInt41)
	internal static int TALSystemMixerConnection_GetVC_Controls(int Instance) { return Engine.Call<int>(Instance, "GetVC_Controls"); }
	// TALSystemMixerConnections.GetCount (import: NativeModule.GetInt42)
	internal static int TALSystemMixerConnections_GetCount(int Instance) { return Engine.Call<int>(Instance, "GetCount"); }
	// TALSystemMixerConnections.GetItem (import: NativeModule.GetItem10)
	internal static int TALSystemMixerConnections_GetItem(int Instance, int Index) { return Engine.Call<int>(Instance, "GetItem", Index); }
	// TALSystemMixerLine.GetTypeName (returns a native string handle)
	internal static int TALSystemMixerLine_GetTypeName(int Instance) { return NewAnsiString(Engine.Call<string>(Instance, "GetTypeName")); }
	// TALSystemMixerLine.GetVC_LineType (import: NativeModule.GetByte5)
	internal static byte TALSystemMixerLine_GetVC_LineType(int Instance) { return Engine.Call<byte>(Instance, "GetVC_LineType"); }
	// TALSystemMixerLine.GetVC_Connections (import: NativeModule.GetInt43)
	internal static int TALSystemMixerLine_GetVC_Connections(int Instance) { return Engine.Call<int>(Instance, "GetVC_Connections"); }
	// TALSystemMixerLine.GetVC_ShortName (returns a native string handle)
	internal static int TALSystemMixerLine_GetVC_ShortName(int Instance) { return NewAnsiString(Engine.Call<string>(Instance, "GetVC_ShortName")); }
	// TALSystemMixerLine.GetVC_Name (returns a native string handle)
	internal static int TALSystemMixerLine_GetVC_Name(int Instance) { return NewAnsiString(Engine.Call<string>(Instance, "GetVC_Name")); }
	// TALSystemMixerLines.GetLine (import: NativeModule.GetItem11)
	internal static int TALSystemMixerLines_GetLine(int Instance, int Index) { return Engine.Call<int>(Instance, "GetLine", Index); }
	// TALSystemMixerLines.GetCount (import: NativeModule.GetInt44)
	internal static int TALSystemMixerLines_GetCount(int Instance) { return Engine.Call<int>(Instance, "GetCount"); }
	// TALSystemMixer.SetMixerId (import: NativeModule.SetInt14)
	internal static void TALSystemMixer_SetMixerId(int Instance, int AValue) { Engine.Call(Instance, "SetMixerId", AValue); }
	// TALSystemMixer.GetVC_Manufacturer (returns a native string handle)
	internal static int TALSystemMixer_GetVC_Manufacturer(int Instance) { return NewAnsiString(Engine.Call<string>(Instance, "GetVC_Manufacturer")); }
	// TALSystemMixer.GetVC_ProductName (returns a native string handle)
	internal static int TALSystemMixer_GetVC_ProductName(int Instance) { return NewAnsiString(Engine.Call<string>(Instance, "GetVC_ProductName")); }
	// TALSystemMixer.GetVC_MixerID (import: NativeModule.GetInt45)
	internal static int TALSystemMixer_GetVC_MixerID(int Instance) { return Engine.Call<int>(Instance, "GetVC_MixerID"); }
	// TALSystemMixer.GetVC_Lines (import: NativeModule.GetInt46)
	internal static int TALSystemMixer_GetVC_Lines(int Instance) { return Engine.Call<int>(Instance, "GetVC_Lines"); }
	// TALVorbisDecompressor.GetComments (returns a native string handle)
	internal static int TALVorbisDecompressor_GetComments(int Instance, int Index) { return NewAnsiString(Engine.Call<string>(Instance, "GetComments", Index)); }
	// TALVorbisDecompressor.GetCommentCount (import: NativeModule.GetInt47)
	internal static int TALVorbisDecompressor_GetCommentCount(int Instance) { return Engine.Call<int>(Instance, "GetCommentCount"); }
	// TALVorbisDecompressor.GetVendor (returns a native string handle)
	internal static int TALVorbisDecompressor_GetVendor(int Instance) { return NewAnsiString(Engine.Call<string>(Instance, "GetVendor")); }
	// TALVorbisDecompressor.GetSampleRate (import: NativeModule.GetInt48)
	internal static int TALVorbisDecompressor_GetSampleRate(int Instance) { return Engine.Call<int>(Instance, "GetSampleRate"); }
	// TALVorbisDecompressor.GetChannelCount (import: NativeModule.GetInt49)
	internal static int TALVorbisDecompressor_GetChannelCount(int Instance) { return Engine.Call<int>(Instance, "GetChannelCount"); }
	// TALVorbisDecompressor.VCGetCurrentTime (import: NativeModule.GetLong1)
	internal static long TALVorbisDecompressor_VCGetCurrentTime(int Instance) { return Engine.Call<long>(Instance, "VCGetCurrentTime"); }
}
