/*
 * Collection editor used at design time for ASIODeviceItems.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Design;

using Ixvotix;
using Vcl;

namespace Ixvotix.AudioLab
{
	internal class ASIODeviceItemsCollectionEditor : VCLCustomCollectionEditor<ASIODeviceItems, ASIODeviceItem>
	{
		public ASIODeviceItemsCollectionEditor( Type type ) : base( type ) {}
	}

}
