/*
 * Runs a timed coin-earning loop for ten pet slots (five kinds, each with a second slot) and pays
 * out the earned coins when the player collects. On Awake and again on Start, the loader reads
 * from GamePrefrences each slot's fill level, feed amount and collect time, plus the coin total,
 * and shows them. It starts a slot's coroutine when that slot's feed amount is at least 1. Each
 * coroutine raises its slot's level by 0.1 every ten seconds, saving it each time, until the level
 * reaches 1. A collect method stops that loop, adds coins scaled by the level band and the slot's
 * collect time, resets the level to 0 and restarts the loop while food remains.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

/// <summary>
/// Each slot has its own group of parallel fields: a fill level, a bar image, a coin animation
/// object and a private feed amount, all matched by name. Coroutines are started and stopped by
/// their method name as a string, so renaming a coroutine method means updating every string that
/// names it, or its loop will not start or stop.
/// </summary>
public class PetsCoins : MonoBehaviour {

    /// <summary>
    /// Fill level of the first squirrel slot. It starts at the saved value, grows by 0.1 per tick
    /// and returns to 0 on collect. The tick stops once it is 1 or more, but a saved value above
    /// 0.9 can end a tick above 1. The loader overwrites any value set in the inspector.
    /// </summary>
    public float SquirrelCollectAmount;
    /// <summary>
    /// Image whose fillAmount mirrors the level. Unity clamps fillAmount to the 0 to 1 range, so a
    /// level slightly above 1 still shows as a full bar.
    /// </summary>
    public Image SquirrelCollectBar;
    /// <summary>
    /// Fill level of the second squirrel slot. It pays out with SquirrelCollectTime, because there
    /// is no separate collect time for second slots.
    /// </summary>
    public float Squirrel2CollectAmount;
    public Image Squirrel2CollectBar;
    /// <summary>
    /// The cat pair follows the same pattern; both cat slots share CatCollectTime when coins are
    /// counted.
    /// </summary>
    public float CatCollectAmount;
    public Image CatCollectBar;
    public float Cat2CollectAmount;
    public Image Cat2CollectBar;
    /// <summary>
    /// The penguin pair follows the same pattern; both penguin slots share PenguinCollectTime.
    /// </summary>
    public float PenguinCollectAmount;
    public Image PenguinCollectBar;
    public float Penguin2CollectAmount;
    public Image Penguin2CollectBar;
    /// <summary>
    /// The seal pair follows the same pattern; both seal slots share SealCollectTime.
    /// </summary>
    public float SealCollectAmount;
    public Image SealCollectBar;
    public float Seal2CollectAmount;
    public Image Seal2CollectBar;
    /// <summary>
    /// The dragon pair follows the same pattern; both dragon slots share DragonCollectTime.
    /// </summary>
    public float DragonCollectAmount;
    public Image DragonCollectBar;
    public float Dragon2CollectAmount;
    public Image Dragon2CollectBar;

    /// <summary>
    /// One collect time per pet kind, shared by both slots of that kind. The loader replaces these
    /// with saved values. Only 2, 4, 6, 8 or 10 raise the payout, because CheckCollectTime turns
    /// any other value into 1.
    /// </summary>
    public int SquirrelCollectTime;
    public int CatCollectTime;
    public int PenguinCollectTime;
    public int SealCollectTime;
    public int DragonCollectTime;

    /// <summary>
    /// Coin animation objects, one per slot. A collect switches one on and HideCoin switches it off
    /// half a second later.
    /// </summary>
    public GameObject SquirrelCoinAnim;
    public GameObject Squirrel2CoinAnim;
    public GameObject CatCoinAnim;
    public GameObject Cat2CoinAnim;
    public GameObject PenguinCoinAnim;
    public GameObject Penguin2CoinAnim;
    public GameObject SealCoinAnim;
    public GameObject Seal2CoinAnim;
    public GameObject DragonCoinAnim;
    public GameObject Dragon2CoinAnim;

    /// <summary>
    /// Feed amounts are only read here, never written. They decide whether a slot's loop runs. On
    /// load the amount must be at least 1; after a collect, any amount above 0 restarts the loop.
    /// </summary>
    private float SquirrelFeedAmount;
    private float Squirrel2FeedAmount;
    private float CatFeedAmount;
    private float Cat2FeedAmount;
    private float PenguinFeedAmount;
    private float Penguin2FeedAmount;
    private float SealFeedAmount;
    private float Seal2FeedAmount;
    private float DragonFeedAmount;
    private float Dragon2FeedAmount;

    /// <summary>
    /// Running coin total. Each collect reads it again from GamePrefrences before adding, so coins
    /// saved elsewhere since the last collect are not overwritten by a stale value.
    /// </summary>
    public int CoinsSaved;
    /// <summary>
    /// CoinsUI and CoinsZoo always receive the same total, so both displays stay in step after a
    /// load or a collect.
    /// </summary>
    public Text CoinsUI;
    public Text CoinsZoo;

    /// <summary>
    /// Start runs the same loader again after Awake, so every slot is read and every qualifying
    /// coroutine is restarted a second time.
    /// </summary>
    private void Start()
    {
        LoadingPetsCollectProperties();
    }
    /// <summary>
    /// Awake runs the loader first, so the bars and coin texts show saved values before Start runs.
    /// </summary>
    public void Awake()
    {
        LoadingPetsCollectProperties();
    }

    /// <summary>
    /// Reads every saved value, updates the bars and texts, then starts the earning loops. The
    /// order matters: the fill levels must be loaded before the coroutines start, because each
    /// coroutine checks its level before its first wait.
    /// </summary>
    void LoadingPetsCollectProperties()
    {
        //Loading Pets Collect Properties
        SquirrelCollectAmount = GamePrefrences.GetSquirrelCollectFillAmount();
        // The bar is set right after its level is read, so a level saved from an earlier session
        // shows at once, without waiting ten seconds for the first tick.
        SquirrelCollectBar.fillAmount = SquirrelCollectAmount;
        Squirrel2CollectAmount = GamePrefrences.GetSquirrel2CollectFillAmount();
        Squirrel2CollectBar.fillAmount = Squirrel2CollectAmount;
        CatCollectAmount = GamePrefrences.GetCatCollectFillAmount();
        CatCollectBar.fillAmount = CatCollectAmount;
        Cat2CollectAmount = GamePrefrences.GetCat2CollectFillAmount();
        Cat2CollectBar.fillAmount = Cat2CollectAmount;
        PenguinCollectAmount = GamePrefrences.GetPenguinCollectFillAmount();
        PenguinCollectBar.fillAmount = PenguinCollectAmount;
        Penguin2CollectAmount = GamePrefrences.GetPenguin2CollectFillAmount();
        Penguin2CollectBar.fillAmount = Penguin2CollectAmount;
        SealCollectAmount = GamePrefrences.GetSealCollectFillAmount();
        SealCollectBar.fillAmount = SealCollectAmount;
        Seal2CollectAmount = GamePrefrences.GetSeal2CollectFillAmount();
        Seal2CollectBar.fillAmount = Seal2CollectAmount;
        DragonCollectAmount = GamePrefrences.GetDragonCollectFillAmount();
        DragonCollectBar.fillAmount = DragonCollectAmount;
        Dragon2CollectAmount = GamePrefrences.GetDragon2CollectFillAmount();
        Dragon2CollectBar.fillAmount = Dragon2CollectAmount;

        // Both squirrel feed amounts are read through getters with a different name from the other
        // GamePrefrences methods; the name is kept as it stands.
        SquirrelFeedAmount = GamePrefrences.GetSengabFeedAmount();
        Squirrel2FeedAmount = GamePrefrences.GetSengab2FeedAmount();
        CatFeedAmount = GamePrefrences.GetCatFeedAmount();
        Cat2FeedAmount = GamePrefrences.GetCat2FeedAmount();
        PenguinFeedAmount = GamePrefrences.GetPenguinFeedAmount();
        Penguin2FeedAmount = GamePrefrences.GetPenguin2FeedAmount();
        SealFeedAmount = GamePrefrences.GetSealFeedAmount();
        Seal2FeedAmount = GamePrefrences.GetSeal2FeedAmount();
        DragonFeedAmount = GamePrefrences.GetDragonFeedAmount();
        Dragon2FeedAmount = GamePrefrences.GetDragon2FeedAmount();

        // Only five collect times are loaded, one per pet kind. The second slot of each kind uses
        // the same value when it is paid.
        SquirrelCollectTime = GamePrefrences.GetSquirrelCollectTime();
        CatCollectTime = GamePrefrences.GetCatCollectTime();
        PenguinCollectTime = GamePrefrences.GetPenguinCollectTime();
        SealCollectTime = GamePrefrences.GetSealCollectTime();
        DragonCollectTime = GamePrefrences.GetDragonCollectTime();

        // The saved total is written to both text fields as a plain integer string, for example
        // 250 shows as "250".
        CoinsSaved = GamePrefrences.GetCoins();
        CoinsUI.text = CoinsSaved.ToString();    //Display Coins on UI
        CoinsZoo.text = CoinsSaved.ToString();

        //Start Coin Systems Based on Your Coin System
        if (SquirrelFeedAmount >= 1)
        {
            // Stopping by name before starting matters because Awake and Start both reach this
            // point. Without the stop, the second call would leave two squirrel chains running,
            // each adding 0.1 every ten seconds, which would fill the bar twice as fast.
            StopCoroutine("SquirrelCoinSystem");
            StartCoroutine("SquirrelCoinSystem");
        }
        // The second squirrel slot is gated by its own feed amount, so one squirrel slot can earn
        // while the other is idle.
        if (Squirrel2FeedAmount >= 1)
        {
            StopCoroutine("Squirrel2CoinSystem");
            StartCoroutine("Squirrel2CoinSystem");
        }
        // Same stop-then-start guard for the cat slot, so the repeated call from Start replaces
        // its chain instead of adding a second one.
        if (CatFeedAmount >= 1)
        {
            StopCoroutine("CatCoinSystem");
            StartCoroutine("CatCoinSystem");
        }
        if (Cat2FeedAmount >= 1)
        {
            StopCoroutine("Cat2CoinSystem");
            StartCoroutine("Cat2CoinSystem");
        }
        // Penguin slot: a feed amount of 0.5 does not start the loop here, even though the same
        // value would restart it after a collect.
        if (PenguinFeedAmount >= 1)
        {
            StopCoroutine("PenguinCoinSystem");
            StartCoroutine("PenguinCoinSystem");
        }
        if (Penguin2FeedAmount >= 1)
        {
            StopCoroutine("Penguin2CoinSystem");
            StartCoroutine("Penguin2CoinSystem");
        }
        // The seal slots use the same threshold of at least 1 and the same stop-then-start step.
        if (SealFeedAmount >= 1)
        {
            StopCoroutine("SealCoinSystem");
            StartCoroutine("SealCoinSystem");
        }
        if (Seal2FeedAmount >= 1)
        {
            StopCoroutine("Seal2CoinSystem");
            StartCoroutine("Seal2CoinSystem");
        }
        // The dragon slots are the last two; a slot whose feed amount is below 1 keeps its saved
        // level frozen until a collect or a later load.
        if (DragonFeedAmount >= 1)
        {
            StopCoroutine("DragonCoinSystem");
            StartCoroutine("DragonCoinSystem");
        }
        if (Dragon2FeedAmount >= 1)
        {
            StopCoroutine("Dragon2CoinSystem");
            StartCoroutine("Dragon2CoinSystem");
        }
    }

   /// <summary>
   /// One tick of the squirrel loop. It checks the level, waits ten seconds, adds 0.1, saves the
   /// new level, and then starts a fresh copy of itself by name instead of looping inside one
   /// coroutine. Starting from 0, the bar fills in about ten ticks, roughly 100 seconds.
   /// </summary>
   public IEnumerator SquirrelCoinSystem()
    {
        // The check runs before the wait, so a level that is already full ends the chain at once,
        // without a ten-second delay.
        if (SquirrelCollectAmount < 1)
        {
            // A collect during this wait stops the coroutine here, so the pending 0.1 is never
            // added and the collect's restart begins a full new ten-second wait.
            yield return new WaitForSeconds(10f);
            // The step is fixed at 0.1. A saved level of 0.95 becomes 1.05 after one tick, which
            // ends the chain on the next check.
            SquirrelCollectAmount = SquirrelCollectAmount + 0.1f;
            SquirrelCollectBar.fillAmount = SquirrelCollectAmount;
            // The level is saved on every tick, so progress made before the scene closes is
            // restored by the loader next time.
            GamePrefrences.SetSquirrelCollectFillAmount(SquirrelCollectAmount);
            // The next copy is started by name, which lets StopCoroutine with the same name reach
            // whichever copy is currently waiting.
            StartCoroutine("SquirrelCoinSystem");
        }
        else
        {
            // Reached once the level is 1 or more. No new copy starts, so the bar stays full until
            // CollectSquirrelCoins resets it.
            StopCoroutine("SquirrelCoinSystem");
        }
    }
    /// <summary>
    /// Same ten-second, 0.1-step loop for the second squirrel slot, using its own level and bar, so
    /// the two squirrel slots fill independently.
    /// </summary>
    public IEnumerator Squirrel2CoinSystem()
    {
        if (Squirrel2CollectAmount < 1)
        {
            // A collect on the second squirrel slot stops only this name, so the first squirrel's
            // loop is unaffected.
            yield return new WaitForSeconds(10f);
            Squirrel2CollectAmount = Squirrel2CollectAmount + 0.1f;
            Squirrel2CollectBar.fillAmount = Squirrel2CollectAmount;
            GamePrefrences.SetSquirrel2CollectFillAmount(Squirrel2CollectAmount);
            StartCoroutine("Squirrel2CoinSystem");
        }
        else
        {
            // A full second-squirrel bar waits here for CollectSquirrel2Coins to reset it.
            StopCoroutine("Squirrel2CoinSystem");
        }
    }
    /// <summary>
    /// Cat loop. A level restored at 0.4 needs six more ticks, about sixty seconds, before the
    /// chain stops.
    /// </summary>
    public IEnumerator CatCoinSystem()
    {
        if (CatCollectAmount < 1)
        {
            // Waiting before the increment means the bar shows no change for the first ten seconds
            // after a start or restart.
            yield return new WaitForSeconds(10f);
            CatCollectAmount = CatCollectAmount + 0.1f;
            CatCollectBar.fillAmount = CatCollectAmount;
            GamePrefrences.SetCatCollectFillAmount(CatCollectAmount);
            StartCoroutine("CatCoinSystem");
        }
        else
        {
            // The cat chain ends at a full bar and only a collect starts it again.
            StopCoroutine("CatCoinSystem");
        }
    }
    /// <summary>
    /// Second cat slot loop, driven only by Cat2CollectAmount.
    /// </summary>
    public IEnumerator Cat2CoinSystem()
    {
        if (Cat2CollectAmount < 1)
        {
            // Stopping "Cat2CoinSystem" during this wait cancels the pending increment.
            yield return new WaitForSeconds(10f);
            Cat2CollectAmount = Cat2CollectAmount + 0.1f;
            Cat2CollectBar.fillAmount = Cat2CollectAmount;
            GamePrefrences.SetCat2CollectFillAmount(Cat2CollectAmount);
            StartCoroutine("Cat2CoinSystem");
        }
        else
        {
            // A full Cat2 bar ends this chain until CollectCat2Coins runs.
            StopCoroutine("Cat2CoinSystem");
        }
    }

    /// <summary>
    /// Penguin loop; its saved level is written on every tick, so an app close loses at most the
    /// current partial wait.
    /// </summary>
    public IEnumerator PenguinCoinSystem()
    {
        if (PenguinCollectAmount < 1)
        {
            // The wait uses scaled game time, so a zero time scale would pause the filling.
            yield return new WaitForSeconds(10f);
            PenguinCollectAmount = PenguinCollectAmount + 0.1f;
            PenguinCollectBar.fillAmount = PenguinCollectAmount;
            GamePrefrences.SetPenguinCollectFillAmount(PenguinCollectAmount);
            StartCoroutine("PenguinCoinSystem");
        }
        else
        {
            // The penguin chain ends with the bar full.
            StopCoroutine("PenguinCoinSystem");
        }
    }
    /// <summary>
    /// Second penguin slot loop, identical in timing to the first.
    /// </summary>
    public IEnumerator Penguin2CoinSystem()
    {
        if (Penguin2CollectAmount < 1)
        {
            // Ten seconds per 0.1 step, as for every slot.
            yield return new WaitForSeconds(10f);
            Penguin2CollectAmount = Penguin2CollectAmount + 0.1f;
            Penguin2CollectBar.fillAmount = Penguin2CollectAmount;
            GamePrefrences.SetPenguin2CollectFillAmount(Penguin2CollectAmount);
            StartCoroutine("Penguin2CoinSystem");
        }
        else
        {
            // A full Penguin2 bar waits for CollectPenguin2Coins.
            StopCoroutine("Penguin2CoinSystem");
        }
    }
    /// <summary>
    /// Seal loop; like the others, it restarts itself by name after each step.
    /// </summary>
    public IEnumerator SealCoinSystem()
    {
        if (SealCollectAmount < 1)
        {
            // A collect during this wait cancels the step.
            yield return new WaitForSeconds(10f);
            SealCollectAmount = SealCollectAmount + 0.1f;
            SealCollectBar.fillAmount = SealCollectAmount;
            GamePrefrences.SetSealCollectFillAmount(SealCollectAmount);
            StartCoroutine("SealCoinSystem");
        }
        else
        {
            // The seal chain ends when the level reaches 1 or more.
            StopCoroutine("SealCoinSystem");
        }
    }
    /// <summary>
    /// Second seal slot loop.
    /// </summary>
    public IEnumerator Seal2CoinSystem()
    {
        if (Seal2CollectAmount < 1)
        {
            // Fixed ten-second interval.
            yield return new WaitForSeconds(10f);
            Seal2CollectAmount = Seal2CollectAmount + 0.1f;
            Seal2CollectBar.fillAmount = Seal2CollectAmount;
            GamePrefrences.SetSeal2CollectFillAmount(Seal2CollectAmount);
            StartCoroutine("Seal2CoinSystem");
        }
        else
        {
            // A full Seal2 bar waits for CollectSeal2Coins.
            StopCoroutine("Seal2CoinSystem");
        }
    }
    /// <summary>
    /// Dragon loop; the payout for a dragon slot is scaled later by DragonCollectTime, not by
    /// anything in this loop.
    /// </summary>
    public IEnumerator DragonCoinSystem()
    {
        if (DragonCollectAmount < 1)
        {
            // Waiting first keeps a freshly reset bar at 0 for ten seconds.
            yield return new WaitForSeconds(10f);
            DragonCollectAmount = DragonCollectAmount + 0.1f;
            DragonCollectBar.fillAmount = DragonCollectAmount;
            GamePrefrences.SetDragonCollectFillAmount(DragonCollectAmount);
            StartCoroutine("DragonCoinSystem");
        }
        else
        {
            // The dragon chain ends at a full bar.
            StopCoroutine("DragonCoinSystem");
        }
    }
    /// <summary>
    /// Second dragon slot loop, the last of the ten.
    /// </summary>
    public IEnumerator Dragon2CoinSystem()
    {
        if (Dragon2CollectAmount < 1)
        {
            // The same ten-second step applies here.
            yield return new WaitForSeconds(10f);
            Dragon2CollectAmount = Dragon2CollectAmount + 0.1f;
            Dragon2CollectBar.fillAmount = Dragon2CollectAmount;
            GamePrefrences.SetDragon2CollectFillAmount(Dragon2CollectAmount);
            StartCoroutine("Dragon2CoinSystem");
        }
        else
        {
            // A full Dragon2 bar waits for CollectDragon2Coins.
            StopCoroutine("Dragon2CoinSystem");
        }
    }

    //Collect Coins systems
    public void CollectSquirrelCoins()
    {
        // Sound, animation and the hide timer run before any check, so they play even when the
        // level is 0 and no coins are added.
        AudioAssistant.Shot("Collect");
        // Shows the coin effect; HideCoin switches it off after half a second. A second collect
        // within that half second starts another hide timer on the same object.
        SquirrelCoinAnim.SetActive(true);
        StartCoroutine(HideCoin(SquirrelCoinAnim));
        // The loop is stopped first so a tick cannot raise the level while coins are counted and
        // the level is reset.
        StopCoroutine("SquirrelCoinSystem");
        /// Add Coins to Your Current Amount
        CoinsSaved = GamePrefrences.GetCoins();
        // Bands are a tenth wide, except the first, which covers anything above 0 and below 0.2
        // and pays 1 × CheckCollectTime. A level of exactly 0 or below matches no band and adds
        // nothing.
        if (SquirrelCollectAmount>0 && SquirrelCollectAmount < 0.2)
        {
            // Example: a total of 100 and SquirrelCollectTime 4, with a level of 0.1, gives 100 +
            // 4 = 104, shown in both texts and saved.
            CoinsSaved = CoinsSaved + CheckCollectTime(SquirrelCollectTime);
            CoinsUI.text = CoinsSaved.ToString();
            CoinsZoo.text = CoinsSaved.ToString();
            GamePrefrences.SetCoins(CoinsSaved);
        }
        else if (SquirrelCollectAmount >= 0.2 && SquirrelCollectAmount < 0.3)
        {
            // From 0.2 upward, the multiplier is the tenths digit of the level: 0.25 with time 6
            // adds 2 × 6 = 12.
            CoinsSaved = CoinsSaved + (2 * CheckCollectTime(SquirrelCollectTime));
            CoinsUI.text = CoinsSaved.ToString();
            CoinsZoo.text = CoinsSaved.ToString();
            GamePrefrences.SetCoins(CoinsSaved);
        }
        else if (SquirrelCollectAmount >= 0.3 && SquirrelCollectAmount < 0.4)
        {
            CoinsSaved = CoinsSaved + (3 * CheckCollectTime(SquirrelCollectTime));
            CoinsUI.text = CoinsSaved.ToString();
            CoinsZoo.text = CoinsSaved.ToString();
            GamePrefrences.SetCoins(CoinsSaved);
        }
        else if (SquirrelCollectAmount >= 0.4 && SquirrelCollectAmount < 0.5)
        {
            CoinsSaved = CoinsSaved + (4 * CheckCollectTime(SquirrelCollectTime));
            CoinsUI.text = CoinsSaved.ToString();
            CoinsZoo.text = CoinsSaved.ToString();
            GamePrefrences.SetCoins(CoinsSaved);
        }
        else if (SquirrelCollectAmount >= 0.5 && SquirrelCollectAmount < 0.6)
        {
            // Example: level 0.55 and time 6 gives CheckCollectTime(6) = 6, so 5 × 6 = 30 coins; a
            // total of 120 becomes 150.
            CoinsSaved = CoinsSaved + (5 * CheckCollectTime(SquirrelCollectTime));
            CoinsUI.text = CoinsSaved.ToString();
            CoinsZoo.text = CoinsSaved.ToString();
            GamePrefrences.SetCoins(CoinsSaved);
        }
        else if (SquirrelCollectAmount >= 0.6 && SquirrelCollectAmount < 0.7)
        {
            CoinsSaved = CoinsSaved + (6 * CheckCollectTime(SquirrelCollectTime));
            CoinsUI.text = CoinsSaved.ToString();
            CoinsZoo.text = CoinsSaved.ToString();
            GamePrefrences.SetCoins(CoinsSaved);
        }
        else if (SquirrelCollectAmount >= 0.7 && SquirrelCollectAmount < 0.8)
        {
            CoinsSaved = CoinsSaved + (7 * CheckCollectTime(SquirrelCollectTime));
            CoinsUI.text = CoinsSaved.ToString();
            CoinsZoo.text = CoinsSaved.ToString();
            GamePrefrences.SetCoins(CoinsSaved);
        }
        else if (SquirrelCollectAmount >= 0.8 && SquirrelCollectAmount < 0.9)
        {
            CoinsSaved = CoinsSaved + (8 * CheckCollectTime(SquirrelCollectTime));
            CoinsUI.text = CoinsSaved.ToString();
            CoinsZoo.text = CoinsSaved.ToString();
            GamePrefrences.SetCoins(CoinsSaved);
        }
        else if (SquirrelCollectAmount >= 0.9 && SquirrelCollectAmount < 1)
        {
            // The top partial band covers 0.9 up to, but not including, 1.
            CoinsSaved = CoinsSaved + (9 * CheckCollectTime(SquirrelCollectTime));
            CoinsUI.text = CoinsSaved.ToString();
            CoinsZoo.text = CoinsSaved.ToString();
            GamePrefrences.SetCoins(CoinsSaved);
        }
        else if (SquirrelCollectAmount >= 1)
        {
            // A full bar, including a saved level above 1, pays 10 times the collect value: with
            // time 3, CheckCollectTime returns 1, so 10 coins.
            CoinsSaved = CoinsSaved + (10 * CheckCollectTime(SquirrelCollectTime));
            CoinsUI.text = CoinsSaved.ToString();
            CoinsZoo.text = CoinsSaved.ToString();
            GamePrefrences.SetCoins(CoinsSaved);
        }

        //Reset Pet Collect Coins Amount
        SquirrelCollectAmount = 0;
        // The reset is shown and saved even when no band matched, so the bar always restarts from
        // empty after a collect.
        SquirrelCollectBar.fillAmount = SquirrelCollectAmount;
        // Saving 0 prevents the loader from restoring the old level and paying for it again after
        // a reload.
        GamePrefrences.SetSquirrelCollectFillAmount(SquirrelCollectAmount);

        //Start Again Pet Coin System If Food Is Still Has Some Amount
        SquirrelFeedAmount = GamePrefrences.GetSengabFeedAmount();
        // The feed amount is read again here, so food given since the load is taken into account.
        // Here any positive amount restarts the loop.
        if (SquirrelFeedAmount > 0)
        {
            // Starts a new chain from level 0. Its first increment lands ten seconds later.
            StartCoroutine("SquirrelCoinSystem");
        }
    }
    /// <summary>
    /// Pays out the second squirrel slot. The level comes from Squirrel2CollectAmount, but the
    /// collect value comes from SquirrelCollectTime, so both squirrel slots earn at the same rate
    /// per band.
    /// </summary>
    public void CollectSquirrel2Coins()
    {
        AudioAssistant.Shot("Collect");
        Squirrel2CoinAnim.SetActive(true);
        StartCoroutine(HideCoin(Squirrel2CoinAnim));
        // Stopping only "Squirrel2CoinSystem" leaves the first squirrel slot's loop running.
        StopCoroutine("Squirrel2CoinSystem");
        /// Add Coins to Your Current Amount
        CoinsSaved = GamePrefrences.GetCoins();
        // A level of 0 adds nothing, but the sound and animation above have already played.
        if (Squirrel2CollectAmount > 0 && Squirrel2CollectAmount < 0.2)
        {
            // Example: level 0.15 and SquirrelCollectTime 5 gives CheckCollectTime(5) = 1, so one
            // coin.
            CoinsSaved = CoinsSaved + CheckCollectTime(SquirrelCollectTime);
            CoinsUI.text = CoinsSaved.ToString();
            CoinsZoo.text = CoinsSaved.ToString();
            GamePrefrences.SetCoins(CoinsSaved);
        }
        else if (Squirrel2CollectAmount >= 0.2 && Squirrel2CollectAmount < 0.3)
        {
            CoinsSaved = CoinsSaved + (2 * CheckCollectTime(SquirrelCollectTime));
            CoinsUI.text = CoinsSaved.ToString();
            CoinsZoo.text = CoinsSaved.ToString();
            GamePrefrences.SetCoins(CoinsSaved);
        }
        else if (Squirrel2CollectAmount >= 0.3 && Squirrel2CollectAmount < 0.4)
        {
            CoinsSaved = CoinsSaved + (3 * CheckCollectTime(SquirrelCollectTime));
            CoinsUI.text = CoinsSaved.ToString();
            CoinsZoo.text = CoinsSaved.ToString();
            GamePrefrences.SetCoins(CoinsSaved);
        }
        else if (Squirrel2CollectAmount >= 0.4 && Squirrel2CollectAmount < 0.5)
        {
            CoinsSaved = CoinsSaved + (4 * CheckCollectTime(SquirrelCollectTime));
            CoinsUI.text = CoinsSaved.ToString();
            CoinsZoo.text = CoinsSaved.ToString();
            GamePrefrences.SetCoins(CoinsSaved);
        }
        else if (Squirrel2CollectAmount >= 0.5 && Squirrel2CollectAmount < 0.6)
        {
            CoinsSaved = CoinsSaved + (5 * CheckCollectTime(SquirrelCollectTime));
            CoinsUI.text = CoinsSaved.ToString();
            CoinsZoo.text = CoinsSaved.ToString();
            GamePrefrences.SetCoins(CoinsSaved);
        }
        else if (Squirrel2CollectAmount >= 0.6 && Squirrel2CollectAmount < 0.7)
        {
            CoinsSaved = CoinsSaved + (6 * CheckCollectTime(SquirrelCollectTime));
            CoinsUI.text = CoinsSaved.ToString();
            CoinsZoo.text = CoinsSaved.ToString();
            GamePrefrences.SetCoins(CoinsSaved);
        }
        else if (Squirrel2CollectAmount >= 0.7 && Squirrel2CollectAmount < 0.8)
        {
            CoinsSaved = CoinsSaved + (7 * CheckCollectTime(SquirrelCollectTime));
            CoinsUI.text = CoinsSaved.ToString();
            CoinsZoo.text = CoinsSaved.ToString();
            GamePrefrences.SetCoins(CoinsSaved);
        }
        else if (Squirrel2CollectAmount >= 0.8 && Squirrel2CollectAmount < 0.9)
        {
            CoinsSaved = CoinsSaved + (8 * CheckCollectTime(SquirrelCollectTime));
            CoinsUI.text = CoinsSaved.ToString();
            CoinsZoo.text = CoinsSaved.ToString();
            GamePrefrences.SetCoins(CoinsSaved);
        }
        else if (Squirrel2CollectAmount >= 0.9 && Squirrel2CollectAmount < 1)
        {
            CoinsSaved = CoinsSaved + (9 * CheckCollectTime(SquirrelCollectTime));
            CoinsUI.text = CoinsSaved.ToString();
            CoinsZoo.text = CoinsSaved.ToString();
            GamePrefrences.SetCoins(CoinsSaved);
        }
        else if (Squirrel2CollectAmount >= 1)
        {
            // A full second-squirrel bar with SquirrelCollectTime 10 adds 100 coins.
            CoinsSaved = CoinsSaved + (10 * CheckCollectTime(SquirrelCollectTime));
            CoinsUI.text = CoinsSaved.ToString();
            CoinsZoo.text = CoinsSaved.ToString();
            GamePrefrences.SetCoins(CoinsSaved);
        }

        //Reset Pet Collect Coins Amount
        Squirrel2CollectAmount = 0;
        Squirrel2CollectBar.fillAmount = Squirrel2CollectAmount;
        // Saving 0 under the second squirrel's key leaves the first squirrel's saved level
        // untouched.
        GamePrefrences.SetSquirrel2CollectFillAmount(Squirrel2CollectAmount);

        //Start Again Pet Coin System If Food Is Still Has Some Amount
        Squirrel2FeedAmount = GamePrefrences.GetSengab2FeedAmount();
        // The restart depends on the second squirrel's own feed amount, read again here.
        if (Squirrel2FeedAmount > 0)
        {
            StartCoroutine("Squirrel2CoinSystem");
        }
    }
    /// <summary>
    /// Cat payout follows the same steps: stop the loop, read the total, add band multiplier ×
    /// CheckCollectTime(CatCollectTime), reset, and restart if food remains.
    /// </summary>
    public void CollectCatCoins()
    {
        AudioAssistant.Shot("Collect");
        CatCoinAnim.SetActive(true);
        StartCoroutine(HideCoin(CatCoinAnim));
        // Stopped before counting, so the level used below is the one shown on the bar.
        StopCoroutine("CatCoinSystem");
        /// Add Coins to Your Current Amount
        CoinsSaved = GamePrefrences.GetCoins();
        // The bands are checked in rising order and at most one matches, so a collect pays once.
        if (CatCollectAmount > 0 && CatCollectAmount < 0.2)
        {
            CoinsSaved = CoinsSaved + CheckCollectTime(CatCollectTime);
            CoinsUI.text = CoinsSaved.ToString();
            CoinsZoo.text = CoinsSaved.ToString();
            GamePrefrences.SetCoins(CoinsSaved);
        }
        else if (CatCollectAmount >= 0.2 && CatCollectAmount < 0.3)
        {
            CoinsSaved = CoinsSaved + (2 * CheckCollectTime(CatCollectTime));
            CoinsUI.text = CoinsSaved.ToString();
            CoinsZoo.text = CoinsSaved.ToString();
            GamePrefrences.SetCoins(CoinsSaved);
        }
        else if (CatCollectAmount >= 0.3 && CatCollectAmount < 0.4)
        {
            CoinsSaved = CoinsSaved + (3 * CheckCollectTime(CatCollectTime));
            CoinsUI.text = CoinsSaved.ToString();
            CoinsZoo.text = CoinsSaved.ToString();
            GamePrefrences.SetCoins(CoinsSaved);
        }
        else if (CatCollectAmount >= 0.4 && CatCollectAmount < 0.5)
        {
            CoinsSaved = CoinsSaved + (4 * CheckCollectTime(CatCollectTime));
            CoinsUI.text = CoinsSaved.ToString();
            CoinsZoo.text = CoinsSaved.ToString();
            GamePrefrences.SetCoins(CoinsSaved);
        }
        else if (CatCollectAmount >= 0.5 && CatCollectAmount < 0.6)
        {
            // Example: level 0.5 and CatCollectTime 2 adds 5 × 2 = 10.
            CoinsSaved = CoinsSaved + (5 * CheckCollectTime(CatCollectTime));
            CoinsUI.text = CoinsSaved.ToString();
            CoinsZoo.text = CoinsSaved.ToString();
            GamePrefrences.SetCoins(CoinsSaved);
        }
        else if (CatCollectAmount >= 0.6 && CatCollectAmount < 0.7)
        {
            CoinsSaved = CoinsSaved + (6 * CheckCollectTime(CatCollectTime));
            CoinsUI.text = CoinsSaved.ToString();
            CoinsZoo.text = CoinsSaved.ToString();
            GamePrefrences.SetCoins(CoinsSaved);
        }
        else if (CatCollectAmount >= 0.7 && CatCollectAmount < 0.8)
        {
            CoinsSaved = CoinsSaved + (7 * CheckCollectTime(CatCollectTime));
            CoinsUI.text = CoinsSaved.ToString();
            CoinsZoo.text = CoinsSaved.ToString();
            GamePrefrences.SetCoins(CoinsSaved);
        }
        else if (CatCollectAmount >= 0.8 && CatCollectAmount < 0.9)
        {
            CoinsSaved = CoinsSaved + (8 * CheckCollectTime(CatCollectTime));
            CoinsUI.text = CoinsSaved.ToString();
            CoinsZoo.text = CoinsSaved.ToString();
            GamePrefrences.SetCoins(CoinsSaved);
        }
        else if (CatCollectAmount >= 0.9 && CatCollectAmount < 1)
        {
            CoinsSaved = CoinsSaved + (9 * CheckCollectTime(CatCollectTime));
            CoinsUI.text = CoinsSaved.ToString();
            CoinsZoo.text = CoinsSaved.ToString();
            GamePrefrences.SetCoins(CoinsSaved);
        }
        else if (CatCollectAmount >= 1)
        {
            // Full cat bar with CatCollectTime 8 adds 80 coins.
            CoinsSaved = CoinsSaved + (10 * CheckCollectTime(CatCollectTime));
            CoinsUI.text = CoinsSaved.ToString();
            CoinsZoo.text = CoinsSaved.ToString();
            GamePrefrences.SetCoins(CoinsSaved);
        }
        //Reset Pet Collect Coins Amount
        CatCollectAmount = 0;
        CatCollectBar.fillAmount = CatCollectAmount;
        // After the reset is saved, the loader would show an empty cat bar if the scene reloads
        // now.
        GamePrefrences.SetCatCollectFillAmount(CatCollectAmount);

        //Start Again Pet Coin System If Food Is Still Has Some Amount
        CatFeedAmount = GamePrefrences.GetCatFeedAmount();
        // A feed amount of 0 leaves the cat loop stopped and the bar at 0.
        if (CatFeedAmount > 0)
        {
            StartCoroutine("CatCoinSystem");
        }
    }
    /// <summary>
    /// Second cat slot payout, scaled by the shared CatCollectTime.
    /// </summary>
    public void CollectCat2Coins()
    {
        AudioAssistant.Shot("Collect");
        Cat2CoinAnim.SetActive(true);
        StartCoroutine(HideCoin(Cat2CoinAnim));
        // Only the Cat2 chain is stopped.
        StopCoroutine("Cat2CoinSystem");
        /// Add Coins to Your Current Amount
        CoinsSaved = GamePrefrences.GetCoins();
        if (Cat2CollectAmount > 0 && Cat2CollectAmount < 0.2)
        {
            // Example: level 0.1 with CatCollectTime 7 pays 1, because 7 is not one of the matched
            // values.
            CoinsSaved = CoinsSaved + CheckCollectTime(CatCollectTime);
            CoinsUI.text = CoinsSaved.ToString();
            CoinsZoo.text = CoinsSaved.ToString();
            GamePrefrences.SetCoins(CoinsSaved);
        }
        else if (Cat2CollectAmount >= 0.2 && Cat2CollectAmount < 0.3)
        {
            CoinsSaved = CoinsSaved + (2 * CheckCollectTime(CatCollectTime));
            CoinsUI.text = CoinsSaved.ToString();
            CoinsZoo.text = CoinsSaved.ToString();
            GamePrefrences.SetCoins(CoinsSaved);
        }
        else if (Cat2CollectAmount >= 0.3 && Cat2CollectAmount < 0.4)
        {
            CoinsSaved = CoinsSaved + (3 * CheckCollectTime(CatCollectTime));
            CoinsUI.text = CoinsSaved.ToString();
            CoinsZoo.text = CoinsSaved.ToString();
            GamePrefrences.SetCoins(CoinsSaved);
        }
        else if (Cat2CollectAmount >= 0.4 && Cat2CollectAmount < 0.5)
        {
            CoinsSaved = CoinsSaved + (4 * CheckCollectTime(CatCollectTime));
            CoinsUI.text = CoinsSaved.ToString();
            CoinsZoo.text = CoinsSaved.ToString();
            GamePrefrences.SetCoins(CoinsSaved);
        }
        else if (Cat2CollectAmount >= 0.5 && Cat2CollectAmount < 0.6)
        {
            CoinsSaved = CoinsSaved + (5 * CheckCollectTime(CatCollectTime));
            CoinsUI.text = CoinsSaved.ToString();
            CoinsZoo.text = CoinsSaved.ToString();
            GamePrefrences.SetCoins(CoinsSaved);
        }
        else if (Cat2CollectAmount >= 0.6 && Cat2CollectAmount < 0.7)
        {
            CoinsSaved = CoinsSaved + (6 * CheckCollectTime(CatCollectTime));
            CoinsUI.text = CoinsSaved.ToString();
            CoinsZoo.text = CoinsSaved.ToString();
            GamePrefrences.SetCoins(CoinsSaved);
        }
        else if (Cat2CollectAmount >= 0.7 && Cat2CollectAmount < 0.8)
        {
            CoinsSaved = CoinsSaved + (7 * CheckCollectTime(CatCollectTime));
            CoinsUI.text = CoinsSaved.ToString();
            CoinsZoo.text = CoinsSaved.ToString();
            GamePrefrences.SetCoins(CoinsSaved);
        }
        else if (Cat2CollectAmount >= 0.8 && Cat2CollectAmount < 0.9)
        {
            CoinsSaved = CoinsSaved + (8 * CheckCollectTime(CatCollectTime));
            CoinsUI.text = CoinsSaved.ToString();
            CoinsZoo.text = CoinsSaved.ToString();
            GamePrefrences.SetCoins(CoinsSaved);
        }
        else if (Cat2CollectAmount >= 0.9 && Cat2CollectAmount < 1)
        {
            CoinsSaved = CoinsSaved + (9 * CheckCollectTime(CatCollectTime));
            CoinsUI.text = CoinsSaved.ToString();
            CoinsZoo.text = CoinsSaved.ToString();
            GamePrefrences.SetCoins(CoinsSaved);
        }
        else if (Cat2CollectAmount >= 1)
        {
            // Full Cat2 bar with CatCollectTime 4 adds 40.
            CoinsSaved = CoinsSaved + (10 * CheckCollectTime(CatCollectTime));
            CoinsUI.text = CoinsSaved.ToString();
            CoinsZoo.text = CoinsSaved.ToString();
            GamePrefrences.SetCoins(CoinsSaved);
        }
        //Reset Pet Collect Coins Amount
        Cat2CollectAmount = 0;
        Cat2CollectBar.fillAmount = Cat2CollectAmount;
        // Saves the empty Cat2 level under its own key.
        GamePrefrences.SetCat2CollectFillAmount(Cat2CollectAmount);

        //Start Again Pet Coin System If Food Is Still Has Some Amount
        Cat2FeedAmount = GamePrefrences.GetCat2FeedAmount();
        // Restarts from Cat2FeedAmount, which was just read.
        if (Cat2FeedAmount > 0)
        {
            StartCoroutine("Cat2CoinSystem");
        }
    }

    /// <summary>
    /// Penguin payout; the multiplier comes from PenguinCollectTime.
    /// </summary>
    public void CollectPenguinCoins()
    {
        AudioAssistant.Shot("Collect");
        PenguinCoinAnim.SetActive(true);
        StartCoroutine(HideCoin(PenguinCoinAnim));
        // The stop comes after the hide timer starts; that timer is a separate coroutine and is
        // not affected by this stop.
        StopCoroutine("PenguinCoinSystem");
        /// Add Coins to Your Current Amount
        CoinsSaved = GamePrefrences.GetCoins();
        // A penguin level in the first band pays once the collect value, not zero.
        if (PenguinCollectAmount > 0 && PenguinCollectAmount < 0.2)
        {
            CoinsSaved = CoinsSaved + CheckCollectTime(PenguinCollectTime);
            CoinsUI.text = CoinsSaved.ToString();
            CoinsZoo.text = CoinsSaved.ToString();
            GamePrefrences.SetCoins(CoinsSaved);
        }
        else if (PenguinCollectAmount >= 0.2 && PenguinCollectAmount < 0.3)
        {
            CoinsSaved = CoinsSaved + (2 * CheckCollectTime(PenguinCollectTime));
            CoinsUI.text = CoinsSaved.ToString();
            CoinsZoo.text = CoinsSaved.ToString();
            GamePrefrences.SetCoins(CoinsSaved);
        }
        else if (PenguinCollectAmount >= 0.3 && PenguinCollectAmount < 0.4)
        {
            CoinsSaved = CoinsSaved + (3 * CheckCollectTime(PenguinCollectTime));
            CoinsUI.text = CoinsSaved.ToString();
            CoinsZoo.text = CoinsSaved.ToString();
            GamePrefrences.SetCoins(CoinsSaved);
        }
        else if (PenguinCollectAmount >= 0.4 && PenguinCollectAmount < 0.5)
        {
            CoinsSaved = CoinsSaved + (4 * CheckCollectTime(PenguinCollectTime));
            CoinsUI.text = CoinsSaved.ToString();
            CoinsZoo.text = CoinsSaved.ToString();
            GamePrefrences.SetCoins(CoinsSaved);
        }
        else if (PenguinCollectAmount >= 0.5 && PenguinCollectAmount < 0.6)
        {
            // Example: level 0.58 and PenguinCollectTime 10 adds 5 × 10 = 50.
            CoinsSaved = CoinsSaved + (5 * CheckCollectTime(PenguinCollectTime));
            CoinsUI.text = CoinsSaved.ToString();
            CoinsZoo.text = CoinsSaved.ToString();
            GamePrefrences.SetCoins(CoinsSaved);
        }
        else if (PenguinCollectAmount >= 0.6 && PenguinCollectAmount < 0.7)
        {
            CoinsSaved = CoinsSaved + (6 * CheckCollectTime(PenguinCollectTime));
            CoinsUI.text = CoinsSaved.ToString();
            CoinsZoo.text = CoinsSaved.ToString();
            GamePrefrences.SetCoins(CoinsSaved);
        }
        else if (PenguinCollectAmount >= 0.7 && PenguinCollectAmount < 0.8)
        {
            CoinsSaved = CoinsSaved + (7 * CheckCollectTime(PenguinCollectTime));
            CoinsUI.text = CoinsSaved.ToString();
            CoinsZoo.text = CoinsSaved.ToString();
            GamePrefrences.SetCoins(CoinsSaved);
        }
        else if (PenguinCollectAmount >= 0.8 && PenguinCollectAmount < 0.9)
        {
            CoinsSaved = CoinsSaved + (8 * CheckCollectTime(PenguinCollectTime));
            CoinsUI.text = CoinsSaved.ToString();
            CoinsZoo.text = CoinsSaved.ToString();
            GamePrefrences.SetCoins(CoinsSaved);
        }
        else if (PenguinCollectAmount >= 0.9 && PenguinCollectAmount < 1)
        {
            CoinsSaved = CoinsSaved + (9 * CheckCollectTime(PenguinCollectTime));
            CoinsUI.text = CoinsSaved.ToString();
            CoinsZoo.text = CoinsSaved.ToString();
            GamePrefrences.SetCoins(CoinsSaved);
        }
        else if (PenguinCollectAmount >= 1)
        {
            // Full penguin bar with PenguinCollectTime 0 adds 10, because 0 maps to 1.
            CoinsSaved = CoinsSaved + (10 * CheckCollectTime(PenguinCollectTime));
            CoinsUI.text = CoinsSaved.ToString();
            CoinsZoo.text = CoinsSaved.ToString();
            GamePrefrences.SetCoins(CoinsSaved);
        }
        //Reset Pet Collect Coins Amount
        PenguinCollectAmount = 0;
        PenguinCollectBar.fillAmount = PenguinCollectAmount;
        // Saves the reset penguin level.
        GamePrefrences.SetPenguinCollectFillAmount(PenguinCollectAmount);

        //Start Again Pet Coin System If Food Is Still Has Some Amount
        PenguinFeedAmount = GamePrefrences.GetPenguinFeedAmount();
        // Penguin loop restarts if any food is left.
        if (PenguinFeedAmount > 0)
        {
            StartCoroutine("PenguinCoinSystem");
        }
    }
    /// <summary>
    /// Second penguin slot payout, using the shared PenguinCollectTime.
    /// </summary>
    public void CollectPenguin2Coins()
    {
        AudioAssistant.Shot("Collect");
        Penguin2CoinAnim.SetActive(true);
        StartCoroutine(HideCoin(Penguin2CoinAnim));
        // Stops only the Penguin2 chain.
        StopCoroutine("Penguin2CoinSystem");
        /// Add Coins to Your Current Amount
        CoinsSaved = GamePrefrences.GetCoins();
        if (Penguin2CollectAmount > 0 && Penguin2CollectAmount < 0.2)
        {
            // Example: level 0.12 and PenguinCollectTime 2 adds 2.
            CoinsSaved = CoinsSaved + CheckCollectTime(PenguinCollectTime);
            CoinsUI.text = CoinsSaved.ToString();
            CoinsZoo.text = CoinsSaved.ToString();
            GamePrefrences.SetCoins(CoinsSaved);
        }
        else if (Penguin2CollectAmount >= 0.2 && Penguin2CollectAmount < 0.3)
        {
            CoinsSaved = CoinsSaved + (2 * CheckCollectTime(PenguinCollectTime));
            CoinsUI.text = CoinsSaved.ToString();
            CoinsZoo.text = CoinsSaved.ToString();
            GamePrefrences.SetCoins(CoinsSaved);
        }
        else if (Penguin2CollectAmount >= 0.3 && Penguin2CollectAmount < 0.4)
        {
            CoinsSaved = CoinsSaved + (3 * CheckCollectTime(PenguinCollectTime));
            CoinsUI.text = CoinsSaved.ToString();
            CoinsZoo.text = CoinsSaved.ToString();
            GamePrefrences.SetCoins(CoinsSaved);
        }
        else if (Penguin2CollectAmount >= 0.4 && Penguin2CollectAmount < 0.5)
        {
            CoinsSaved = CoinsSaved + (4 * CheckCollectTime(PenguinCollectTime));
            CoinsUI.text = CoinsSaved.ToString();
            CoinsZoo.text = CoinsSaved.ToString();
            GamePrefrences.SetCoins(CoinsSaved);
        }
        else if (Penguin2CollectAmount >= 0.5 && Penguin2CollectAmount < 0.6)
        {
            CoinsSaved = CoinsSaved + (5 * CheckCollectTime(PenguinCollectTime));
            CoinsUI.text = CoinsSaved.ToString();
            CoinsZoo.text = CoinsSaved.ToString();
            GamePrefrences.SetCoins(CoinsSaved);
        }
        else if (Penguin2CollectAmount >= 0.6 && Penguin2CollectAmount < 0.7)
        {
            CoinsSaved = CoinsSaved + (6 * CheckCollectTime(PenguinCollectTime));
            CoinsUI.text = CoinsSaved.ToString();
            CoinsZoo.text = CoinsSaved.ToString();
            GamePrefrences.SetCoins(CoinsSaved);
        }
        else if (Penguin2CollectAmount >= 0.7 && Penguin2CollectAmount < 0.8)
        {
            CoinsSaved = CoinsSaved + (7 * CheckCollectTime(PenguinCollectTime));
            CoinsUI.text = CoinsSaved.ToString();
            CoinsZoo.text = CoinsSaved.ToString();
            GamePrefrences.SetCoins(CoinsSaved);
        }
        else if (Penguin2CollectAmount >= 0.8 && Penguin2CollectAmount < 0.9)
        {
            CoinsSaved = CoinsSaved + (8 * CheckCollectTime(PenguinCollectTime));
            CoinsUI.text = CoinsSaved.ToString();
            CoinsZoo.text = CoinsSaved.ToString();
            GamePrefrences.SetCoins(CoinsSaved);
        }
        else if (Penguin2CollectAmount >= 0.9 && Penguin2CollectAmount < 1)
        {
            CoinsSaved = CoinsSaved + (9 * CheckCollectTime(PenguinCollectTime));
            CoinsUI.text = CoinsSaved.ToString();
            CoinsZoo.text = CoinsSaved.ToString();
            GamePrefrences.SetCoins(CoinsSaved);
        }
        else if (Penguin2CollectAmount >= 1)
        {
            // Full Penguin2 bar with PenguinCollectTime 6 adds 60.
            CoinsSaved = CoinsSaved + (10 * CheckCollectTime(PenguinCollectTime));
            CoinsUI.text = CoinsSaved.ToString();
            CoinsZoo.text = CoinsSaved.ToString();
            GamePrefrences.SetCoins(CoinsSaved);
        }
        //Reset Pet Collect Coins Amount
        Penguin2CollectAmount = 0;
        Penguin2CollectBar.fillAmount = Penguin2CollectAmount;
        // Saves the reset Penguin2 level.
        GamePrefrences.SetPenguin2CollectFillAmount(Penguin2CollectAmount);

        //Start Again Pet Coin System If Food Is Still Has Some Amount
        Penguin2FeedAmount = GamePrefrences.GetPenguin2FeedAmount();
        // Restart is decided by Penguin2FeedAmount.
        if (Penguin2FeedAmount > 0)
        {
            StartCoroutine("Penguin2CoinSystem");
        }
    }

    /// <summary>
    /// Seal payout, scaled by SealCollectTime.
    /// </summary>
    public void CollectSealCoins()
    {
        AudioAssistant.Shot("Collect");
        SealCoinAnim.SetActive(true);
        StartCoroutine(HideCoin(SealCoinAnim));
        // Stops the seal chain before counting.
        StopCoroutine("SealCoinSystem");
        /// Add Coins to Your Current Amount
        CoinsSaved = GamePrefrences.GetCoins();
        // Lowest seal band: above 0 and below 0.2.
        if (SealCollectAmount > 0 && SealCollectAmount < 0.2)
        {
            CoinsSaved = CoinsSaved + CheckCollectTime(SealCollectTime);
            CoinsUI.text = CoinsSaved.ToString();
            CoinsZoo.text = CoinsSaved.ToString();
            GamePrefrences.SetCoins(CoinsSaved);
        }
        else if (SealCollectAmount >= 0.2 && SealCollectAmount < 0.3)
        {
            CoinsSaved = CoinsSaved + (2 * CheckCollectTime(SealCollectTime));
            CoinsUI.text = CoinsSaved.ToString();
            CoinsZoo.text = CoinsSaved.ToString();
            GamePrefrences.SetCoins(CoinsSaved);
        }
        else if (SealCollectAmount >= 0.3 && SealCollectAmount < 0.4)
        {
            CoinsSaved = CoinsSaved + (3 * CheckCollectTime(SealCollectTime));
            CoinsUI.text = CoinsSaved.ToString();
            CoinsZoo.text = CoinsSaved.ToString();
            GamePrefrences.SetCoins(CoinsSaved);
        }
        else if (SealCollectAmount >= 0.4 && SealCollectAmount < 0.5)
        {
            CoinsSaved = CoinsSaved + (4 * CheckCollectTime(SealCollectTime));
            CoinsUI.text = CoinsSaved.ToString();
            CoinsZoo.text = CoinsSaved.ToString();
            GamePrefrences.SetCoins(CoinsSaved);
        }
        else if (SealCollectAmount >= 0.5 && SealCollectAmount < 0.6)
        {
            // Example: level 0.5 and SealCollectTime 4 adds 20.
            CoinsSaved = CoinsSaved + (5 * CheckCollectTime(SealCollectTime));
            CoinsUI.text = CoinsSaved.ToString();
            CoinsZoo.text = CoinsSaved.ToString();
            GamePrefrences.SetCoins(CoinsSaved);
        }
        else if (SealCollectAmount >= 0.6 && SealCollectAmount < 0.7)
        {
            CoinsSaved = CoinsSaved + (6 * CheckCollectTime(SealCollectTime));
            CoinsUI.text = CoinsSaved.ToString();
            CoinsZoo.text = CoinsSaved.ToString();
            GamePrefrences.SetCoins(CoinsSaved);
        }
        else if (SealCollectAmount >= 0.7 && SealCollectAmount < 0.8)
        {
            CoinsSaved = CoinsSaved + (7 * CheckCollectTime(SealCollectTime));
            CoinsUI.text = CoinsSaved.ToString();
            CoinsZoo.text = CoinsSaved.ToString();
            GamePrefrences.SetCoins(CoinsSaved);
        }
        else if (SealCollectAmount >= 0.8 && SealCollectAmount < 0.9)
        {
            CoinsSaved = CoinsSaved + (8 * CheckCollectTime(SealCollectTime));
            CoinsUI.text = CoinsSaved.ToString();
            CoinsZoo.text = CoinsSaved.ToString();
            GamePrefrences.SetCoins(CoinsSaved);
        }
        else if (SealCollectAmount >= 0.9 && SealCollectAmount < 1)
        {
            CoinsSaved = CoinsSaved + (9 * CheckCollectTime(SealCollectTime));
            CoinsUI.text = CoinsSaved.ToString();
            CoinsZoo.text = CoinsSaved.ToString();
            GamePrefrences.SetCoins(CoinsSaved);
        }
        else if (SealCollectAmount >= 1)
        {
            // Full seal bar with SealCollectTime 2 adds 20.
            CoinsSaved = CoinsSaved + (10 * CheckCollectTime(SealCollectTime));
            CoinsUI.text = CoinsSaved.ToString();
            CoinsZoo.text = CoinsSaved.ToString();
            GamePrefrences.SetCoins(CoinsSaved);
        }
        //Reset Pet Collect Coins Amount
        SealCollectAmount = 0;
        SealCollectBar.fillAmount = SealCollectAmount;
        // Saves the reset seal level.
        GamePrefrences.SetSealCollectFillAmount(SealCollectAmount);

        //Start Again Pet Coin System If Food Is Still Has Some Amount
        SealFeedAmount = GamePrefrences.GetSealFeedAmount();
        // The seal loop restarts while SealFeedAmount is positive.
        if (SealFeedAmount > 0)
        {
            StartCoroutine("SealCoinSystem");
        }
    }
    /// <summary>
    /// Second seal slot payout, using the shared SealCollectTime.
    /// </summary>
    public void CollectSeal2Coins()
    {
        AudioAssistant.Shot("Collect");
        Seal2CoinAnim.SetActive(true);
        StartCoroutine(HideCoin(Seal2CoinAnim));
        // Stops only the Seal2 chain.
        StopCoroutine("Seal2CoinSystem");
        /// Add Coins to Your Current Amount
        CoinsSaved = GamePrefrences.GetCoins();
        if (Seal2CollectAmount > 0 && Seal2CollectAmount < 0.2)
        {
            // Example: level 0.1 and SealCollectTime 8 adds 8.
            CoinsSaved = CoinsSaved + CheckCollectTime(SealCollectTime);
            CoinsUI.text = CoinsSaved.ToString();
            CoinsZoo.text = CoinsSaved.ToString();
            GamePrefrences.SetCoins(CoinsSaved);
        }
        else if (Seal2CollectAmount >= 0.2 && Seal2CollectAmount < 0.3)
        {
            CoinsSaved = CoinsSaved + (2 * CheckCollectTime(SealCollectTime));
            CoinsUI.text = CoinsSaved.ToString();
            CoinsZoo.text = CoinsSaved.ToString();
            GamePrefrences.SetCoins(CoinsSaved);
        }
        else if (Seal2CollectAmount >= 0.3 && Seal2CollectAmount < 0.4)
        {
            CoinsSaved = CoinsSaved + (3 * CheckCollectTime(SealCollectTime));
            CoinsUI.text = CoinsSaved.ToString();
            CoinsZoo.text = CoinsSaved.ToString();
            GamePrefrences.SetCoins(CoinsSaved);
        }
        else if (Seal2CollectAmount >= 0.4 && Seal2CollectAmount < 0.5)
        {
            CoinsSaved = CoinsSaved + (4 * CheckCollectTime(SealCollectTime));
            CoinsUI.text = CoinsSaved.ToString();
            CoinsZoo.text = CoinsSaved.ToString();
            GamePrefrences.SetCoins(CoinsSaved);
        }
        else if (Seal2CollectAmount >= 0.5 && Seal2CollectAmount < 0.6)
        {
            CoinsSaved = CoinsSaved + (5 * CheckCollectTime(SealCollectTime));
            CoinsUI.text = CoinsSaved.ToString();
            CoinsZoo.text = CoinsSaved.ToString();
            GamePrefrences.SetCoins(CoinsSaved);
        }
        else if (Seal2CollectAmount >= 0.6 && Seal2CollectAmount < 0.7)
        {
            CoinsSaved = CoinsSaved + (6 * CheckCollectTime(SealCollectTime));
            CoinsUI.text = CoinsSaved.ToString();
            CoinsZoo.text = CoinsSaved.ToString();
            GamePrefrences.SetCoins(CoinsSaved);
        }
        else if (Seal2CollectAmount >= 0.7 && Seal2CollectAmount < 0.8)
        {
            CoinsSaved = CoinsSaved + (7 * CheckCollectTime(SealCollectTime));
            CoinsUI.text = CoinsSaved.ToString();
            CoinsZoo.text = CoinsSaved.ToString();
            GamePrefrences.SetCoins(CoinsSaved);
        }
        else if (Seal2CollectAmount >= 0.8 && Seal2CollectAmount < 0.9)
        {
            CoinsSaved = CoinsSaved + (8 * CheckCollectTime(SealCollectTime));
            CoinsUI.text = CoinsSaved.ToString();
            CoinsZoo.text = CoinsSaved.ToString();
            GamePrefrences.SetCoins(CoinsSaved);
        }
        else if (Seal2CollectAmount >= 0.9 && Seal2CollectAmount < 1)
        {
            CoinsSaved = CoinsSaved + (9 * CheckCollectTime(SealCollectTime));
            CoinsUI.text = CoinsSaved.ToString();
            CoinsZoo.text = CoinsSaved.ToString();
            GamePrefrences.SetCoins(CoinsSaved);
        }
        else if (Seal2CollectAmount >= 1)
        {
            // Full Seal2 bar with SealCollectTime 10 adds 100.
            CoinsSaved = CoinsSaved + (10 * CheckCollectTime(SealCollectTime));
            CoinsUI.text = CoinsSaved.ToString();
            CoinsZoo.text = CoinsSaved.ToString();
            GamePrefrences.SetCoins(CoinsSaved);
        }
        //Reset Pet Collect Coins Amount
        Seal2CollectAmount = 0;
        Seal2CollectBar.fillAmount = Seal2CollectAmount;
        // Saves the reset Seal2 level.
        GamePrefrences.SetSeal2CollectFillAmount(Seal2CollectAmount);

        //Start Again Pet Coin System If Food Is Still Has Some Amount
        Seal2FeedAmount = GamePrefrences.GetSeal2FeedAmount();
        // Restart follows Seal2FeedAmount.
        if (Seal2FeedAmount > 0)
        {
            StartCoroutine("Seal2CoinSystem");
        }
    }

    /// <summary>
    /// Dragon payout, scaled by DragonCollectTime.
    /// </summary>
    public void CollectDragonCoins()
    {
        AudioAssistant.Shot("Collect");
        DragonCoinAnim.SetActive(true);
        StartCoroutine(HideCoin(DragonCoinAnim));
        // Stops the dragon chain before counting.
        StopCoroutine("DragonCoinSystem");
        /// Add Coins to Your Current Amount
        CoinsSaved = GamePrefrences.GetCoins();
        // Lowest dragon band.
        if (DragonCollectAmount > 0 && DragonCollectAmount < 0.2)
        {
            CoinsSaved = CoinsSaved + CheckCollectTime(DragonCollectTime);
            CoinsUI.text = CoinsSaved.ToString();
            CoinsZoo.text = CoinsSaved.ToString();
            GamePrefrences.SetCoins(CoinsSaved);
        }
        else if (DragonCollectAmount >= 0.2 && DragonCollectAmount < 0.3)
        {
            CoinsSaved = CoinsSaved + (2 * CheckCollectTime(DragonCollectTime));
            CoinsUI.text = CoinsSaved.ToString();
            CoinsZoo.text = CoinsSaved.ToString();
            GamePrefrences.SetCoins(CoinsSaved);
        }
        else if (DragonCollectAmount >= 0.3 && DragonCollectAmount < 0.4)
        {
            CoinsSaved = CoinsSaved + (3 * CheckCollectTime(DragonCollectTime));
            CoinsUI.text = CoinsSaved.ToString();
            CoinsZoo.text = CoinsSaved.ToString();
            GamePrefrences.SetCoins(CoinsSaved);
        }
        else if (DragonCollectAmount >= 0.4 && DragonCollectAmount < 0.5)
        {
            CoinsSaved = CoinsSaved + (4 * CheckCollectTime(DragonCollectTime));
            CoinsUI.text = CoinsSaved.ToString();
            CoinsZoo.text = CoinsSaved.ToString();
            GamePrefrences.SetCoins(CoinsSaved);
        }
        else if (DragonCollectAmount >= 0.5 && DragonCollectAmount < 0.6)
        {
            // Example: level 0.5 and DragonCollectTime 6 adds 30.
            CoinsSaved = CoinsSaved + (5 * CheckCollectTime(DragonCollectTime));
            CoinsUI.text = CoinsSaved.ToString();
            CoinsZoo.text = CoinsSaved.ToString();
            GamePrefrences.SetCoins(CoinsSaved);
        }
        else if (DragonCollectAmount >= 0.6 && DragonCollectAmount < 0.7)
        {
            CoinsSaved = CoinsSaved + (6 * CheckCollectTime(DragonCollectTime));
            CoinsUI.text = CoinsSaved.ToString();
            CoinsZoo.text = CoinsSaved.ToString();
            GamePrefrences.SetCoins(CoinsSaved);
        }
        else if (DragonCollectAmount >= 0.7 && DragonCollectAmount < 0.8)
        {
            CoinsSaved = CoinsSaved + (7 * CheckCollectTime(DragonCollectTime));
            CoinsUI.text = CoinsSaved.ToString();
            CoinsZoo.text = CoinsSaved.ToString();
            GamePrefrences.SetCoins(CoinsSaved);
        }
        else if (DragonCollectAmount >= 0.8 && DragonCollectAmount < 0.9)
        {
            CoinsSaved = CoinsSaved + (8 * CheckCollectTime(DragonCollectTime));
            CoinsUI.text = CoinsSaved.ToString();
            CoinsZoo.text = CoinsSaved.ToString();
            GamePrefrences.SetCoins(CoinsSaved);
        }
        else if (DragonCollectAmount >= 0.9 && DragonCollectAmount < 1)
        {
            CoinsSaved = CoinsSaved + (9 * CheckCollectTime(DragonCollectTime));
            CoinsUI.text = CoinsSaved.ToString();
            CoinsZoo.text = CoinsSaved.ToString();
            GamePrefrences.SetCoins(CoinsSaved);
        }
        else if (DragonCollectAmount >= 1)
        {
            // Full dragon bar with DragonCollectTime 1 adds 10, since 1 maps to 1.
            CoinsSaved = CoinsSaved + (10 * CheckCollectTime(DragonCollectTime));
            CoinsUI.text = CoinsSaved.ToString();
            CoinsZoo.text = CoinsSaved.ToString();
            GamePrefrences.SetCoins(CoinsSaved);
        }
        //Reset Pet Collect Coins Amount
        DragonCollectAmount = 0;
        DragonCollectBar.fillAmount = DragonCollectAmount;
        // Saves the reset dragon level.
        GamePrefrences.SetDragonCollectFillAmount(DragonCollectAmount);

        //Start Again Pet Coin System If Food Is Still Has Some Amount
        DragonFeedAmount = GamePrefrences.GetDragonFeedAmount();
        // The dragon loop restarts while food remains.
        if (DragonFeedAmount > 0)
        {
            StartCoroutine("DragonCoinSystem");
        }
    }
    /// <summary>
    /// Second dragon slot payout, the last collect method, using the shared DragonCollectTime.
    /// </summary>
    public void CollectDragon2Coins()
    {
        AudioAssistant.Shot("Collect");
        Dragon2CoinAnim.SetActive(true);
        StartCoroutine(HideCoin(Dragon2CoinAnim));
        // Stops only the Dragon2 chain.
        StopCoroutine("Dragon2CoinSystem");
        /// Add Coins to Your Current Amount
        CoinsSaved = GamePrefrences.GetCoins();
        if (Dragon2CollectAmount > 0 && Dragon2CollectAmount < 0.2)
        {
            // Example: level 0.19 and DragonCollectTime 4 adds 4.
            CoinsSaved = CoinsSaved + CheckCollectTime(DragonCollectTime);
            CoinsUI.text = CoinsSaved.ToString();
            CoinsZoo.text = CoinsSaved.ToString();
            GamePrefrences.SetCoins(CoinsSaved);
        }
        else if (Dragon2CollectAmount >= 0.2 && Dragon2CollectAmount < 0.3)
        {
            CoinsSaved = CoinsSaved + (2 * CheckCollectTime(DragonCollectTime));
            CoinsUI.text = CoinsSaved.ToString();
            CoinsZoo.text = CoinsSaved.ToString();
            GamePrefrences.SetCoins(CoinsSaved);
        }
        else if (Dragon2CollectAmount >= 0.3 && Dragon2CollectAmount < 0.4)
        {
            CoinsSaved = CoinsSaved + (3 * CheckCollectTime(DragonCollectTime));
            CoinsUI.text = CoinsSaved.ToString();
            CoinsZoo.text = CoinsSaved.ToString();
            GamePrefrences.SetCoins(CoinsSaved);
        }
        else if (Dragon2CollectAmount >= 0.4 && Dragon2CollectAmount < 0.5)
        {
            CoinsSaved = CoinsSaved + (4 * CheckCollectTime(DragonCollectTime));
            CoinsUI.text = CoinsSaved.ToString();
            CoinsZoo.text = CoinsSaved.ToString();
            GamePrefrences.SetCoins(CoinsSaved);
        }
        else if (Dragon2CollectAmount >= 0.5 && Dragon2CollectAmount < 0.6)
        {
            CoinsSaved = CoinsSaved + (5 * CheckCollectTime(DragonCollectTime));
            CoinsUI.text = CoinsSaved.ToString();
            CoinsZoo.text = CoinsSaved.ToString();
            GamePrefrences.SetCoins(CoinsSaved);
        }
        else if (Dragon2CollectAmount >= 0.6 && Dragon2CollectAmount < 0.7)
        {
            CoinsSaved = CoinsSaved + (6 * CheckCollectTime(DragonCollectTime));
            CoinsUI.text = CoinsSaved.ToString();
            CoinsZoo.text = CoinsSaved.ToString();
            GamePrefrences.SetCoins(CoinsSaved);
        }
        else if (Dragon2CollectAmount >= 0.7 && Dragon2CollectAmount < 0.8)
        {
            CoinsSaved = CoinsSaved + (7 * CheckCollectTime(DragonCollectTime));
            CoinsUI.text = CoinsSaved.ToString();
            CoinsZoo.text = CoinsSaved.ToString();
            GamePrefrences.SetCoins(CoinsSaved);
        }
        else if (Dragon2CollectAmount >= 0.8 && Dragon2CollectAmount < 0.9)
        {
            CoinsSaved = CoinsSaved + (8 * CheckCollectTime(DragonCollectTime));
            CoinsUI.text = CoinsSaved.ToString();
            CoinsZoo.text = CoinsSaved.ToString();
            GamePrefrences.SetCoins(CoinsSaved);
        }
        else if (Dragon2CollectAmount >= 0.9 && Dragon2CollectAmount < 1)
        {
            CoinsSaved = CoinsSaved + (9 * CheckCollectTime(DragonCollectTime));
            CoinsUI.text = CoinsSaved.ToString();
            CoinsZoo.text = CoinsSaved.ToString();
            GamePrefrences.SetCoins(CoinsSaved);
        }
        else if (Dragon2CollectAmount >= 1)
        {
            // Full Dragon2 bar with DragonCollectTime 8 adds 80.
            CoinsSaved = CoinsSaved + (10 * CheckCollectTime(DragonCollectTime));
            CoinsUI.text = CoinsSaved.ToString();
            CoinsZoo.text = CoinsSaved.ToString();
            GamePrefrences.SetCoins(CoinsSaved);
        }
        //Reset Pet Collect Coins Amount
        Dragon2CollectAmount = 0;
        Dragon2CollectBar.fillAmount = Dragon2CollectAmount;
        // Saves the reset Dragon2 level.
        GamePrefrences.SetDragon2CollectFillAmount(Dragon2CollectAmount);

        //Start Again Pet Coin System If Food Is Still Has Some Amount
        Dragon2FeedAmount = GamePrefrences.GetDragon2FeedAmount();
        // Restart is decided by Dragon2FeedAmount, read just above.
        if (Dragon2FeedAmount > 0)
        {
            StartCoroutine("Dragon2CoinSystem");
        }
    }




    /// <summary>
    /// Turns a stored collect time into the per-band coin value. The five even values from 2 to 10
    /// pass through unchanged; every other input returns 1, including 0, negative numbers, odd
    /// numbers and anything above 10. For example, 8 gives 8, while 9 gives 1.
    /// </summary>
    public int CheckCollectTime(int PetCollectTime)
    {
       // Each case returns directly, so no case falls through to the next one.
       switch(PetCollectTime)
        {
            case 2:
                return 2;

            case 4:
                return 4;

            case 6:
                return 6;

            case 8:
                return 8;

            case 10:
                return 10;

            // The default keeps the payout at least one coin per band for any unmatched time, so a
            // collect with a positive level always adds something.
            default:
                return 1;
                

        }
    }

    //Make Coins Animation Hide 
    IEnumerator HideCoin(GameObject Coin)
    {
        // Half a second of scaled time lets the coin effect play before the object is switched
        // off.
        yield return new WaitForSeconds(0.5f);
        // The object passed in is switched off at the end of the wait, whatever its state by then.
        Coin.SetActive(false);
    }
}
