/*
 * Checks the seed-paid spin: its cost, the three-second wait before the reward shows, the store
 * page when seeds run short, reward probabilities, and closing the reward.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class GotchaTests : SceneTest
{
    /// <summary>
    /// Saves the seeds, starts the scene and spins with only the reward whose Fruit is "25" left,
    /// which the tests then expect as the result.
    /// </summary>
    GotchaScript Spin(int seeds)
    {
        PlayerPrefs.SetInt("seed", seeds);
        PlayerLoop.Play();
        GotchaScript gotcha = Script<GotchaScript>();
        gotcha.Rewards.RemoveAll(reward => reward.Fruit != "25");
        gotcha.GotchaBTN();
        return gotcha;
    }

    [Fact]
    public void SpinTakesSeedsAndGivesTheRewardAfterThreeSeconds()
    {
        // 30 seeds less the spin's cost leave 5, so a spin costs 25; the 24 in the next test is
        // one short.
        GotchaScript gotcha = Spin(30);
        Assert.Equal(5, PlayerPrefs.GetInt("seed"));
        Assert.True(gotcha.RewardAnim.activeSelf);
        Assert.False(gotcha.PetsAnim.activeSelf);

        PlayerLoop.Advance(2.9);
        Assert.False(gotcha.Reward.activeSelf);
        // At 3 s the reward replaces its animation, and the test expects the card saved as 1 and
        // both dragon times as 8.
        PlayerLoop.Advance(0.1);
        Assert.True(gotcha.Reward.activeSelf);
        Assert.False(gotcha.RewardAnim.activeSelf);
        Assert.Same(gotcha.Rewards[0].Icon, gotcha.Reward.GetComponent<Image>().sprite);
        Assert.Equal("Dragon Yellow Card", gotcha.info.text);
        Assert.Equal(1, GamePrefrences.GetDragonYellowCard());
        Assert.Equal(8, GamePrefrences.GetDragonFeedTime());
        Assert.Equal(8, GamePrefrences.GetDragonCollectTime());
    }

    [Fact]
    public void TooFewSeedsShowTheStore()
    {
        GotchaScript gotcha = Spin(24);
        Assert.Equal("Store", GameObject.FindGameObjectWithTag("Core").GetComponent<UIAssistant>().CurrentPage);
        Assert.Equal(24, PlayerPrefs.GetInt("seed"));
        Assert.False(gotcha.RewardAnim.activeSelf);
    }

    [Fact]
    public void RewardOfProbabilityZeroNeverComes()
    {
        PlayerPrefs.SetInt("seed", 25);
        PlayerLoop.Play();
        GotchaScript gotcha = Script<GotchaScript>();
        // With two rewards left and the first at probability 0, the spin must give the other one,
        // whatever the random draw.
        gotcha.Rewards.RemoveAll(reward => reward.Fruit != "o" && reward.Fruit != "y");
        gotcha.Rewards[0].probability = 0;
        gotcha.GotchaBTN();
        PlayerLoop.Advance(3);

        Assert.Equal(0, GamePrefrences.GetSquirrel2CK());
        Assert.Equal(1, GamePrefrences.GetCat2CK());
    }

    [Fact]
    public void CloseHidesTheReward()
    {
        GotchaScript gotcha = Spin(25);
        PlayerLoop.Advance(3);
        gotcha.Close();

        Assert.False(gotcha.Reward.activeSelf);
        Assert.Equal("You can get awesome\nrewards", gotcha.info.text);
        Assert.True(gotcha.PetsAnim.activeSelf);
    }
}
