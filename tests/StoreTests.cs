using System;
using UnityEngine;
using Xunit;

public class StoreTests : SceneTest
{
	[Theory]
	[InlineData(0, "guide")]
	[InlineData(1, "welcome")]
	public void Loading_fills_the_bar_then_loads_the_level(int firstEnter, string level)
	{
		Pref.SetInt("FirstEnter", firstEnter);
		Program.Build();
		Assert.Contains("[android] u3dToJava_msg 900", Output.ToString());
		Assert.DoesNotContain("[level]", Run("wait 2.5"));
		Assert.Equal(0.5f, Get<UIProgressBar>("Loading/Bar").value, 1);
		Assert.Contains("[level] " + level, Run("wait 2.5"));
		Assert.Equal(1f, Get<UIProgressBar>("Loading/Bar").value);
	}

	[Fact]
	public void Shop_shows_yuan_prices_and_one_page_at_a_time()
	{
		Assert.Equal("￥6", Get<UILabel>("Shop/Gem/BuyBox1/Buy/Label").text);
		Assert.Contains("[android] u3dToJava_msg 3335", Run("click CoinButton"));
		Assert.True(Find("Shop/Coin").active);
		Assert.False(Find("Shop/Gem").active);
		Assert.Same(Get<YcPage>("Shop/Coin"), Get<YcPageContainer>("Shop").Current);
		Run("click GemButton");
		Assert.Same(Get<YcPage>("Shop/Gem"), Get<YcPageContainer>("Shop").Current);
		Assert.False(Find("Shop/Coin").active);
		Platform.Buy(6);
		Assert.Contains("[android] u3dToJava_msg 306", Output.ToString());
	}

	[Fact]
	public void Gems_come_only_once_Android_reports_them_paid()
	{
		string printed = Run("click GemButton", "click Shop/Gem/BuyBox2/Buy");
		Assert.Contains("[android] u3dToJava_msg 301", printed);
		Assert.Contains("[audio] system_crystal", printed);
		Assert.Equal(0, Gems);
		Paid("300");
		Assert.Equal(50, Gems);
		Assert.False(MonoSingleton<CallAndroidHelper>.instance.RemoveAd);
		Paid("301");
		Assert.Equal(180, Gems);
		Assert.True(MonoSingleton<CallAndroidHelper>.instance.RemoveAd);
	}

	[Fact]
	public void A_callback_runs_once_on_the_paid_answer()
	{
		int called = 0;
		MonoSingleton<CallAndroidHelper>.instance.CallAndroid("200", id => called++);
		Paid("200");
		Paid("200");
		Assert.Equal(1, called);
	}

	[Theory]
	[InlineData("300", true)]
	[InlineData("301", false)]
	public void Gold_costs_gems_and_shows_an_ad_unless_removed(string product, bool ad)
	{
		Paid(product);
		int gems = Gems;
		string printed = Run("click CoinButton", "click Shop/Coin/BuyBox2/Buy");
		Assert.Equal(gems - 50, Gems);
		Assert.Equal(5000, Get<Backpack>("Backpack").Gold);
		Assert.Contains("[audio] system_money", printed);
		Assert.Equal(ad, printed.Contains("[android] u3dToJava_ad INTERSTITIAL intervalfreecoin"));
	}

	[Fact]
	public void Too_few_gems_turn_the_shop_to_its_gem_page()
	{
		string printed = Run("click CoinButton", "click Shop/Coin/BuyBox1/Buy");
		Assert.True(Find("Shop/Gem").active);
		Assert.False(Find("Shop/Coin").active);
		Assert.Equal(0, Get<Backpack>("Backpack").Gold);
		Assert.DoesNotContain("system_money", printed);
	}

	[Fact]
	public void Special_offer_counts_down_and_opens_its_panel()
	{
		string started = Pref.GetString("SpecialSellTime");
		Assert.True(DateTime.Now - DateTime.Parse(started) < TimeSpan.FromMinutes(1));
		Assert.Matches("^71时 59分 5\\d秒$", Get<UILabel>("SpecialSell/TimeLeft").text);
		Run("click SpecialSell");
		Assert.True(Find("SpecialPanel").active);
		Program.Build();
		Assert.Equal(started, Pref.GetString("SpecialSellTime"));
	}

	[Fact]
	public void Special_offer_button_hides_when_over_or_sold_out()
	{
		Pref.SetString("SpecialSellTime", DateTime.Now.AddHours(-73).ToString());
		Program.Build();
		Assert.False(Find("SpecialSell").active);
		PlayerPrefs.DeleteAll();
		Pref.SetInt("SpecialSellSoldOut", 1);
		Program.Build();
		Assert.False(Find("SpecialSell").active);
	}

	[Fact]
	public void Hiding_the_finish_view_starts_the_offer()
	{
		PlayerPrefs.DeleteAll();
		Run("click FinishView/OK");
		Assert.True(Pref.HasKey("SpecialSellTime"));
	}

	[Fact]
	public void Special_offer_is_bought_once_paid()
	{
		Run("click SpecialSell");
		Assert.Equal("此有限的优惠是一次购买!", Get<UILabel>("SpecialPanel/Main/Note").text);
		Assert.Contains("[android] u3dToJava_msg 306", Run("click SpecialPanel/Main/Buy"));
		Assert.False(Find("SpecialPanel").active);
		Assert.Equal(0, Gems);
		Paid("306");
		Run("wait 0.1");
		Assert.Equal(2000, Gems);
		Assert.False(Find("SpecialSell").active);
	}
}
