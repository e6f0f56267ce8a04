/*
 * Declares the collection editor for ASIOOutputChannels, whose items are ASIOOutputChannelItem.
 */
using System;

namespace Ixvotix.AudioLab
{
	class ASIOOutputChannelsCollectionEditor : Vcl.VCLCustomCollectionEditor<ASIOOutputChannels,ASIOOutputChannelItem>
	{
		public ASIOOutputChannelsCollectionEditor(Type type) : base(type){}
	};
}
