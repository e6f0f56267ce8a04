using System.ComponentModel;
using System.Linq;
using Ixvotix.AudioLab;
using Xunit;
using static AudioLab.Tests.Helpers;

namespace AudioLab.Tests
{
	/// <summary>Collections of the library, as a form uses them.</summary>
	public class CollectionTests
	{
		[Fact]
		public void A_collection_adds_inserts_and_removes_items_each_with_its_own_native_object()
		{
			var mixer = new AudioMixer();
			var channels = mixer.Channels;
			var native = Native(channels.Get_Own_Handle());
			AudioMixerChannelItem first = channels.Add(), second = channels.Add();
			var inserted = new AudioMixerChannelItem();
			inserted.Coefficient = 0.25;
			channels.Insert(1, inserted);

			Assert.Equal(3, channels.Count);
			Assert.Equal(3, native.Items.Distinct().Count());
			Assert.Equal(new int[] { first.Get_Own_Handle(), channels[1].Get_Own_Handle(), second.Get_Own_Handle() }, native.Items);
			Assert.Equal(0.25, Native(channels[1].Get_Own_Handle()).Get("Coefficient", 0.0));

			channels.Remove(first);
			Assert.Equal(new int[] { channels[0].Get_Own_Handle(), second.Get_Own_Handle() }, native.Items);
			Assert.Null(Native(first.Get_Own_Handle()));
		}

		[Fact]
		public void Items_added_before_the_native_object_exists_get_one_when_it_opens()
		{
			var mixer = new AudioMixer(new Component());
			((ISupportInitialize)mixer).BeginInit();
			AudioMixerChannelItem item = mixer.Channels.Add();
			item.Coefficient = 0.5;
			Assert.True(item.Get_Own_Handle() == 0);
			((ISupportInitialize)mixer).EndInit();

			Assert.Equal(new int[] { item.Get_Own_Handle() }, Native(mixer.Channels.Get_Own_Handle()).Items);
			Assert.Equal(0.5, Native(item.Get_Own_Handle()).Get("Coefficient", 0.0));
			item.Coefficient = 0.75;
			Assert.Equal(0.75, item.Coefficient);

			var systemMixer = new SystemMixer(new Component());
			((ISupportInitialize)systemMixer).BeginInit();
			var time = systemMixer.ControlGroups.Times.Add();
			time.Value = 42;
			systemMixer.MixerID = 3;
			((ISupportInitialize)systemMixer).EndInit();
			Assert.Equal(42, Native(time.Get_Own_Handle()).Get("Value", 0));
			Assert.Equal(3, Native(systemMixer.Get_Own_Handle()).Get("MixerId", 0));
		}

		[Fact]
		public void Switch_and_time_collections_of_the_system_mixer_make_items_of_their_own_kind()
		{
			var groups = new SystemMixer().ControlGroups;
			Assert.IsType<SystemMixerSwitchCollectionItem>(groups.Switches.Add());
			Assert.IsType<SystemMixerTimeCollectionItem>(groups.Times.Add());
		}
	}
}
