/*
 * Specializes the generic collection editor for QueuedInputs holding QueuedInputItem elements.
 */
using System;
using System.Windows.Forms;
using Vcl;

using Ixvotix;

namespace Ixvotix.AudioLab
{
    internal class QueuedInputsCollectionEditor : VCLCustomCollectionEditor< QueuedInputs, QueuedInputItem >
    {
    	public QueuedInputsCollectionEditor( Type type ) : base( type ) {}
    }
}
