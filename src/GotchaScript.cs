/*
 * Runs a paid, weighted random reward draw and stores the prize. GotchaBTN charges 25 "seed" from
 * the local profile, picks an index into Rewards weighted by each entry's probability, and starts
 * the spin animation. The Spinning coroutine then reads that index from the shared target field
 * three seconds later. It shows the reward's icon and text, and records the prize through
 * GamePrefrences according to the entry's Fruit code. Close resets the panel to its idle text with
 * the pets animation showing.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using System.Collections.Generic;

public class GotchaScript : MonoBehaviour {
    /// <summary>
    /// Holds the random draw first, then the picked reward index. Spinning reads it after its wait.
    /// </summary>
    int target;
    public GameObject RewardAnim;
    public GameObject Reward;
    /// <summary>
    /// Order matters. Each entry's probability is an integer weight, and an entry's chance is its
    /// weight divided by the sum of all weights.
    /// </summary>
    public List<GotchaReward> Rewards = new List<GotchaReward>();
    public Text info;
    public GameObject PetsAnim;

    int Blues;int Reds;int Greens;int Oranges;int Purples;int Yellows;
    static  Dictionary<string, int> ee;
	void Start () {

    }

    // Update is called once per frame
    void Update () {
    }

    public void GotchaBTN()
    {
        // A draw needs at least 25 seed. Without it, nothing is spent and the Store page opens
        // instead.
        if ( ProfileAssistant.main.local_profile["seed"] >= 25)
        {
            // The cost is taken here, before the spin begins.
            ProfileAssistant.main.local_profile["seed"] -= 25;
            // Hides the previous prize and the pets animation while the spin animation plays.
            Reward.SetActive(false);
            PetsAnim.SetActive(false);
            RewardAnim.SetActive(true);
            // Sums every weight to get the range the draw is taken from.
            int p = 0;
            foreach (GotchaReward reward in Rewards)
            {
                p += reward.probability;
            }
            // The integer form of Random.Range excludes its upper bound, so the draw lies in
            // 0..p-1.
            target = Random.Range(0, p);
            // Subtracts weights in list order until the draw goes negative, then keeps that index.
            // With weights 50, 30 and 20 and a draw of 65: 65-50 gives 15, and 15-30 gives -15, so
            // index 1 is chosen. If the total weight is 0, the draw is 0, no subtraction makes it
            // negative, and target stays 0.
            for (int i = 0; i < Rewards.Count; i++)
            {
                target -= Rewards[i].probability;
                if(target < 0)
                {
                    target = i;
                    break;
                }
            }
            // The prize is applied inside the coroutine, after the delay, not here.
            StartCoroutine(Spinning());
        }
        else
        {
            // Looks up UIAssistant on the object tagged "Core" to open the Store page.
            GameObject.FindGameObjectWithTag("Core").GetComponent<UIAssistant>().ShowPage("Store");
        }
    }

    /// <summary>
    /// Hides the shown prize and puts back the idle text and pets animation, ready for another
    /// draw.
    /// </summary>
    public void Close()
    {
        Reward.SetActive(false);
        info.text = "You can get awesome\nrewards";
        PetsAnim.SetActive(true);
    }

    /// <summary>
    /// WaitForSeconds runs on scaled time, so a different Time.timeScale lengthens or shortens the
    /// spin.
    /// </summary>
    IEnumerator Spinning()
    {
        yield return new WaitForSeconds(3f);
        // Swaps the prize image in before activating it, so the earlier icon never shows.
        Reward.GetComponent<Image>().sprite = Rewards[target].Icon;
        Reward.SetActive(true);
        RewardAnim.SetActive(false);
        info.text = Rewards[target].itme;

        // The single letters "g", "r", "o", "p" and "y" each set a "2CK" value to 1 for one pet.
        // The codes "1" to "25" each set one coloured card for one pet to 1, and pass that case's
        // single number to both its feed time and its collect time.
        switch (Rewards[target].Fruit)
        {
            case ("g"):
                GamePrefrences.SetSeal2CK(1);
                break;
            case ("r"):
                GamePrefrences.SetPenguin2CK(1);
                break;
            case ("o"):
                GamePrefrences.SetSquirrel2CK(1);
                break;
            case ("p"):
                GamePrefrences.SetDragon2CK(1);
                break;
            case ("y"):
                 GamePrefrences.SetCat2CK(1);
                break;
            // Codes "1"–"5" go to the squirrel, "6"–"10" to the cat, "11"–"15" to the penguin,
            // "16"–"20" to the seal, and "21"–"25" to the dragon.
            case ("1"):
                GamePrefrences.SetSquirrelBlueCard(1);
                GamePrefrences.SetSquirrelFeedTime(10);
                GamePrefrences.SetSquirrelCollectTime(10);
                break;
            case ("2"):
                GamePrefrences.SetSquirrelGreenCard(1);
                GamePrefrences.SetSquirrelFeedTime(4);
                GamePrefrences.SetSquirrelCollectTime(4);
                break;
            case ("3"):
                GamePrefrences.SetSquirrelPurpleCard(1);
                GamePrefrences.SetSquirrelFeedTime(8);
                GamePrefrences.SetSquirrelCollectTime(8);
                break;
            case ("4"):
                GamePrefrences.SetSquirrelRedCard(1);
                GamePrefrences.SetSquirrelFeedTime(6);
                GamePrefrences.SetSquirrelCollectTime(6);
                break;
            case ("5"):
                GamePrefrences.SetSquirrelYellowCard(1);
                GamePrefrences.SetSquirrelFeedTime(2);
                GamePrefrences.SetSquirrelCollectTime(2);
                break;
            case ("6"):
                GamePrefrences.SetCatBlueCard(1);
                GamePrefrences.SetCatFeedTime(10);
                GamePrefrences.SetCatCollectTime(10);
                break;
            case ("7"):
                GamePrefrences.SetCatGreenCard(1);
                GamePrefrences.SetCatFeedTime(6);
                GamePrefrences.SetCatCollectTime(6);
                break;
            case ("8"):
                GamePrefrences.SetCatOrangeCard(1);
                GamePrefrences.SetCatFeedTime(2);
                GamePrefrences.SetCatCollectTime(2);
                break;
            case ("9"):
                GamePrefrences.SetCatPurpleCard(1);
                GamePrefrences.SetCatFeedTime(4);
                GamePrefrences.SetCatCollectTime(4);
                break;
            case ("10"):
                GamePrefrences.SetCatRedCard(1);
                GamePrefrences.SetCatFeedTime(8);
                GamePrefrences.SetCatCollectTime(8);
                break;
            case ("11"):
                GamePrefrences.SetPenguinBlueCard(1);
                GamePrefrences.SetPenguinFeedTime(10);
                GamePrefrences.SetPenguinCollectTime(10);
                break;
            case ("12"):
                GamePrefrences.SetPenguinGreenCard(1);
                GamePrefrences.SetPenguinFeedTime(4);
                GamePrefrences.SetPenguinCollectTime(4);
                break;
            case ("13"):
                GamePrefrences.SetPenguinOrangeCard(1);
                GamePrefrences.SetPenguinFeedTime(2);
                GamePrefrences.SetPenguinCollectTime(2);
                break;
            case ("14"):
                GamePrefrences.SetPenguinPurpleCard(1);
                GamePrefrences.SetPenguinFeedTime(6);
                GamePrefrences.SetPenguinCollectTime(6);
                break;
            case ("15"):
                GamePrefrences.SetPenguinYellowCard(1);
                GamePrefrences.SetPenguinFeedTime(8);
                GamePrefrences.SetPenguinCollectTime(8);
                break;
            case ("16"):
                GamePrefrences.SetSealBlueCard(1);
                GamePrefrences.SetSealFeedTime(2);
                GamePrefrences.SetSealCollectTime(2);
                break;
            case ("17"):
                GamePrefrences.SetSealOrangeCard(1);
                GamePrefrences.SetSealFeedTime(8);
                GamePrefrences.SetSealCollectTime(8);
                break;
            case ("18"):
                GamePrefrences.SetSealPurpleCard(1);
                GamePrefrences.SetSealFeedTime(4);
                GamePrefrences.SetSealCollectTime(4);
                break;
            case ("19"):
                GamePrefrences.SetSealRedCard(1);
                GamePrefrences.SetSealFeedTime(6);
                GamePrefrences.SetSealCollectTime(6);
                break;
            case ("20"):
                GamePrefrences.SetSealYellowCard(1);
                GamePrefrences.SetSealFeedTime(10);
                GamePrefrences.SetSealCollectTime(10);
                break;
            case ("21"):
                GamePrefrences.SetDragonBlueCard(1);
                GamePrefrences.SetDragonFeedTime(10);
                GamePrefrences.SetDragonCollectTime(10);
                break;
            case ("22"):
                GamePrefrences.SetDragonGreenCard(1);
                GamePrefrences.SetDragonFeedTime(2);
                GamePrefrences.SetDragonCollectTime(2);
                break;
            case ("23"):
                GamePrefrences.SetDragonOrangeCard(1);
                GamePrefrences.SetDragonFeedTime(6);
                GamePrefrences.SetDragonCollectTime(6);
                break;
            case ("24"):
                GamePrefrences.SetDragonRedCard(1);
                GamePrefrences.SetDragonFeedTime(4);
                GamePrefrences.SetDragonCollectTime(4);
                break;
            case ("25"):
                GamePrefrences.SetDragonYellowCard(1);
                GamePrefrences.SetDragonFeedTime(8);
                GamePrefrences.SetDragonCollectTime(8);
                break;
            // Any other code grants nothing, but its icon and text were still shown above.
            default:
                break;
        }
    }
}
