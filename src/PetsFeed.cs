/*
 * Keeps ten pet hunger bars, including a second squirrel, cat, penguin, seal and dragon, in step
 * with saved values, the fruit stock and the on-screen counters. On start it reads every amount,
 * feed time, fruit count and the coin total from GamePrefrences, draws them, and starts one decay
 * coroutine per pet. Each Feed method spends 100 of one fruit to add 0.1 to a bar, saves it, and
 * restarts that pet's decay chain. When a feed fills a bar, it restarts the matching coin
 * coroutine on the Core object's PetsCoins. Each decay step removes 0.1, saves the result, and
 * starts the next step until the bar reaches 0.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Every Image, Text and GameObject field is dereferenced without a null check during loading and
/// feeding, so each one must be assigned in the Inspector or those calls throw.
/// </summary>
public class PetsFeed : MonoBehaviour
{
    /// <summary>
    /// Feed amounts run from 0 to about 1 and are copied straight into the matching bar's
    /// fillAmount. Feeding adds 0.1 and decay subtracts 0.1, clamped at 0, so a bar moves in
    /// tenths.
    /// </summary>
    public float SquirrelFeedAmount;
    public Image SquirrelFeedBar;

    /// <summary>
    /// Second squirrel's amount and bar; it decays on the squirrel feed time rather than on a
    /// setting of its own.
    /// </summary>
    public float Squirrel2FeedAmount;
    public Image Squirrel2FeedBar;

    /// <summary>
    /// Cat's amount and bar, paid for with oranges, which the second squirrel also uses.
    /// </summary>
    public float CatFeedAmount;
    public Image CatFeedBar;


    /// <summary>
    /// Second cat's amount and bar; it is fed from yellows and decays on CatFeedTime.
    /// </summary>
    public float Cat2FeedAmount;
    public Image Cat2FeedBar;

    /// <summary>
    /// Penguin's amount and bar, fed from purples, a pool it shares with the second dragon.
    /// </summary>
    public float PenguinFeedAmount;
    public Image PenguinFeedBar;

    public float Penguin2FeedAmount;
    public Image Penguin2FeedBar;

    /// <summary>
    /// Seal's amount and bar, fed from yellows, a pool it shares with the second cat.
    /// </summary>
    public float SealFeedAmount;
    public Image SealFeedBar;

    public float Seal2FeedAmount;
    public Image Seal2FeedBar;

    /// <summary>
    /// Dragon's amount and bar, fed from reds, a pool it shares with the second penguin.
    /// </summary>
    public float DragonFeedAmount;
    public Image DragonFeedBar;

    public float Dragon2FeedAmount;
    public Image Dragon2FeedBar;

    /// <summary>
    /// There are only five feed times, so each pet and its second counterpart share one. Each decay
    /// step re-reads its value from GamePrefrences and waits that many minutes for 2, 4, 6, 8 or
    /// 10, or one minute for any other value.
    /// </summary>
    public int SquirrelFeedTime;
    public int CatFeedTime;
    public int PenguinFeedTime;
    public int SealFeedTime;
    public int DragonFeedTime;

    /// <summary>
    /// Fruit counts are spent 100 at a time. Several pets draw on the same count: oranges feed the
    /// second squirrel and the cat, yellows the second cat and the seal, purples the penguin and
    /// the second dragon, and reds the second penguin and the dragon. Blues and greens each feed
    /// one pet.
    /// </summary>
    public int blues;
    public int greens;
    public int reds;
    public int oranges;
    public int purples;
    public int yellows;
    /// <summary>
    /// Fruit animation objects, switched on by a feed and off again by HideFruit half a second
    /// later. The variants ending in 2 belong to the second pet of a pair.
    /// </summary>
    public GameObject BluesAnim;
    public GameObject GreensAnim;
    public GameObject RedsAnim;
    public GameObject Reds2Anim;
    public GameObject OrangesAnim;
    public GameObject Oranges2Anim;
    public GameObject PurplesAnim;
    public GameObject Purples2Anim;
    public GameObject YellowsAnim;
    public GameObject Yellows2Anim;
    /// <summary>
    /// Popups shown beside each pet together with its fruit animation; the same HideFruit call
    /// hides them.
    /// </summary>
    public GameObject Seq1Num;
    public GameObject Cat1Num;
    public GameObject Pen1Num;
    public GameObject Seal1Num;
    public GameObject Drag1Num;
    public GameObject Seq2Num;
    public GameObject Cat2Num;
    public GameObject Pen2Num;
    public GameObject Seal2Num;
    public GameObject Drag2Num;
    /// <summary>
    /// Coins are loaded and written to CoinsText at start only; nothing in this class changes the
    /// value afterwards.
    /// </summary>
    public int coins;
    /// <summary>
    /// Counters for the six fruit counts, rewritten by LoadIngredient and UpdateFruits.
    /// </summary>
    public Text BluesCounter;
    public Text RedsCounter;
    public Text GreensCounter;
    public Text YellowsCounter;
    public Text OrangesCounter;
    public Text PurplesCounter;
    public Text CoinsText;

    /// <summary>
    /// Handles of the first decay coroutine for each pet, started during loading. They are kept so
    /// that a pet's first feed can stop that countdown before starting its own.
    /// </summary>
    Coroutine SquirrelEnable;
    Coroutine Squirrel2Enable;
    Coroutine CatEnable;
    Coroutine Cat2Enable;
    Coroutine PenguinEnable;
    Coroutine Penguin2Enable;
    Coroutine SealEnable;
    Coroutine Seal2Enable;
    Coroutine DragonEnable;
    Coroutine Dragon2Enable;

    /// <summary>
    /// Handle of the decay step currently waiting for each pet. Every decay step overwrites it with
    /// the next step it starts, and every feed stops what it holds, so a feed replaces the running
    /// countdown instead of adding a second one.
    /// </summary>
    Coroutine SquirrelInFeed;
    Coroutine Squirrel2InFeed;
    Coroutine CatInFeed;
    Coroutine Cat2InFeed;
    Coroutine PenguinInFeed;
    Coroutine Penguin2InFeed;
    Coroutine SealInFeed;
    Coroutine Seal2InFeed;
    Coroutine DragonInFeed;
    Coroutine Dragon2InFeed;

    /// <summary>
    /// Restores all saved pet, fruit and coin state and starts decay when the component first runs.
    /// </summary>
    void Start()
    {
        LoadingPetsProperties();
    }

    public void Awake()
    {
    }

    public void OnEnable()
    {
    }

    /// <summary>
    /// Amounts must be assigned before the decay coroutines start. Each coroutine checks its amount
    /// on its first step and ends at once, without waiting, if the amount is 0 or less. A pet
    /// loaded empty therefore has no running decay until it is fed.
    /// </summary>
    public void LoadingPetsProperties()
    {
        // Each bar is drawn straight from the stored amount, so a saved 0.7 shows as a bar filled
        // to 70 percent.
        SquirrelFeedAmount = GamePrefrences.GetSengabFeedAmount();
        SquirrelFeedBar.fillAmount = SquirrelFeedAmount;

        Squirrel2FeedAmount = GamePrefrences.GetSengab2FeedAmount();
        Squirrel2FeedBar.fillAmount = Squirrel2FeedAmount;

        CatFeedAmount = GamePrefrences.GetCatFeedAmount();
        CatFeedBar.fillAmount = CatFeedAmount;

        Cat2FeedAmount = GamePrefrences.GetCat2FeedAmount();
        Cat2FeedBar.fillAmount = Cat2FeedAmount;

        PenguinFeedAmount = GamePrefrences.GetPenguinFeedAmount();
        PenguinFeedBar.fillAmount = PenguinFeedAmount;

        Penguin2FeedAmount = GamePrefrences.GetPenguin2FeedAmount();
        Penguin2FeedBar.fillAmount = Penguin2FeedAmount;

        SealFeedAmount = GamePrefrences.GetSealFeedAmount();
        SealFeedBar.fillAmount = SealFeedAmount;

        Seal2FeedAmount = GamePrefrences.GetSeal2FeedAmount();
        Seal2FeedBar.fillAmount = Seal2FeedAmount;

        DragonFeedAmount = GamePrefrences.GetDragonFeedAmount();
        DragonFeedBar.fillAmount = DragonFeedAmount;

        Dragon2FeedAmount = GamePrefrences.GetDragon2FeedAmount();
        Dragon2FeedBar.fillAmount = Dragon2FeedAmount;

        // These five values are overwritten again inside every decay step. They only hold the
        // stored values from load time until the first step runs.
        SquirrelFeedTime = GamePrefrences.GetSquirrelFeedTime();
        CatFeedTime = GamePrefrences.GetCatFeedTime();
        PenguinFeedTime = GamePrefrences.GetPenguinFeedTime();
        SealFeedTime = GamePrefrences.GetSealFeedTime();
        DragonFeedTime = GamePrefrences.GetDragonFeedTime();

        // The fruit fields are set here so that the Feed methods can check and subtract from them
        // without reading storage each time.
        blues = GamePrefrences.GetBlues();
        greens = GamePrefrences.GetGreens();
        reds = GamePrefrences.GetReds();
        oranges = GamePrefrences.GetOranges();
        purples = GamePrefrences.GetPurples();
        yellows = GamePrefrences.GetYellows();
        // The coin total is shown once and is not refreshed elsewhere in this class.
        coins = GamePrefrences.GetCoins();
        CoinsText.text = coins.ToString();

        // The fruit fields were just assigned, so LoadIngredient only has to copy them into the
        // text counters; nothing needs saving.
        LoadIngredient();

        // Each chain first waits a full interval, so a loaded amount stays the same for at least
        // one interval. Time spent away from the scene is not subtracted here.
        SquirrelEnable = StartCoroutine(UnfeedSquirrel());
        Squirrel2Enable = StartCoroutine(UnfeedSquirrel2());
        CatEnable = StartCoroutine(UnfeedCat());
        Cat2Enable = StartCoroutine(UnfeedCat2());
        PenguinEnable = StartCoroutine(UnfeedPenguin());
        Penguin2Enable = StartCoroutine(UnfeedPenguin2());
        SealEnable = StartCoroutine(UnfeedSeal());
        Seal2Enable = StartCoroutine(UnfeedSeal2());
        DragonEnable = StartCoroutine(UnfeedDragon());
        Dragon2Enable = StartCoroutine(UnfeedDragon2());
    }

    /// <summary>
    /// Saves the six counts, reads them back so the fields match what storage returns, then redraws
    /// the counters. It runs after every successful feed, once the spent fruit has already been
    /// subtracted from its field.
    /// </summary>
    public void UpdateFruits()//Loading the amount of fruits
    {
        GamePrefrences.SetBlues(blues);
        GamePrefrences.SetGreens(greens);
        GamePrefrences.SetReds(reds);
        GamePrefrences.SetOranges(oranges);
        GamePrefrences.SetPurples(purples);
        GamePrefrences.SetYellows(yellows);

        blues = GamePrefrences.GetBlues();
        greens = GamePrefrences.GetGreens();
        reds = GamePrefrences.GetReds();
        oranges = GamePrefrences.GetOranges();
        purples = GamePrefrences.GetPurples();
        yellows = GamePrefrences.GetYellows();

        BluesCounter.text = blues.ToString();
        RedsCounter.text = reds.ToString();
        GreensCounter.text = greens.ToString();
        YellowsCounter.text = yellows.ToString();
        PurplesCounter.text = purples.ToString();
        OrangesCounter.text = oranges.ToString();
    }

    /// <summary>
    /// Only redraws the counters from the current fields; unlike UpdateFruits, it neither saves nor
    /// reloads.
    /// </summary>
    public void LoadIngredient()//Loading the amount of fruits in the UI
    {
        BluesCounter.text = blues.ToString();
        RedsCounter.text = reds.ToString();
        GreensCounter.text = greens.ToString();
        YellowsCounter.text = yellows.ToString();
        PurplesCounter.text = purples.ToString();
        OrangesCounter.text = oranges.ToString();
    }

    /// <summary>
    /// Spends 100 blues to add 0.1 to the first squirrel's bar. For example, with blues at 250 and
    /// the amount at 0.4, one call leaves 150 blues and an amount of 0.5, and the bar, the stored
    /// amount and the counters all change within the same call.
    /// </summary>
    public void FeedSquirrel()
    {
        // Both conditions are needed. A bar at 1 or above blocks feeding even when fruit is
        // available, and in that case nothing is shown, because the else branch tests only the
        // fruit count.
        if (SquirrelFeedAmount < 1 && blues >= 100)
        {
            AudioAssistant.Shot("Feed");
            SquirrelFeedAmount += 0.1f;
            SquirrelFeedBar.fillAmount = SquirrelFeedAmount;
            // The amount is saved at once, so it survives a reload even if the decay chain is
            // stopped before its next step.
            GamePrefrences.SetSengabFeedAmount(SquirrelFeedAmount);
            blues -= 100;
            UpdateFruits();
            // The animation and popup appear together, and the HideFruit coroutine started right
            // after them hides both.
            BluesAnim.SetActive(true);
            Seq1Num.SetActive(true);
            StartCoroutine(HideFruit(BluesAnim, Seq1Num));

            // Stopping both handles cancels the pending decay step, whether it came from loading,
            // an earlier feed or an earlier step. The chain restarted below then waits a full
            // interval again, so each feed also resets the squirrel's decay timer.
            if (SquirrelEnable != null)
            {
                StopCoroutine(SquirrelEnable);
            }

            if (SquirrelInFeed != null)
            {
                StopCoroutine(SquirrelInFeed);
            }

            // The new chain's handle goes into SquirrelInFeed, where the next feed will find and
            // stop it.
            SquirrelInFeed = StartCoroutine(UnfeedSquirrel());
            // The coin coroutine is restarted only when this feed brings the bar to 1 or above,
            // for example from 0.9 to about 1.0. Stopping it by name first keeps a second copy
            // from running if one was already going. An object tagged Core that carries PetsCoins
            // must exist, or these calls throw.
            if (SquirrelFeedAmount >= 1)
            {
                GameObject.FindGameObjectWithTag("Core").GetComponent<PetsCoins>().StopCoroutine("SquirrelCoinSystem");
                GameObject.FindGameObjectWithTag("Core").GetComponent<PetsCoins>().StartCoroutine("SquirrelCoinSystem");
            }
        }
        else if (blues < 100)
        {
            // This runs when blues are short, whatever the bar level. The NoFruitToFeed page opens
            // through the UIAssistant on the Core object, and no state changes.
            GameObject.FindGameObjectWithTag("Core").GetComponent<UIAssistant>().ShowPage("NoFruitToFeed");
        }
    }

    /// <summary>
    /// Follows the same flow as FeedSquirrel for the second squirrel, but pays with oranges, the
    /// pool FeedCat also uses. Feeding either one can leave the other unable to eat.
    /// </summary>
    public void FeedSquirrel2()
    {
        if (Squirrel2FeedAmount < 1 && oranges >= 100)
        {
            AudioAssistant.Shot("Feed");
            Squirrel2FeedAmount += 0.1f;
            Squirrel2FeedBar.fillAmount = Squirrel2FeedAmount;
            GamePrefrences.SetSengab2FeedAmount(Squirrel2FeedAmount);
            oranges -= 100;
            UpdateFruits();
            Oranges2Anim.SetActive(true);
            Seq2Num.SetActive(true);
            StartCoroutine(HideFruit(Oranges2Anim, Seq2Num));

            // Stops the chain started at load and any later one, so the second squirrel's decay
            // interval starts over from this feed.
            if (Squirrel2Enable != null)
            {
                StopCoroutine(Squirrel2Enable);
            }

            if (Squirrel2InFeed != null)
            {
                StopCoroutine(Squirrel2InFeed);
            }

            Squirrel2InFeed = StartCoroutine(UnfeedSquirrel2());
            // Only the feed that fills the bar restarts Squirrel2CoinSystem on PetsCoins; feeds
            // below full leave it alone.
            if (Squirrel2FeedAmount >= 1)
            {
                GameObject.FindGameObjectWithTag("Core").GetComponent<PetsCoins>().StopCoroutine("Squirrel2CoinSystem");
                GameObject.FindGameObjectWithTag("Core").GetComponent<PetsCoins>().StartCoroutine("Squirrel2CoinSystem");
            }
        }
        else if (oranges < 100)
        {
            // This runs whenever oranges are below 100, including when the bar is already full.
            GameObject.FindGameObjectWithTag("Core").GetComponent<UIAssistant>().ShowPage("NoFruitToFeed");
        }
    }

    /// <summary>
    /// Feeds the cat with oranges, 100 per tenth of the bar. With oranges at 150, feeding the cat
    /// leaves 50, and a FeedSquirrel2 call right after that opens NoFruitToFeed instead.
    /// </summary>
    public void FeedCat()
    {
        if (CatFeedAmount < 1 && oranges >= 100)
        {
            AudioAssistant.Shot("Feed");
            CatFeedAmount += 0.1f;
            CatFeedBar.fillAmount = CatFeedAmount;
            GamePrefrences.SetCatFeedAmount(CatFeedAmount);
            oranges -= 100;
            UpdateFruits();
            OrangesAnim.SetActive(true);
            Cat1Num.SetActive(true);
            StartCoroutine(HideFruit(OrangesAnim, Cat1Num));

            // Cancels the cat's pending decay step before starting a new chain, so the next 0.1
            // loss comes a full CatFeedTime interval after this feed.
            if (CatEnable != null)
            {
                StopCoroutine(CatEnable);
            }

            if (CatInFeed != null)
            {
                StopCoroutine(CatInFeed);
            }

            CatInFeed = StartCoroutine(UnfeedCat());
            // Restarts CatCoinSystem by name only when this feed takes the cat to full.
            if (CatFeedAmount >= 1)
            {
                GameObject.FindGameObjectWithTag("Core").GetComponent<PetsCoins>().StopCoroutine("CatCoinSystem");
                GameObject.FindGameObjectWithTag("Core").GetComponent<PetsCoins>().StartCoroutine("CatCoinSystem");
            }
        }
        else if (oranges < 100)
        {
            // This runs when oranges are short; nothing is spent and the bar is unchanged.
            GameObject.FindGameObjectWithTag("Core").GetComponent<UIAssistant>().ShowPage("NoFruitToFeed");
        }
    }

    /// <summary>
    /// Feeds the second cat with yellows, the same pool FeedSeal spends, and shows the Yellows2Anim
    /// and Cat2Num pair.
    /// </summary>
    public void FeedCat2()
    {
        if (Cat2FeedAmount < 1 && yellows >= 100)
        {
            AudioAssistant.Shot("Feed");
            Cat2FeedAmount += 0.1f;
            Cat2FeedBar.fillAmount = Cat2FeedAmount;
            GamePrefrences.SetCat2FeedAmount(Cat2FeedAmount);
            yellows -= 100;
            UpdateFruits();
            Yellows2Anim.SetActive(true);
            Cat2Num.SetActive(true);
            StartCoroutine(HideFruit(Yellows2Anim, Cat2Num));

            // Both handles are stopped so that only the chain started below counts down for the
            // second cat.
            if (Cat2Enable != null)
            {
                StopCoroutine(Cat2Enable);
            }

            if (Cat2InFeed != null)
            {
                StopCoroutine(Cat2InFeed);
            }

            Cat2InFeed = StartCoroutine(UnfeedCat2());
            // Cat2CoinSystem is restarted only on the feed that brings the second cat's bar to
            // full.
            if (Cat2FeedAmount >= 1)
            {
                GameObject.FindGameObjectWithTag("Core").GetComponent<PetsCoins>().StopCoroutine("Cat2CoinSystem");
                GameObject.FindGameObjectWithTag("Core").GetComponent<PetsCoins>().StartCoroutine("Cat2CoinSystem");
            }
        }
        else if (yellows < 100)
        {
            // This runs when yellows are below 100, whether or not the bar is full.
            GameObject.FindGameObjectWithTag("Core").GetComponent<UIAssistant>().ShowPage("NoFruitToFeed");
        }
    }

    /// <summary>
    /// Feeds the penguin with purples, which FeedDragon2 also spends, so 150 purples covers only
    /// one of the two feeds.
    /// </summary>
    public void FeedPenguin()
    {
        if (PenguinFeedAmount < 1 && purples >= 100)
        {
            AudioAssistant.Shot("Feed");
            PenguinFeedAmount += 0.1f;
            PenguinFeedBar.fillAmount = PenguinFeedAmount;
            GamePrefrences.SetPenguinFeedAmount(PenguinFeedAmount);
            purples -= 100;
            UpdateFruits();
            PurplesAnim.SetActive(true);
            Pen1Num.SetActive(true);
            StartCoroutine(HideFruit(PurplesAnim, Pen1Num));

            // Resets the penguin's decay countdown by stopping the running chain before starting a
            // fresh one.
            if (PenguinEnable != null)
            {
                StopCoroutine(PenguinEnable);
            }

            if (PenguinInFeed != null)
            {
                StopCoroutine(PenguinInFeed);
            }

            PenguinInFeed = StartCoroutine(UnfeedPenguin());
            // PenguinCoinSystem is stopped and started again by name only once the penguin's bar
            // reaches 1.
            if (PenguinFeedAmount >= 1)
            {
                GameObject.FindGameObjectWithTag("Core").GetComponent<PetsCoins>().StopCoroutine("PenguinCoinSystem");
                GameObject.FindGameObjectWithTag("Core").GetComponent<PetsCoins>().StartCoroutine("PenguinCoinSystem");
            }
        }
        else if (purples < 100)
        {
            // This runs when purples are short; the page opens and no values change.
            GameObject.FindGameObjectWithTag("Core").GetComponent<UIAssistant>().ShowPage("NoFruitToFeed");
        }
    }

    /// <summary>
    /// Feeds the second penguin with reds, the same pool FeedDragon spends, and shows the Reds2Anim
    /// and Pen2Num pair.
    /// </summary>
    public void FeedPenguin2()
    {
        if (Penguin2FeedAmount < 1 && reds >= 100)
        {
            AudioAssistant.Shot("Feed");
            Penguin2FeedAmount += 0.1f;
            Penguin2FeedBar.fillAmount = Penguin2FeedAmount;
            GamePrefrences.SetPenguin2FeedAmount(Penguin2FeedAmount);
            reds -= 100;
            UpdateFruits();
            Reds2Anim.SetActive(true);
            Pen2Num.SetActive(true);
            StartCoroutine(HideFruit(Reds2Anim, Pen2Num));

            // Stops any earlier decay chain for the second penguin so that the interval restarts
            // from this feed.
            if (Penguin2Enable != null)
            {
                StopCoroutine(Penguin2Enable);
            }

            if (Penguin2InFeed != null)
            {
                StopCoroutine(Penguin2InFeed);
            }

            Penguin2InFeed = StartCoroutine(UnfeedPenguin2());
            // Restarts Penguin2CoinSystem only when this feed fills the second penguin's bar.
            if (Penguin2FeedAmount >= 1)
            {
                GameObject.FindGameObjectWithTag("Core").GetComponent<PetsCoins>().StopCoroutine("Penguin2CoinSystem");
                GameObject.FindGameObjectWithTag("Core").GetComponent<PetsCoins>().StartCoroutine("Penguin2CoinSystem");
            }
        }
        else if (reds < 100)
        {
            // This runs when reds are below 100, including when the bar is already full.
            GameObject.FindGameObjectWithTag("Core").GetComponent<UIAssistant>().ShowPage("NoFruitToFeed");
        }
    }

    /// <summary>
    /// Feeds the seal with yellows, sharing that stock with the second cat. A feed costs 100
    /// yellows and adds 0.1 to the bar.
    /// </summary>
    public void FeedSeal()
    {
        if (SealFeedAmount < 1 && yellows >= 100)
        {
            AudioAssistant.Shot("Feed");
            SealFeedAmount += 0.1f;
            SealFeedBar.fillAmount = SealFeedAmount;
            GamePrefrences.SetSealFeedAmount(SealFeedAmount);
            yellows -= 100;
            UpdateFruits();
            YellowsAnim.SetActive(true);
            Seal1Num.SetActive(true);
            StartCoroutine(HideFruit(YellowsAnim, Seal1Num));

            // The seal's pending decay step is cancelled here, so feeding postpones its next loss
            // by a full interval.
            if (SealEnable != null)
            {
                StopCoroutine(SealEnable);
            }

            if (SealInFeed != null)
            {
                StopCoroutine(SealInFeed);
            }

            SealInFeed = StartCoroutine(UnfeedSeal());
            // SealCoinSystem is restarted by name only when this feed brings the seal to full.
            if (SealFeedAmount >= 1)
            {
                GameObject.FindGameObjectWithTag("Core").GetComponent<PetsCoins>().StopCoroutine("SealCoinSystem");
                GameObject.FindGameObjectWithTag("Core").GetComponent<PetsCoins>().StartCoroutine("SealCoinSystem");
            }
        }
        else if (yellows < 100)
        {
            // This runs when yellows are short; the page opens and no values change.
            GameObject.FindGameObjectWithTag("Core").GetComponent<UIAssistant>().ShowPage("NoFruitToFeed");
        }
    }

    /// <summary>
    /// Feeds the second seal with greens; no other pet uses greens, so this is the only method that
    /// spends them.
    /// </summary>
    public void FeedSeal2()
    {
        if (Seal2FeedAmount < 1 && greens >= 100)
        {
            AudioAssistant.Shot("Feed");
            Seal2FeedAmount += 0.1f;
            Seal2FeedBar.fillAmount = Seal2FeedAmount;
            GamePrefrences.SetSeal2FeedAmount(Seal2FeedAmount);
            greens -= 100;
            UpdateFruits();
            GreensAnim.SetActive(true);
            Seal2Num.SetActive(true);
            StartCoroutine(HideFruit(GreensAnim, Seal2Num));

            // Stops the second seal's current decay chain so that only the one started below keeps
            // counting.
            if (Seal2Enable != null)
            {
                StopCoroutine(Seal2Enable);
            }

            if (Seal2InFeed != null)
            {
                StopCoroutine(Seal2InFeed);
            }

            Seal2InFeed = StartCoroutine(UnfeedSeal2());
            // Restarts Seal2CoinSystem on PetsCoins only on the feed that fills the bar.
            if (Seal2FeedAmount >= 1)
            {
                GameObject.FindGameObjectWithTag("Core").GetComponent<PetsCoins>().StopCoroutine("Seal2CoinSystem");
                GameObject.FindGameObjectWithTag("Core").GetComponent<PetsCoins>().StartCoroutine("Seal2CoinSystem");
            }
        }
        else if (greens < 100)
        {
            // This runs when greens are below 100, whatever the bar level.
            GameObject.FindGameObjectWithTag("Core").GetComponent<UIAssistant>().ShowPage("NoFruitToFeed");
        }
    }

    /// <summary>
    /// Feeds the dragon with reds, sharing that stock with the second penguin, and shows the
    /// RedsAnim and Drag1Num pair.
    /// </summary>
    public void FeedDragon()
    {
        if (DragonFeedAmount < 1 && reds >= 100)
        {
            AudioAssistant.Shot("Feed");
            DragonFeedAmount += 0.1f;
            DragonFeedBar.fillAmount = DragonFeedAmount;
            GamePrefrences.SetDragonFeedAmount(DragonFeedAmount);
            reds -= 100;
            UpdateFruits();
            RedsAnim.SetActive(true);
            Drag1Num.SetActive(true);
            StartCoroutine(HideFruit(RedsAnim, Drag1Num));

            // Cancels the dragon's pending decay step so that its next 0.1 loss comes a full
            // interval after this feed.
            if (DragonEnable != null)
            {
                StopCoroutine(DragonEnable);
            }

            if (DragonInFeed != null)
            {
                StopCoroutine(DragonInFeed);
            }

            DragonInFeed = StartCoroutine(UnfeedDragon());
            // DragonCoinSystem is restarted only when the dragon's bar reaches 1 through this
            // feed.
            if (DragonFeedAmount >= 1)
            {
                GameObject.FindGameObjectWithTag("Core").GetComponent<PetsCoins>().StopCoroutine("DragonCoinSystem");
                GameObject.FindGameObjectWithTag("Core").GetComponent<PetsCoins>().StartCoroutine("DragonCoinSystem");
            }
        }
        else if (reds < 100)
        {
            // This runs when reds are short; nothing is spent.
            GameObject.FindGameObjectWithTag("Core").GetComponent<UIAssistant>().ShowPage("NoFruitToFeed");
        }
    }

    /// <summary>
    /// Feeds the second dragon with purples, sharing that stock with the penguin, and shows the
    /// Purples2Anim and Drag2Num pair.
    /// </summary>
    public void FeedDragon2()
    {
        if (Dragon2FeedAmount < 1 && purples >= 100)
        {
            AudioAssistant.Shot("Feed");
            Dragon2FeedAmount += 0.1f;
            Dragon2FeedBar.fillAmount = Dragon2FeedAmount;
            GamePrefrences.SetDragon2FeedAmount(Dragon2FeedAmount);
            purples -= 100;
            UpdateFruits();
            Purples2Anim.SetActive(true);
            Drag2Num.SetActive(true);
            StartCoroutine(HideFruit(Purples2Anim, Drag2Num));

            // Both handles are stopped so the second dragon never has two decay chains counting
            // down after a feed.
            if (Dragon2Enable != null)
            {
                StopCoroutine(Dragon2Enable);
            }

            if (Dragon2InFeed != null)
            {
                StopCoroutine(Dragon2InFeed);
            }

            Dragon2InFeed = StartCoroutine(UnfeedDragon2());
            // Restarts Dragon2CoinSystem by name only once this feed fills the bar.
            if (Dragon2FeedAmount >= 1)
            {
                GameObject.FindGameObjectWithTag("Core").GetComponent<PetsCoins>().StopCoroutine("Dragon2CoinSystem");
                GameObject.FindGameObjectWithTag("Core").GetComponent<PetsCoins>().StartCoroutine("Dragon2CoinSystem");
            }
        }
        else if (purples < 100)
        {
            // This runs when purples are below 100, including when the bar is full.
            GameObject.FindGameObjectWithTag("Core").GetComponent<UIAssistant>().ShowPage("NoFruitToFeed");
        }
    }

    /// <summary>
    /// Waits 0.5 seconds of scaled game time, then hides the fruit animation and the popup that the
    /// feed switched on. Each feed starts its own copy.
    /// </summary>
    IEnumerator HideFruit(GameObject fruit, GameObject txt)//Removing the fruits animation
    {
        yield return new WaitForSeconds(0.5f);
        fruit.SetActive(false);
        txt.SetActive(false);
    }

    /// <summary>
    /// Runs one decay step per call. It waits the interval set by the feed time, removes 0.1,
    /// clamps at 0, redraws and saves, then starts a fresh copy of itself for the next step. The
    /// chain ends when a copy begins with the amount at 0 or below, so after a step reaches 0 the
    /// following copy finishes without waiting.
    /// </summary>
    IEnumerator UnfeedSquirrel()
    {
        if (SquirrelFeedAmount > 0)
        {
            // Re-read on every step, so a change to the stored feed time applies from the next
            // interval, not to the one already waiting.
            SquirrelFeedTime = GamePrefrences.GetSquirrelFeedTime();
            // The wait in seconds is the feed time times 60, so 2 gives 120 and 10 gives 600. Any
            // other value, such as 0 or 3, falls to the one-minute default case.
            switch (SquirrelFeedTime)
            {
                case 2:
                    yield return new WaitForSeconds(120);
                    SquirrelFeedAmount -= 0.1f;
                    // Without this clamp, 0.05 minus 0.1 would leave -0.05 in the bar and in
                    // storage. Clamping to 0 also makes the next copy's start check end the chain.
                    if (SquirrelFeedAmount < 0)
                    {
                        SquirrelFeedAmount = 0;
                    }
                    SquirrelFeedBar.fillAmount = SquirrelFeedAmount;
                    // The saved value changes only here and in the Feed methods, so a reload picks
                    // up the last completed step.
                    GamePrefrences.SetSengabFeedAmount(SquirrelFeedAmount);
                    break;
                // With feed time 4, an amount of 0.3 drops to 0.2 after 240 seconds, 0.1 after
                // 480, and about 0 after 720.
                case 4:
                    yield return new WaitForSeconds(240);
                    SquirrelFeedAmount -= 0.1f;
                    if (SquirrelFeedAmount < 0)
                    {
                        SquirrelFeedAmount = 0;
                    }
                    SquirrelFeedBar.fillAmount = SquirrelFeedAmount;
                    GamePrefrences.SetSengabFeedAmount(SquirrelFeedAmount);
                    break;
                case 6:
                    yield return new WaitForSeconds(360);
                    SquirrelFeedAmount -= 0.1f;
                    if (SquirrelFeedAmount < 0)
                    {
                        SquirrelFeedAmount = 0;
                    }
                    SquirrelFeedBar.fillAmount = SquirrelFeedAmount;
                    GamePrefrences.SetSengabFeedAmount(SquirrelFeedAmount);
                    break;
                case 8:
                    yield return new WaitForSeconds(480);
                    SquirrelFeedAmount -= 0.1f;
                    if (SquirrelFeedAmount < 0)
                    {
                        SquirrelFeedAmount = 0;
                    }
                    SquirrelFeedBar.fillAmount = SquirrelFeedAmount;
                    GamePrefrences.SetSengabFeedAmount(SquirrelFeedAmount);
                    break;
                case 10:
                    yield return new WaitForSeconds(600);
                    SquirrelFeedAmount -= 0.1f;
                    if (SquirrelFeedAmount < 0)
                    {
                        SquirrelFeedAmount = 0;
                    }
                    SquirrelFeedBar.fillAmount = SquirrelFeedAmount;
                    GamePrefrences.SetSengabFeedAmount(SquirrelFeedAmount);
                    break;
                // Also covers a feed time that was never stored, if GamePrefrences returns 0 for
                // it, giving the shortest decay of 60 seconds per tenth.
                default:
                    yield return new WaitForSeconds(60);
                    SquirrelFeedAmount -= 0.1f;
                    if (SquirrelFeedAmount < 0)
                    {
                        SquirrelFeedAmount = 0;
                    }
                    SquirrelFeedBar.fillAmount = SquirrelFeedAmount;
                    GamePrefrences.SetSengabFeedAmount(SquirrelFeedAmount);
                    break;
            }
            // The next copy's handle is stored in SquirrelInFeed so FeedSquirrel can stop it.
            // SquirrelEnable keeps pointing at the first run, which has already finished by now.
            SquirrelInFeed = StartCoroutine(UnfeedSquirrel());
        }
        else
        {
            StopCoroutine(UnfeedSquirrel());
        }
    }

    /// <summary>
    /// Applies the same decay step to the second squirrel. Its interval comes from the squirrel
    /// feed time, which it also writes into SquirrelFeedTime, so both squirrels lose a tenth at the
    /// same pace.
    /// </summary>
    IEnumerator UnfeedSquirrel2()
    {
        if (Squirrel2FeedAmount > 0)
        {
            // Shares the squirrel's setting and field; changing the stored squirrel feed time
            // slows or speeds up both squirrels from their next steps.
            SquirrelFeedTime = GamePrefrences.GetSquirrelFeedTime();
            switch (SquirrelFeedTime)
            {
                case 2:
                    yield return new WaitForSeconds(120);
                    Squirrel2FeedAmount -= 0.1f;
                    // Keeps the second squirrel's amount from going below 0; for example, a
                    // leftover 0.04 becomes 0 instead of -0.06.
                    if(Squirrel2FeedAmount < 0)
                    {
                        Squirrel2FeedAmount = 0;
                    }
                    Squirrel2FeedBar.fillAmount = Squirrel2FeedAmount;
                    GamePrefrences.SetSengab2FeedAmount(Squirrel2FeedAmount);
                    break;
                case 4:
                    yield return new WaitForSeconds(240);
                    Squirrel2FeedAmount -= 0.1f;
                    if (Squirrel2FeedAmount < 0)
                    {
                        Squirrel2FeedAmount = 0;
                    }
                    Squirrel2FeedBar.fillAmount = Squirrel2FeedAmount;
                    GamePrefrences.SetSengab2FeedAmount(Squirrel2FeedAmount);
                    break;
                case 6:
                    yield return new WaitForSeconds(360);
                    Squirrel2FeedAmount -= 0.1f;
                    if (Squirrel2FeedAmount < 0)
                    {
                        Squirrel2FeedAmount = 0;
                    }
                    Squirrel2FeedBar.fillAmount = Squirrel2FeedAmount;
                    GamePrefrences.SetSengab2FeedAmount(Squirrel2FeedAmount);
                    break;
                case 8:
                    yield return new WaitForSeconds(480);
                    Squirrel2FeedAmount -= 0.1f;
                    if (Squirrel2FeedAmount < 0)
                    {
                        Squirrel2FeedAmount = 0;
                    }
                    Squirrel2FeedBar.fillAmount = Squirrel2FeedAmount;
                    GamePrefrences.SetSengab2FeedAmount(Squirrel2FeedAmount);
                    break;
                case 10:
                    yield return new WaitForSeconds(600);
                    Squirrel2FeedAmount -= 0.1f;
                    if (Squirrel2FeedAmount < 0)
                    {
                        Squirrel2FeedAmount = 0;
                    }
                    Squirrel2FeedBar.fillAmount = Squirrel2FeedAmount;
                    GamePrefrences.SetSengab2FeedAmount(Squirrel2FeedAmount);
                    break;
                default:
                    yield return new WaitForSeconds(60);
                    Squirrel2FeedAmount -= 0.1f;
                    if (Squirrel2FeedAmount < 0)
                    {
                        Squirrel2FeedAmount = 0;
                    }
                    Squirrel2FeedBar.fillAmount = Squirrel2FeedAmount;
                    GamePrefrences.SetSengab2FeedAmount(Squirrel2FeedAmount);
                    break;
            }
            // Storing the new copy in Squirrel2InFeed lets FeedSquirrel2 cancel whichever step is
            // currently waiting.
            Squirrel2InFeed = StartCoroutine(UnfeedSquirrel2());
        }
        else
        {
            StopCoroutine(UnfeedSquirrel2());
        }
    }

    /// <summary>
    /// Runs one decay step for the cat, waiting CatFeedTime minutes. With feed time 6, a full bar
    /// untouched by feeding loses a tenth every 360 seconds and is near empty after about an hour.
    /// </summary>
    IEnumerator UnfeedCat()
    {
        if (CatFeedAmount > 0)
        {
            // Re-read before each wait, so the cat's interval follows the stored value step by
            // step.
            CatFeedTime = GamePrefrences.GetCatFeedTime();
            switch (CatFeedTime)
            {
                case 2:
                    yield return new WaitForSeconds(120);
                    CatFeedAmount -= 0.1f;
                    // Floors the amount at 0 so that the next copy's check ends the cat's chain.
                    if (CatFeedAmount < 0)
                    {
                        CatFeedAmount = 0;
                    }
                    CatFeedBar.fillAmount = CatFeedAmount;
                    GamePrefrences.SetCatFeedAmount(CatFeedAmount);
                    break;
                case 4:
                    yield return new WaitForSeconds(240);
                    CatFeedAmount -= 0.1f;
                    if (CatFeedAmount < 0)
                    {
                        CatFeedAmount = 0;
                    }
                    CatFeedBar.fillAmount = CatFeedAmount;
                    GamePrefrences.SetCatFeedAmount(CatFeedAmount);
                    break;
                case 6:
                    yield return new WaitForSeconds(360);
                    CatFeedAmount -= 0.1f;
                    if (CatFeedAmount < 0)
                    {
                        CatFeedAmount = 0;
                    }
                    CatFeedBar.fillAmount = CatFeedAmount;
                    GamePrefrences.SetCatFeedAmount(CatFeedAmount);
                    break;
                case 8:
                    yield return new WaitForSeconds(480);
                    CatFeedAmount -= 0.1f;
                    if (CatFeedAmount < 0)
                    {
                        CatFeedAmount = 0;
                    }
                    CatFeedBar.fillAmount = CatFeedAmount;
                    GamePrefrences.SetCatFeedAmount(CatFeedAmount);
                    break;
                case 10:
                    yield return new WaitForSeconds(600);
                    CatFeedAmount -= 0.1f;
                    if (CatFeedAmount < 0)
                    {
                        CatFeedAmount = 0;
                    }
                    CatFeedBar.fillAmount = CatFeedAmount;
                    GamePrefrences.SetCatFeedAmount(CatFeedAmount);
                    break;
                default:
                    yield return new WaitForSeconds(60);
                    CatFeedAmount -= 0.1f;
                    if (CatFeedAmount < 0)
                    {
                        CatFeedAmount = 0;
                    }
                    CatFeedBar.fillAmount = CatFeedAmount;
                    GamePrefrences.SetCatFeedAmount(CatFeedAmount);
                    break;
            }
            // Chains the next step and records it in CatInFeed, where FeedCat will stop it.
            CatInFeed = StartCoroutine(UnfeedCat());
        }
        else
        {
            StopCoroutine(UnfeedCat());
        }
    }

    /// <summary>
    /// Runs the decay step for the second cat, timed by the cat feed time, which it also writes
    /// into CatFeedTime. Both cats therefore empty at the same rate.
    /// </summary>
    IEnumerator UnfeedCat2()
    {
        if (Cat2FeedAmount > 0)
        {
            // A change to the stored cat feed time reaches the second cat at its next step as
            // well.
            CatFeedTime = GamePrefrences.GetCatFeedTime();
            switch (CatFeedTime)
            {
                case 2:
                    yield return new WaitForSeconds(120);
                    Cat2FeedAmount -= 0.1f;
                    // Keeps the second cat's amount and saved value at 0 or above.
                    if (Cat2FeedAmount < 0)
                    {
                        Cat2FeedAmount = 0;
                    }
                    Cat2FeedBar.fillAmount = Cat2FeedAmount;
                    GamePrefrences.SetCat2FeedAmount(Cat2FeedAmount);
                    break;
                case 4:
                    yield return new WaitForSeconds(240);
                    Cat2FeedAmount -= 0.1f;
                    if (Cat2FeedAmount < 0)
                    {
                        Cat2FeedAmount = 0;
                    }
                    Cat2FeedBar.fillAmount = Cat2FeedAmount;
                    GamePrefrences.SetCat2FeedAmount(Cat2FeedAmount);
                    break;
                case 6:
                    yield return new WaitForSeconds(360);
                    Cat2FeedAmount -= 0.1f;
                    if (Cat2FeedAmount < 0)
                    {
                        Cat2FeedAmount = 0;
                    }
                    Cat2FeedBar.fillAmount = Cat2FeedAmount;
                    GamePrefrences.SetCat2FeedAmount(Cat2FeedAmount);
                    break;
                case 8:
                    yield return new WaitForSeconds(480);
                    Cat2FeedAmount -= 0.1f;
                    if (Cat2FeedAmount < 0)
                    {
                        Cat2FeedAmount = 0;
                    }
                    Cat2FeedBar.fillAmount = Cat2FeedAmount;
                    GamePrefrences.SetCat2FeedAmount(Cat2FeedAmount);
                    break;
                case 10:
                    yield return new WaitForSeconds(600);
                    Cat2FeedAmount -= 0.1f;
                    if (Cat2FeedAmount < 0)
                    {
                        Cat2FeedAmount = 0;
                    }
                    Cat2FeedBar.fillAmount = Cat2FeedAmount;
                    GamePrefrences.SetCat2FeedAmount(Cat2FeedAmount);
                    break;
                default:
                    yield return new WaitForSeconds(60);
                    Cat2FeedAmount -= 0.1f;
                    if (Cat2FeedAmount < 0)
                    {
                        Cat2FeedAmount = 0;
                    }
                    Cat2FeedBar.fillAmount = Cat2FeedAmount;
                    GamePrefrences.SetCat2FeedAmount(Cat2FeedAmount);
                    break;
            }
            // The new step is recorded in Cat2InFeed, the handle that FeedCat2 stops.
            Cat2InFeed = StartCoroutine(UnfeedCat2());
        }
        else
        {
            StopCoroutine(UnfeedCat2());
        }
    }

    /// <summary>
    /// Runs one decay step for the penguin. With feed time 8, each tenth lasts 480 seconds, so a
    /// full bar empties in roughly 80 minutes.
    /// </summary>
    IEnumerator UnfeedPenguin()
    {
        if (PenguinFeedAmount > 0)
        {
            // Re-read each step, so the next penguin interval follows whatever value is stored at
            // that moment.
            PenguinFeedTime = GamePrefrences.GetPenguinFeedTime();
            switch (PenguinFeedTime)
            {
                case 2:
                    yield return new WaitForSeconds(120);
                    PenguinFeedAmount -= 0.1f;
                    // Stops the penguin's amount at 0, which ends its chain on the next copy.
                    if (PenguinFeedAmount < 0)
                    {
                        PenguinFeedAmount = 0;
                    }
                    PenguinFeedBar.fillAmount = PenguinFeedAmount;
                    GamePrefrences.SetPenguinFeedAmount(PenguinFeedAmount);
                    break;
                case 4:
                    yield return new WaitForSeconds(240);
                    PenguinFeedAmount -= 0.1f;
                    if (PenguinFeedAmount < 0)
                    {
                        PenguinFeedAmount = 0;
                    }
                    PenguinFeedBar.fillAmount = PenguinFeedAmount;
                    GamePrefrences.SetPenguinFeedAmount(PenguinFeedAmount);
                    break;
                case 6:
                    yield return new WaitForSeconds(360);
                    PenguinFeedAmount -= 0.1f;
                    if (PenguinFeedAmount < 0)
                    {
                        PenguinFeedAmount = 0;
                    }
                    PenguinFeedBar.fillAmount = PenguinFeedAmount;
                    GamePrefrences.SetPenguinFeedAmount(PenguinFeedAmount);
                    break;
                case 8:
                    yield return new WaitForSeconds(480);
                    PenguinFeedAmount -= 0.1f;
                    if (PenguinFeedAmount < 0)
                    {
                        PenguinFeedAmount = 0;
                    }
                    PenguinFeedBar.fillAmount = PenguinFeedAmount;
                    GamePrefrences.SetPenguinFeedAmount(PenguinFeedAmount);
                    break;
                case 10:
                    yield return new WaitForSeconds(600);
                    PenguinFeedAmount -= 0.1f;
                    if (PenguinFeedAmount < 0)
                    {
                        PenguinFeedAmount = 0;
                    }
                    PenguinFeedBar.fillAmount = PenguinFeedAmount;
                    GamePrefrences.SetPenguinFeedAmount(PenguinFeedAmount);
                    break;
                default:
                    yield return new WaitForSeconds(60);
                    PenguinFeedAmount -= 0.1f;
                    if (PenguinFeedAmount < 0)
                    {
                        PenguinFeedAmount = 0;
                    }
                    PenguinFeedBar.fillAmount = PenguinFeedAmount;
                    GamePrefrences.SetPenguinFeedAmount(PenguinFeedAmount);
                    break;
            }
            // Chains the next penguin step under PenguinInFeed, where FeedPenguin will cancel it.
            PenguinInFeed = StartCoroutine(UnfeedPenguin());
        }
        else
        {
            StopCoroutine(UnfeedPenguin());
        }
    }

    /// <summary>
    /// Runs the decay step for the second penguin, timed by the penguin feed time, which it also
    /// writes into PenguinFeedTime.
    /// </summary>
    IEnumerator UnfeedPenguin2()
    {
        if (Penguin2FeedAmount > 0)
        {
            // Shares the penguin's setting, so both penguins lose a tenth per the same number of
            // minutes.
            PenguinFeedTime = GamePrefrences.GetPenguinFeedTime();
            switch (PenguinFeedTime)
            {
                case 2:
                    yield return new WaitForSeconds(120);
                    Penguin2FeedAmount -= 0.1f;
                    // Floors the second penguin's amount at 0 before it is drawn and saved.
                    if (Penguin2FeedAmount < 0)
                    {
                        Penguin2FeedAmount = 0;
                    }
                    Penguin2FeedBar.fillAmount = Penguin2FeedAmount;
                    GamePrefrences.SetPenguin2FeedAmount(Penguin2FeedAmount);
                    break;
                case 4:
                    yield return new WaitForSeconds(240);
                    Penguin2FeedAmount -= 0.1f;
                    if (Penguin2FeedAmount < 0)
                    {
                        Penguin2FeedAmount = 0;
                    }
                    Penguin2FeedBar.fillAmount = Penguin2FeedAmount;
                    GamePrefrences.SetPenguin2FeedAmount(Penguin2FeedAmount);
                    break;
                case 6:
                    yield return new WaitForSeconds(360);
                    Penguin2FeedAmount -= 0.1f;
                    if (Penguin2FeedAmount < 0)
                    {
                        Penguin2FeedAmount = 0;
                    }
                    Penguin2FeedBar.fillAmount = Penguin2FeedAmount;
                    GamePrefrences.SetPenguin2FeedAmount(Penguin2FeedAmount);
                    break;
                case 8:
                    yield return new WaitForSeconds(480);
                    Penguin2FeedAmount -= 0.1f;
                    if (Penguin2FeedAmount < 0)
                    {
                        Penguin2FeedAmount = 0;
                    }
                    Penguin2FeedBar.fillAmount = Penguin2FeedAmount;
                    GamePrefrences.SetPenguin2FeedAmount(Penguin2FeedAmount);
                    break;
                case 10:
                    yield return new WaitForSeconds(600);
                    Penguin2FeedAmount -= 0.1f;
                    if (Penguin2FeedAmount < 0)
                    {
                        Penguin2FeedAmount = 0;
                    }
                    Penguin2FeedBar.fillAmount = Penguin2FeedAmount;
                    GamePrefrences.SetPenguin2FeedAmount(Penguin2FeedAmount);
                    break;
                default:
                    yield return new WaitForSeconds(60);
                    Penguin2FeedAmount -= 0.1f;
                    if (Penguin2FeedAmount < 0)
                    {
                        Penguin2FeedAmount = 0;
                    }
                    Penguin2FeedBar.fillAmount = Penguin2FeedAmount;
                    GamePrefrences.SetPenguin2FeedAmount(Penguin2FeedAmount);
                    break;
            }
            // The next step's handle replaces the old one in Penguin2InFeed so FeedPenguin2 can
            // stop it.
            Penguin2InFeed = StartCoroutine(UnfeedPenguin2());
        }
        else
        {
            StopCoroutine(UnfeedPenguin2());
        }
    }

    /// <summary>
    /// Runs one decay step for the seal. With feed time 10, each step waits 600 seconds, so a full
    /// bar takes about 100 minutes to empty.
    /// </summary>
    IEnumerator UnfeedSeal()
    {
        if(SealFeedAmount > 0)
        {
            // Read before every wait; a value outside 2, 4, 6, 8 and 10 drops the seal to
            // one-minute steps.
            SealFeedTime = GamePrefrences.GetSealFeedTime();
            switch (SealFeedTime)
            {
                case 2:
                    yield return new WaitForSeconds(120);
                    SealFeedAmount -= 0.1f;
                    // The clamp keeps the seal's bar and stored amount from going negative after
                    // the last partial tenth.
                    if (SealFeedAmount < 0)
                    {
                        SealFeedAmount = 0;
                    }
                    SealFeedBar.fillAmount = SealFeedAmount;
                    GamePrefrences.SetSealFeedAmount(SealFeedAmount);
                    break;
                case 4:
                    yield return new WaitForSeconds(240);
                    SealFeedAmount -= 0.1f;
                    if (SealFeedAmount < 0)
                    {
                        SealFeedAmount = 0;
                    }
                    SealFeedBar.fillAmount = SealFeedAmount;
                    GamePrefrences.SetSealFeedAmount(SealFeedAmount);
                    break;
                case 6:
                    yield return new WaitForSeconds(360);
                    SealFeedAmount -= 0.1f;
                    if (SealFeedAmount < 0)
                    {
                        SealFeedAmount = 0;
                    }
                    SealFeedBar.fillAmount = SealFeedAmount;
                    GamePrefrences.SetSealFeedAmount(SealFeedAmount);
                    break;
                case 8:
                    yield return new WaitForSeconds(480);
                    SealFeedAmount -= 0.1f;
                    if (SealFeedAmount < 0)
                    {
                        SealFeedAmount = 0;
                    }
                    SealFeedBar.fillAmount = SealFeedAmount;
                    GamePrefrences.SetSealFeedAmount(SealFeedAmount);
                    break;
                case 10:
                    yield return new WaitForSeconds(600);
                    SealFeedAmount -= 0.1f;
                    if (SealFeedAmount < 0)
                    {
                        SealFeedAmount = 0;
                    }
                    SealFeedBar.fillAmount = SealFeedAmount;
                    GamePrefrences.SetSealFeedAmount(SealFeedAmount);
                    break;
                default:
                    yield return new WaitForSeconds(60);
                    SealFeedAmount -= 0.1f;
                    if (SealFeedAmount < 0)
                    {
                        SealFeedAmount = 0;
                    }
                    SealFeedBar.fillAmount = SealFeedAmount;
                    GamePrefrences.SetSealFeedAmount(SealFeedAmount);
                    break;
            }
            // Chains the next seal step under SealInFeed for FeedSeal to cancel.
            SealInFeed = StartCoroutine(UnfeedSeal());
        }
        else
        {
            StopCoroutine(UnfeedSeal());
        }
    }

    /// <summary>
    /// Runs the decay step for the second seal, timed by the seal feed time, which it also writes
    /// into SealFeedTime.
    /// </summary>
    IEnumerator UnfeedSeal2()
    {
        if (Seal2FeedAmount > 0)
        {
            // Shares the seal's setting, so both seals decay on the same interval.
            SealFeedTime = GamePrefrences.GetSealFeedTime();
            switch (SealFeedTime)
            {
                case 2:
                    yield return new WaitForSeconds(120);
                    Seal2FeedAmount -= 0.1f;
                    // Floors the second seal's amount at 0, which ends its chain on the next copy.
                    if (Seal2FeedAmount < 0)
                    {
                        Seal2FeedAmount = 0;
                    }
                    Seal2FeedBar.fillAmount = Seal2FeedAmount;
                    GamePrefrences.SetSeal2FeedAmount(Seal2FeedAmount);
                    break;
                case 4:
                    yield return new WaitForSeconds(240);
                    Seal2FeedAmount -= 0.1f;
                    if (Seal2FeedAmount < 0)
                    {
                        Seal2FeedAmount = 0;
                    }
                    Seal2FeedBar.fillAmount = Seal2FeedAmount;
                    GamePrefrences.SetSeal2FeedAmount(Seal2FeedAmount);
                    break;
                case 6:
                    yield return new WaitForSeconds(360);
                    Seal2FeedAmount -= 0.1f;
                    if (Seal2FeedAmount < 0)
                    {
                        Seal2FeedAmount = 0;
                    }
                    Seal2FeedBar.fillAmount = Seal2FeedAmount;
                    GamePrefrences.SetSeal2FeedAmount(Seal2FeedAmount);
                    break;
                case 8:
                    yield return new WaitForSeconds(480);
                    Seal2FeedAmount -= 0.1f;
                    if (Seal2FeedAmount < 0)
                    {
                        Seal2FeedAmount = 0;
                    }
                    Seal2FeedBar.fillAmount = Seal2FeedAmount;
                    GamePrefrences.SetSeal2FeedAmount(Seal2FeedAmount);
                    break;
                case 10:
                    yield return new WaitForSeconds(600);
                    Seal2FeedAmount -= 0.1f;
                    if (Seal2FeedAmount < 0)
                    {
                        Seal2FeedAmount = 0;
                    }
                    Seal2FeedBar.fillAmount = Seal2FeedAmount;
                    GamePrefrences.SetSeal2FeedAmount(Seal2FeedAmount);
                    break;
                default:
                    yield return new WaitForSeconds(60);
                    Seal2FeedAmount -= 0.1f;
                    if (Seal2FeedAmount < 0)
                    {
                        Seal2FeedAmount = 0;
                    }
                    Seal2FeedBar.fillAmount = Seal2FeedAmount;
                    GamePrefrences.SetSeal2FeedAmount(Seal2FeedAmount);
                    break;
            }
            // The new step is tracked in Seal2InFeed, the handle that FeedSeal2 stops.
            Seal2InFeed = StartCoroutine(UnfeedSeal2());
        }
        else
        {
            StopCoroutine(UnfeedSeal2());
        }
    }

    /// <summary>
    /// Runs one decay step for the dragon. With a feed time outside the listed cases, each step is
    /// 60 seconds, so a full bar empties in about ten minutes.
    /// </summary>
    IEnumerator UnfeedDragon()
    {
        if(DragonFeedAmount > 0)
        {
            // Re-read each step, so the dragon's pace follows later changes to the stored value.
            DragonFeedTime = GamePrefrences.GetDragonFeedTime();
            switch (DragonFeedTime)
            {
                case 2:
                    yield return new WaitForSeconds(120);
                    DragonFeedAmount -= 0.1f;
                    // Keeps the dragon's amount at 0 or above in both the bar and storage.
                    if (DragonFeedAmount < 0)
                    {
                        DragonFeedAmount = 0;
                    }
                    DragonFeedBar.fillAmount = DragonFeedAmount;
                    GamePrefrences.SetDragonFeedAmount(DragonFeedAmount);
                    break;
                case 4:
                    yield return new WaitForSeconds(240);
                    DragonFeedAmount -= 0.1f;
                    if (DragonFeedAmount < 0)
                    {
                        DragonFeedAmount = 0;
                    }
                    DragonFeedBar.fillAmount = DragonFeedAmount;
                    GamePrefrences.SetDragonFeedAmount(DragonFeedAmount);
                    break;
                case 6:
                    yield return new WaitForSeconds(360);
                    DragonFeedAmount -= 0.1f;
                    if (DragonFeedAmount < 0)
                    {
                        DragonFeedAmount = 0;
                    }
                    DragonFeedBar.fillAmount = DragonFeedAmount;
                    GamePrefrences.SetDragonFeedAmount(DragonFeedAmount);
                    break;
                case 8:
                    yield return new WaitForSeconds(480);
                    DragonFeedAmount -= 0.1f;
                    if (DragonFeedAmount < 0)
                    {
                        DragonFeedAmount = 0;
                    }
                    DragonFeedBar.fillAmount = DragonFeedAmount;
                    GamePrefrences.SetDragonFeedAmount(DragonFeedAmount);
                    break;
                case 10:
                    yield return new WaitForSeconds(600);
                    DragonFeedAmount -= 0.1f;
                    if (DragonFeedAmount < 0)
                    {
                        DragonFeedAmount = 0;
                    }
                    DragonFeedBar.fillAmount = DragonFeedAmount;
                    GamePrefrences.SetDragonFeedAmount(DragonFeedAmount);
                    break;
                default:
                    yield return new WaitForSeconds(60);
                    DragonFeedAmount -= 0.1f;
                    if (DragonFeedAmount < 0)
                    {
                        DragonFeedAmount = 0;
                    }
                    DragonFeedBar.fillAmount = DragonFeedAmount;
                    GamePrefrences.SetDragonFeedAmount(DragonFeedAmount);
                    break;
            }
            // Chains the next dragon step and records it in DragonInFeed for FeedDragon to stop.
            DragonInFeed = StartCoroutine(UnfeedDragon());
        }
        else
        {
            StopCoroutine(UnfeedDragon());
        }
    }

    /// <summary>
    /// Runs the decay step for the second dragon, timed by the dragon feed time, which it also
    /// writes into DragonFeedTime.
    /// </summary>
    IEnumerator UnfeedDragon2()
    {
        if (Dragon2FeedAmount > 0)
        {
            // Shares the dragon's setting, so both dragons lose a tenth after the same wait.
            DragonFeedTime = GamePrefrences.GetDragonFeedTime();
            switch (DragonFeedTime)
            {
                case 2:
                    yield return new WaitForSeconds(120);
                    Dragon2FeedAmount -= 0.1f;
                    // Floors the second dragon's amount at 0 before it is drawn and saved.
                    if (Dragon2FeedAmount < 0)
                    {
                        Dragon2FeedAmount = 0;
                    }
                    Dragon2FeedBar.fillAmount = Dragon2FeedAmount;
                    GamePrefrences.SetDragon2FeedAmount(Dragon2FeedAmount);
                    break;
                case 4:
                    yield return new WaitForSeconds(240);
                    Dragon2FeedAmount -= 0.1f;
                    if (Dragon2FeedAmount < 0)
                    {
                        Dragon2FeedAmount = 0;
                    }
                    Dragon2FeedBar.fillAmount = Dragon2FeedAmount;
                    GamePrefrences.SetDragon2FeedAmount(Dragon2FeedAmount);
                    break;
                case 6:
                    yield return new WaitForSeconds(360);
                    Dragon2FeedAmount -= 0.1f;
                    if (Dragon2FeedAmount < 0)
                    {
                        Dragon2FeedAmount = 0;
                    }
                    Dragon2FeedBar.fillAmount = Dragon2FeedAmount;
                    GamePrefrences.SetDragon2FeedAmount(Dragon2FeedAmount);
                    break;
                case 8:
                    yield return new WaitForSeconds(480);
                    Dragon2FeedAmount -= 0.1f;
                    if (Dragon2FeedAmount < 0)
                    {
                        Dragon2FeedAmount = 0;
                    }
                    Dragon2FeedBar.fillAmount = Dragon2FeedAmount;
                    GamePrefrences.SetDragon2FeedAmount(Dragon2FeedAmount);
                    break;
                case 10:
                    yield return new WaitForSeconds(600);
                    Dragon2FeedAmount -= 0.1f;
                    if (Dragon2FeedAmount < 0)
                    {
                        Dragon2FeedAmount = 0;
                    }
                    Dragon2FeedBar.fillAmount = Dragon2FeedAmount;
                    GamePrefrences.SetDragon2FeedAmount(Dragon2FeedAmount);
                    break;
                default:
                    yield return new WaitForSeconds(60);
                    Dragon2FeedAmount -= 0.1f;
                    if (Dragon2FeedAmount < 0)
                    {
                        Dragon2FeedAmount = 0;
                    }
                    Dragon2FeedBar.fillAmount = Dragon2FeedAmount;
                    GamePrefrences.SetDragon2FeedAmount(Dragon2FeedAmount);
                    break;
            }
            // The next step's handle goes into Dragon2InFeed, so FeedDragon2 can cancel the
            // countdown that is currently waiting.
            Dragon2InFeed = StartCoroutine(UnfeedDragon2());
        }
        else
        {
            StopCoroutine(UnfeedDragon2());
        }
    }
}
