/*
 * Builds the form from its designer setup and stops the wave player once the form closes.
 */
using System.Windows.Forms;

using Ixvotix;
using Ixvotix.AudioLab;
using Ixvotix.PlotLab;
using Ixvotix.SignalLab;

namespace VolumeMonitorDemo
{
	public partial class Form1 : Form
	{
		public Form1()
		{
			InitializeComponent();
		}

		private void Form1_FormClosed( object sender, FormClosedEventArgs e )
		{
		     // The player is set to loop, so it is stopped here.
		     wavePlayer1.Stop();
		}

	}
}
