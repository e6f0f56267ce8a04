/*
 * Declares the collection editor for ASIOInputChannels, whose items are ASIOInputChannelItem.
 */
using System;

namespace Ixvotix.AudioLab
{
	class ASIOInputChannelsCollectionEditor : Vcl.VCLCustomCollectionEditor<ASIOInputChannels,ASIOInputChannelItem>
	{
		public ASIOInputChannelsCollectionEditor(Type type) : base(type){}
	};
}
