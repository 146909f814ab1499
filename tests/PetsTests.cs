/*
 * Checks the pets' two bars through the saved game. Each feed spends 100 of a fruit and adds 0.1
 * to the feed bar, which drops 0.1 per minute of game time. A fully fed pet fills its collect bar
 * by 0.1 every ten seconds, and collecting turns that into coins. Restart rebuilds the scene from
 * the same save, so those tests show what is kept.
 */
using UnityEngine;
using Xunit;

public class PetsTests : SceneTest
{
    PetsFeed Feed()
    {
        return Script<PetsFeed>();
    }

    PetsCoins Coins()
    {
        return Script<PetsCoins>();
    }

    [Fact]
    public void FeedingSpendsFruitAndFillsTheBar()
    {
        // 300 blues less one feed's 100 leave 200. The Feed sound appears in output because Play
        // has started drawing.
        GamePrefrences.SetBlues(300);
        PlayerLoop.Play();
        PetsFeed feed = Feed();
        feed.FeedSquirrel();

        Assert.Equal(0.1f, feed.SquirrelFeedBar.fillAmount);
        Assert.Equal(0.1f, GamePrefrences.GetSengabFeedAmount());
        Assert.Equal("200", feed.BluesCounter.text);
        Assert.Equal(200, GamePrefrences.GetBlues());
        Assert.Contains("sound: Feed", output.ToString());
        Assert.True(feed.BluesAnim.activeSelf);
        Assert.True(feed.Seq1Num.activeSelf);

        PlayerLoop.Advance(0.5);
        Assert.False(feed.BluesAnim.activeSelf);
        Assert.False(feed.Seq1Num.activeSelf);
    }

    [Fact]
    public void FeedingWithTooLittleFruitShowsNoFruitPage()
    {
        // 99 blues is one short of a feed, so the no-fruit page shows, and nothing is spent or
        // played as sound.
        GamePrefrences.SetBlues(99);
        PlayerLoop.Play();
        PetsFeed feed = Feed();
        feed.FeedSquirrel();

        Assert.Equal("NoFruitToFeed", GameObject.FindGameObjectWithTag("Core").GetComponent<UIAssistant>().CurrentPage);
        Assert.Equal(0f, feed.SquirrelFeedBar.fillAmount);
        Assert.Equal(99, GamePrefrences.GetBlues());
        Assert.DoesNotContain("sound: Feed", output.ToString());
    }

    [Fact]
    public void FedPetGetsHungryEachMinuteUntilEmpty()
    {
        GamePrefrences.SetBlues(200);
        PlayerLoop.Play();
        PetsFeed feed = Feed();
        feed.FeedSquirrel();
        feed.FeedSquirrel();

        // Two feeds give 0.2. The first drop comes at 60 s and the next at 120 s empties the saved
        // amount; ten more minutes leave the bar at 0, not below.
        PlayerLoop.Advance(59);
        Assert.Equal(0.2f, feed.SquirrelFeedBar.fillAmount);
        PlayerLoop.Advance(1);
        Assert.Equal(0.1f, feed.SquirrelFeedBar.fillAmount);
        Assert.Equal(0.1f, GamePrefrences.GetSengabFeedAmount());
        PlayerLoop.Advance(60);
        Assert.Equal(0f, GamePrefrences.GetSengabFeedAmount());
        PlayerLoop.Advance(600);
        Assert.Equal(0f, feed.SquirrelFeedBar.fillAmount);
    }

    [Fact]
    public void FeedingAgainRestartsTheHungerClock()
    {
        GamePrefrences.SetBlues(300);
        PlayerLoop.Play();
        PetsFeed feed = Feed();
        feed.FeedSquirrel();
        feed.FeedSquirrel();
        // The drop at 60 s takes the bar to 0.1 and the feed at 61 s brings it back to 0.2. The
        // next drop is expected at 121 s, a full minute after that feed, not at 120 s.
        PlayerLoop.Advance(61);
        feed.FeedSquirrel();

        PlayerLoop.Advance(59);
        Assert.Equal(0.2f, feed.SquirrelFeedBar.fillAmount);
        PlayerLoop.Advance(1);
        Assert.Equal(0.1f, feed.SquirrelFeedBar.fillAmount);
    }

    [Fact]
    public void CardsFeedTimeSlowsHunger()
    {
        GamePrefrences.SetBlues(100);
        // A feed time of 2 stretches the drop to 120 s.
        GamePrefrences.SetSquirrelFeedTime(2);
        PlayerLoop.Play();
        PetsFeed feed = Feed();
        feed.FeedSquirrel();

        PlayerLoop.Advance(119);
        Assert.Equal(0.1f, feed.SquirrelFeedBar.fillAmount);
        PlayerLoop.Advance(1);
        Assert.Equal(0f, feed.SquirrelFeedBar.fillAmount);
    }

    [Fact]
    public void PetFedFullMakesCoinsEachTenSecondsUntilFull()
    {
        GamePrefrences.SetBlues(1000);
        PlayerLoop.Play();
        // Ten feeds from 1000 blues fill the bar to 1, so coins start: 0.1 at 10 s and 1 at 100 s.
        for (int i = 0; i < 10; i++)
        {
            Feed().FeedSquirrel();
        }
        PetsCoins coins = Coins();

        PlayerLoop.Advance(10);
        Assert.Equal(0.1f, coins.SquirrelCollectBar.fillAmount);
        Assert.Equal(0.1f, GamePrefrences.GetSquirrelCollectFillAmount());
        PlayerLoop.Advance(90);
        Assert.Equal(1f, coins.SquirrelCollectBar.fillAmount);
        // The saved amount may pass 1, so it is read once and must stay the same over the next 100
        // s, while the bar is full.
        float full = GamePrefrences.GetSquirrelCollectFillAmount();
        Assert.True(full >= 1);
        PlayerLoop.Advance(100);
        Assert.Equal(full, GamePrefrences.GetSquirrelCollectFillAmount());
    }

