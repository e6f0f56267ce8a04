using System;
using System.ComponentModel;
using System.Linq;
using Ixvotix.AudioLab;
using Xunit;
using static AudioLab.Tests.Helpers;

namespace AudioLab.Tests
{
	/// <summary>A component of each base class that the library had to be given.</summary>
	public class BaseClassTests
	{
		[Fact]
		public void A_component_of_each_base_class_opens_its_native_object_and_registers_its_pins()
		{
			var root = new Component();
			Func<IComponent, Vcl.VclComponent>[] makers =
			{
				r => new Amplifier(r),          // CommonFilter
				r => new SignalGen(r),          // CommonGen
				r => new ChannelSplitter(r),    // CommonSplitter
				r => new DSToSinkFilter(r),     // DSBasicFilter
				r => new DSAudioFilter(r),      // DSCommonFilter
				r => new ASFLogger(r),          // WMFBaseLogger
				r => new ASFBroadcast(r),       // ASFBaseBroadcast
				r => new ASFPlayer(r),          // ASFBasicPlayer
				r => new RMSMeter(r),           // CommonMeter
			};
			foreach (var make in makers)
			{
				Vcl.VclComponent component = make(root);
				((ISupportInitialize)component).BeginInit();
				((ISupportInitialize)component).EndInit();
				Assert.Equal("TAL" + component.GetType().Name, Native(component.Get_Own_Handle()).ClassName);
				var pins = component.GetType().GetProperties().Where(p => typeof(OpenWire.Proxy.Pin).IsAssignableFrom(p.PropertyType)).ToArray();
				Assert.NotEmpty(pins);
				Assert.All(pins, p => Assert.True(OpenWire.Proxy.Pin.IsRegistered((OpenWire.Proxy.Pin)p.GetValue(component, null)), component.GetType().Name + "." + p.Name));
			}
		}

		[Fact]
		public void A_filter_keeps_a_value_set_before_its_native_object_exists()
		{
			var amplifier = new Amplifier(new Component());
			((ISupportInitialize)amplifier).BeginInit();
			amplifier.Coefficient = 2.5;
			((ISupportInitialize)amplifier).EndInit();
			Assert.Equal(2.5, Native(amplifier.Get_Own_Handle()).Get("Coefficient", 0.0));
		}
	}
}
