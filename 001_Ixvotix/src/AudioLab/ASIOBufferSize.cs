using System.ComponentModel;
using Vcl;


namespace Ixvotix.AudioLab
{
	/// <summary>
	/// The ASIO audio device's BufferSize property. ASIOAudioDevice creates it under the name
	/// "BufferSize" (fresh or copied from an assigned value) and disposes it; UseCurrent and the
	/// storage come from ASIOOptionalProperty.
	/// </summary>
	[ToolboxItem(false)]
	[Description( "Desired buffer size." )]
  	public class ASIOBufferSize : AudioLab.ASIOOptionalProperty
	{
		public ASIOBufferSize( IVclContainer container, string property_name, ASIOBufferSize other ) : base( container, property_name, other )
		{
		}

		public ASIOBufferSize( IVclContainer container, string property_name ) : base( container, property_name )
		{
		}
	}
	
}
