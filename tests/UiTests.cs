using UnityEngine;
using Voxel;
using Xunit;

public class UiTests : SceneTest
{
	const string Table = "Settings/Dialog/Main/Table/";

	[Fact]
	public void Settings_bars_store_their_values_and_show_them()
	{
		Assert.Equal("设置", Get<UILabel>("Settings/Dialog/Title/Label").text);
		Run("drag " + Table + "Sensitivity0/Bar 20 0", "drag " + Table + "ViewDist0/Bar -50 0");
		Assert.Equal(0.7f, Pref.GetFloat("Sensitivity", 0), 3);
		Assert.Equal("120%", Get<UILabel>(Table + "Sensitivity0/Value").text);
		Assert.Equal(0.25f, Pref.GetFloat("ViewDist", 0));
		Assert.Equal("96m", Get<UILabel>(Table + "ViewDist0/Value").text);
	}

	[Fact]
	public void Sound_off_shows_the_on_button_and_mutes()
	{
		Run("click " + Table + "Sounds/On");
		Assert.Equal(0, Pref.GetInt("Sound", 1));
		Assert.True(Find(Table + "Sounds/Off").active);
		Assert.False(Find(Table + "Sounds/On").active);
		Assert.Equal(0f, AudioListener.volume);
		Run("click " + Table + "Sounds/Off");
		Assert.Equal(1f, AudioListener.volume);
	}

	[Fact]
	public void Notifications_are_stored_and_told_to_Android()
	{
		Run("wait 5");
		Assert.Contains("[android] u3dToJava_notification 0", Run("click " + Table + "Notification/On"));
		Assert.Equal(0, Pref.GetInt("Notification", 1));
		Assert.Contains("[android] u3dToJava_notification 1", Run("click " + Table + "Notification/Off"));
		Assert.Equal(1, Pref.GetInt("Notification", 0));
	}

	[Fact]
	public void View_distance_depends_on_the_chunk_width_and_device()
	{
		Assert.Equal(9, Settings.CalcViewDist(1));
		Config.ChunkX = 32;
		try
		{
			Assert.Equal(20, Settings.CalcViewDist(1));
			RenderManager.ComputeLevel = 5;
			Assert.Equal(5, Settings.CalcViewDist(1));
		}
		finally
		{
			Config.ChunkX = 16;
			RenderManager.ComputeLevel = 0;
		}
	}

	[Fact]
	public void Rate_hides_itself_then_confirms_or_closes()
	{
		Assert.False(Find("Rate").active);
		Run("click RateButton", "click RateButton");
		Assert.True(Find("Rate").active);
		Assert.Contains("[android] u3dToJava_rate", Run("click Rate/OK"));
		Assert.False(Find("Rate").active);
		Assert.DoesNotContain("[android]", Run("click RateButton", "click Rate/Close"));
		Assert.False(Find("Rate").active);
	}

	[Fact]
	public void Back_hides_the_newest_panel_still_open()
	{
		Run("click SpecialSell", "click GemButton", "click Back");
		Assert.False(Find("Shop").active);
		Assert.True(Find("SpecialPanel").active);
		Run("click Back");
		Assert.False(Find("SpecialPanel").active);
	}

	[Fact]
	public void A_panel_closed_another_way_leaves_the_back_stack()
	{
		Run("click SpecialSell", "click RateButton", "click RateButton", "click Rate/Close", "click Back");
		Assert.False(Find("SpecialPanel").active);
		Assert.Empty(PanelBack.Panels);
	}

	[Fact]
	public void Remove_asks_first_and_only_yes_removes()
	{
		Run("click Remove");
		Assert.Equal("移除?", Get<UILabel>("Dialog/Text").text);
		Run("click Dialog/No");
		Assert.False(Find("Dialog").active);
		Assert.Equal(1, Find("Buildings").transform.childCount);
		Run("click Remove", "click Dialog/Yes");
		Assert.Equal(0, Find("Buildings").transform.childCount);
		Assert.Null(Get<BuildingManager>("Buildings").NearBuilding);
	}

	[Fact]
	public void Run_button_toggles_the_move_state_and_its_targets()
	{
		Run("click Run");
		Assert.Equal(PlayerController.MoveState.Run, Get<PlayerController>("Player").State);
		Assert.True(Find("MoveState/Run").active);
		Assert.False(Find("MoveState/Walk").active);
		Run("click Run");
		Assert.Equal(PlayerController.MoveState.Walk, Get<PlayerController>("Player").State);
		Assert.True(Find("MoveState/Walk").active);
	}

	[Fact]
	public void Name_label_follows_the_player()
	{
		Assert.Equal("小明", Get<UILabel>("Player/Name").text);
		Get<Player>("Player").Name = "小红";
		Assert.Equal("小红", Get<UILabel>("Player/Name").text);
	}

	[Fact]
	public void Buttons_click_while_sound_is_on()
	{
		Assert.Equal("system_button", Get<UIPlaySound>("Back").audioClip.name);
		Assert.Contains("[audio] system_button", Run("click Back"));
		Run("click " + Table + "Sounds/On");
		Assert.DoesNotContain("[audio]", Run("click Back"));
	}
}