    [Fact]
    public void FeedingFullAgainKeepsOneCoinMaker()
    {
        GamePrefrences.SetBlues(1100);
        PlayerLoop.Play();
        for (int i = 0; i < 10; i++)
        {
            Feed().FeedSquirrel();
        }
        // The drop at 60 s and the feed at 61 s refill the bar. Ticks at 10 s through 80 s give
        // 0.8 by 81 s; a second coin maker started at 61 s would add ticks at 71 s and 81 s. The 4
        // allows for float sums.
        PlayerLoop.Advance(61);
        Feed().FeedSquirrel();

        PlayerLoop.Advance(20);
        Assert.Equal(0.8f, Coins().SquirrelCollectBar.fillAmount, 4);
    }

    [Fact]
    public void PetSavedFullMakesCoinsFromTheStart()
    {
        GamePrefrences.SetCatFeedAmount(1);
        PlayerLoop.Play();

        PlayerLoop.Advance(10);
        Assert.Equal(0.1f, Coins().CatCollectBar.fillAmount);
        PlayerLoop.Advance(90);
        Assert.True(GamePrefrences.GetCatCollectFillAmount() >= 1);
    }

    [Fact]
    public void CollectingPaysEmptiesTheBarAndMakesCoinsAgain()
    {
        // A full saved collect bar pays 10 coins here, ten tenths with no multiplier saved. The
        // bar starts filling again even though the squirrel is only half fed.
        GamePrefrences.SetSengabFeedAmount(0.5f);
        GamePrefrences.SetSquirrelCollectFillAmount(1);
        PlayerLoop.Play();
        PetsCoins coins = Coins();
        coins.CollectSquirrelCoins();

        Assert.Equal(10, GamePrefrences.GetCoins());
        Assert.Equal("10", coins.CoinsUI.text);
        Assert.Equal("10", coins.CoinsZoo.text);
        Assert.Contains("sound: Collect", output.ToString());
        Assert.True(coins.SquirrelCoinAnim.activeSelf);
        Assert.Equal(0f, coins.SquirrelCollectBar.fillAmount);
        Assert.Equal(0f, GamePrefrences.GetSquirrelCollectFillAmount());

        PlayerLoop.Advance(0.5);
        Assert.False(coins.SquirrelCoinAnim.activeSelf);
        PlayerLoop.Advance(9.5);
        Assert.Equal(0.1f, coins.SquirrelCollectBar.fillAmount);
    }

    [Fact]
    public void CollectPaysTheBarsTenthsTimesTheCardsMultiplier()
    {
        // 0.3 is three tenths; times a multiplier of 4 that is 12 coins on top of the 5 saved.
        GamePrefrences.SetCoins(5);
        GamePrefrences.SetSquirrelCollectFillAmount(0.3f);
        GamePrefrences.SetSquirrelCollectTime(4);
        PlayerLoop.Play();
        Coins().CollectSquirrelCoins();

        Assert.Equal(5 + 3 * 4, GamePrefrences.GetCoins());
    }

    [Fact]
    public void SecondPetsKeepTheirOwnStateAcrossARestart()
    {
        GamePrefrences.SetReds(1000);
        GamePrefrences.SetYellows(1000);
        GamePrefrences.SetGreens(1000);
        PlayerLoop.Play();
        for (int i = 0; i < 10; i++)
        {
            Feed().FeedPenguin2();
            Feed().FeedCat2();
            Feed().FeedSeal2();
        }
        // Each second pet is fed to 1 and gets one coin tick of 0.1. After the restart, the first
        // pets' bars read 0, while the second pets' bars read 1 and 0.1 from the save.
        PlayerLoop.Advance(10);

        Restart();
        PetsFeed feed = Feed();
        PetsCoins coins = Coins();
        Assert.Equal(0f, feed.PenguinFeedBar.fillAmount);
        Assert.Equal(0f, feed.CatFeedBar.fillAmount);
        Assert.Equal(0f, feed.SealFeedBar.fillAmount);
        Assert.Equal(0f, coins.PenguinCollectBar.fillAmount);
        Assert.Equal(0f, coins.CatCollectBar.fillAmount);
        Assert.Equal(0f, coins.SealCollectBar.fillAmount);
        Assert.Equal(1f, feed.Penguin2FeedBar.fillAmount);
        Assert.Equal(1f, feed.Cat2FeedBar.fillAmount);
        Assert.Equal(1f, feed.Seal2FeedBar.fillAmount);
        Assert.Equal(0.1f, coins.Penguin2CollectBar.fillAmount);
        Assert.Equal(0.1f, coins.Cat2CollectBar.fillAmount);
        Assert.Equal(0.1f, coins.Seal2CollectBar.fillAmount);
    }

    [Fact]
    public void CollectedCoinsCannotBeCollectedAgainAfterARestart()
    {
        GamePrefrences.SetSquirrelCollectFillAmount(1);
        PlayerLoop.Play();
        Coins().CollectSquirrelCoins();

        // The first collect saves the bar as 0, so after the restart a second collect adds nothing
        // to the 10 coins.
        Restart();
        Coins().CollectSquirrelCoins();
        Assert.Equal(10, GamePrefrences.GetCoins());
    }
}
