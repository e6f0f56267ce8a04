/*
 * Design-time collection editor that binds the generic VCL editor to Vorbis comment items.
 */
using System;
using Vcl;

namespace Ixvotix.AudioLab
{
	internal class VorbisCommentItemsCollectionEditor : VCLCustomCollectionEditor<VorbisCommentItems, VorbisCommentItem>
	{
		public VorbisCommentItemsCollectionEditor(Type type) : base(type)
		{
		}
	}
}
