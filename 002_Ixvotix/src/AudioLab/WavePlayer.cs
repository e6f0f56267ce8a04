/*
 * Wraps an instance named TALWavePlayer as a managed component and exposes its caption-text and
 * error callbacks as .NET events. Each constructor runs _VCL_InitializeDefaults, which opens the
 * instance unless told it is open and creates fresh dispatch objects; if that throws, the finally
 * block disposes the base. The event accessors keep a combined delegate in a private field and
 * hand the whole combination to the matching dispatch object. VCL_PopulateFromStorage registers
 * those stored delegates again once a handle exists, and Dispose(true) clears both registrations
 * before the base is disposed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using Ixvotix.AudioLab;
using Ixvotix.AudioLab.Native;
using Microsoft.VisualC;
using System.Runtime.InteropServices;
using System.Drawing.Design;

using Ixvotix.AudioLab.Native.ALWavePlayer;
using Vcl;

namespace Ixvotix.AudioLab
{
	[System.ComponentModel.TypeConverterAttribute(typeof(VCLCopmonentConverter))]
	[System.ComponentModel.Description("Plays audio from Wave file.")]
	[System.Drawing.ToolboxBitmap(typeof(Ixvotix.AudioLab.WavePlayer))]
	[System.ComponentModel.Designer(typeof(Ixvotix.Design.AudioLabEssential.LocalComponentDesigner))]
	[System.ComponentModel.ToolboxItem(true)]
	public class WavePlayer : CommonPlayer
	{
		public override void VCL_PopulateFromStorage()
		{
			// A handle of 0 means no instance to register with, so stored handlers wait until one
			// exists.
			if (Get_Own_Handle() != 0)
			{
				__m_VCL_OnCaptionTextDispatch.CheckReff(Get_Own_Handle(), "OnCaptionText", __m_VCL_OnCaptionText); // * INIT EVENT!
				__m_VCL_OnErrorDispatch.CheckReff(Get_Own_Handle(), "OnError", __m_VCL_OnError); // * INIT EVENT!
			}
			base.VCL_PopulateFromStorage();
		}

		// ALCPPGen Result:
		[System.ComponentModel.DescriptionAttribute("Occurs when closed caption text is extracted from the audio.")]
		public event Ixvotix.SignalLab.TextCaptionEvent CaptionText // * RawEventP
		{
			add
			{
				// The dispatch object always receives the full combined delegate, not just the new
				// handler.
				__m_VCL_OnCaptionText = (Ixvotix.SignalLab.TextCaptionEvent)Delegate.Combine(__m_VCL_OnCaptionText, value);
				__m_VCL_OnCaptionTextDispatch.AddReff(Get_Own_Handle(), "OnCaptionText", __m_VCL_OnCaptionText);
			}
			remove
			{
				// After the last handler is removed the field is null, which makes RemoveReff
				// clear the registration.
				__m_VCL_OnCaptionText = (Ixvotix.SignalLab.TextCaptionEvent)Delegate.Remove(__m_VCL_OnCaptionText, value);
				__m_VCL_OnCaptionTextDispatch.RemoveReff(Get_Own_Handle(), "OnCaptionText", __m_VCL_OnCaptionText);
			}
		}
		private Ixvotix.SignalLab.TextCaptionEvent __m_VCL_OnCaptionText;
		private _TextCaptionEvent_ __m_VCL_OnCaptionTextDispatch;
		// END
		// ALCPPGen Result:
		[System.ComponentModel.DescriptionAttribute("Occurs on wave player error.")]
		public event Ixvotix.SignalLab.ErrorEvent Error // * RawEventP
		{
			add
			{
				__m_VCL_OnError = (Ixvotix.SignalLab.ErrorEvent)Delegate.Combine(__m_VCL_OnError, value);
				__m_VCL_OnErrorDispatch.AddReff(Get_Own_Handle(), "OnError", __m_VCL_OnError);
			}
			remove
			{
				__m_VCL_OnError = (Ixvotix.SignalLab.ErrorEvent)Delegate.Remove(__m_VCL_OnError, value);
				__m_VCL_OnErrorDispatch.RemoveReff(Get_Own_Handle(), "OnError", __m_VCL_OnError);
			}
		}
		private Ixvotix.SignalLab.ErrorEvent __m_VCL_OnError;
		private _ErrorEvent_ __m_VCL_OnErrorDispatch;
		// END

		public override void VCL_DestroyIntStorge()
		{
			base.VCL_DestroyIntStorge();
		}

		public override void MakeVCLInstance([MarshalAs(UnmanagedType.U1)] Boolean FromAddRange)
		{
			// Nothing is done while m_InUpdate is non-zero, as it is inside the counting
			// constructors.
			if (m_InUpdate == 0)
			{
				_VCL_InitializeDefaults(false, false);
				if (FromAddRange == false)
					VCL_DestroyIntStorge();
			}
		}

		/// <summary>
		/// The dispatch objects are replaced here, which drops their earlier callback, so handlers
		/// kept in the __m_VCL_ fields reach the new ones through VCL_PopulateFromStorage.
		/// </summary>
		protected void _VCL_InitializeDefaults([MarshalAs(UnmanagedType.U1)] Boolean FormInitSection, [MarshalAs(UnmanagedType.U1)] Boolean Opened)
		{
			TALWavePlayer._LoagVCLLibrary_();
			if (!Opened)
				OpenVcl("TALWavePlayer", FormInitSection, m_FromDesignMode || m_InUpdate == 0);
			__m_VCL_OnCaptionTextDispatch = new _TextCaptionEvent_(this);
			__m_VCL_OnErrorDispatch = new _ErrorEvent_(this);
			// The base is told the instance is already open, so only this class opens it.
			base._VCL_InitializeDefaults(FormInitSection, true);
		}

		/// <summary>
		/// __unnamed002 is not read; this overload passes Opened as true, so no instance is opened
		/// here.
		/// </summary>
		public WavePlayer(System.ComponentModel.IComponent root, [MarshalAs(UnmanagedType.U1)] Boolean FormInitSection, [MarshalAs(UnmanagedType.U1)] Boolean __unnamed002) : base(root, FormInitSection, false)
		{
			// __CallDispose turns true only after initialization returns, so the finally disposes
			// the base on any exception thrown before that.
			Boolean __CallDispose = false;
			try
			{
				// m_InUpdate is raised for the span of initialization; if it throws, the decrement
				// is skipped and the component is disposed instead.
				m_InUpdate++;
				_VCL_InitializeDefaults(root != null, true);
				m_InUpdate--;

				__CallDispose = true;
			}
			finally
			{
				if (!__CallDispose)
					base.Dispose(true);
			}
		}

		public WavePlayer(System.ComponentModel.IComponent root, [MarshalAs(UnmanagedType.U1)] Boolean FormInitSection) : base(root, FormInitSection, false)
		{
			Boolean __CallDispose = false;
			try
			{
				m_InUpdate++;
				_VCL_InitializeDefaults(root != null, false);
				m_InUpdate--;

				__CallDispose = true;
			}
			finally
			{
				if (!__CallDispose)
					base.Dispose(true);
			}
		}

		public WavePlayer([MarshalAs(UnmanagedType.U1)] Boolean FormInitSection) : base(FormInitSection)
		{
			Boolean __CallDispose = false;
			try
			{
				// FormInitSection is passed on as given and m_InUpdate is left unchanged here.
				_VCL_InitializeDefaults(FormInitSection, false);
				__CallDispose = true;
			}
			finally
			{
				if (!__CallDispose)
					base.Dispose(true);
			}
		}

		public WavePlayer(System.ComponentModel.IContainer container) : base(container)
		{
			Boolean __CallDispose = false;
			try
			{
				m_InUpdate++;
				_VCL_InitializeDefaults(container != null, false);
				m_InUpdate--;

				__CallDispose = true;
			}
			finally
			{
				if (!__CallDispose)
					base.Dispose(true);
			}
		}

		public WavePlayer(System.ComponentModel.IComponent root) : base(root)
		{
			Boolean __CallDispose = false;
			try
			{
				m_InUpdate++;
				_VCL_InitializeDefaults(root != null, false);
				m_InUpdate--;

				__CallDispose = true;
			}
			finally
			{
				if (!__CallDispose)
					base.Dispose(true);
			}
		}

		/// <summary>
		/// t is not read; Opened is true, so unlike the parameterless constructor no instance is
		/// opened.
		/// </summary>
		public WavePlayer(int t) : base(100)
		{
			Boolean __CallDispose = false;
			try
			{
				_VCL_InitializeDefaults(false, true);

				__CallDispose = true;
			}
			finally
			{
				if (!__CallDispose)
					base.Dispose(true);
			}
		}

		public WavePlayer() : base(100)
		{
			Boolean __CallDispose = false;
			try
			{
				_VCL_InitializeDefaults(false, false);

				__CallDispose = true;
			}
			finally
			{
				if (!__CallDispose)
					base.Dispose(true);
			}
		}

		// ALCPPGen Result:
		private void DisposeComponent()
		{
			// Returning early on an already disposed component keeps the registrations from being
			// cleared a second time.
			if (m_IsDisposed)
				return;
			__m_VCL_OnCaptionTextDispatch.ClearReff(Get_Own_Handle(), "OnCaptionText");
			__m_VCL_OnErrorDispatch.ClearReff(Get_Own_Handle(), "OnError");
		}

		protected override void Dispose([MarshalAs(UnmanagedType.U1)] Boolean t)
		{
			// Only a disposing call clears the event registrations, and the finally disposes the
			// base even if clearing throws; otherwise the call goes straight to the base.
			if (t)
			{
				try
				{
					DisposeComponent();
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				base.Dispose(false);
			}
		}
	}
}
