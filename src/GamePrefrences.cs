/*
 * Stores the game's counters, flags, card counts, timers and progress values in Unity's
 * PlayerPrefs key-value store. Each value gets a static string key and a matching static getter
 * and setter. Callers never touch PlayerPrefs directly: they call GetX to read the stored number
 * and SetX to overwrite it, and every accessor reads its key field at the moment of the call.
 * Colour counts, coins, message and tutorial flags, cards, feed and collect times and the 2CK
 * entries are ints, while collect fill amounts and feed amounts are floats. No accessor validates,
 * clamps or calls PlayerPrefs.Save, so value ranges and any explicit flush to disk are left to
 * callers.
 */
using UnityEngine;

/// <summary>
/// The class derives from MonoBehaviour, but all of its members are static, so callers write
/// GamePrefrences.GetCoins() and the like without an instance or a scene object. An attached
/// component has no instance state that these methods use.
/// </summary>
public class GamePrefrences : MonoBehaviour {

    /// <summary>
    /// Each string is the PlayerPrefs key for one stored value, and each key's text equals its
    /// field name, so stored data can be found under the same name the code uses. The fields are
    /// static but neither readonly nor const. Because the accessors look a field up on every call,
    /// assigning a new string to it moves both its getter and setter to the new key and leaves data
    /// saved under the old key unread. Keys must stay distinct, or two accessor pairs would read
    /// and overwrite the same entry.
    /// </summary>
    public static string
    Blues = "Blues" ,
    Reds = "Reds" ,
    Yellows = "Yellows" ,
    Greens = "Greens" ,
    Purples = "Purples" ,
    Oranges = "Oranges" ,
    Coins = "Coins",
    SquirrelCollectFillAmount="SquirrelCollectFillAmount", Squirrel2CollectFillAmount = "Squirrel2CollectFillAmount",
    PenguinCollectFillAmount="PenguinCollectFillAmount",Penguin2CollectFillAmount="Penguin2CollectFillAmount",
    CatCollectFillAmount="CatCollectFillAmount",Cat2CollectFillAmount="Cat2CollectFillAmount",
    SealCollectFillAmount="SealCollectFillAmount",Seal2CollectFillAmount="Seal2CollectFillAmount",
    DragonCollectFillAmount = "DragonCollectFillAmount",Dragon2CollectFillAmount="Dragon2CollectFillAmount",
    PenguinFeedAmount="PenguinFeedAmount",Penguin2FeedAmount="Penguin2FeedAmount",
    SengabFeedAmount="SengabFeedAmount",Sengab2FeedAmount="Sengab2FeedAmount",
    CatFeedAmount="CatFeedAmount",Cat2FeedAmount="Cat2FeedAmount"
    ,DragonFeedAmount="DragonFeedAmount", Dragon2FeedAmount="Dragon2FeedAmount"
    ,SealFeedAmount="SealFeedAmount", Seal2FeedAmount="Seal2FeedAmount"
    , SquirrelMessageFlag = "SquirrelMessageFlag", CatMessageFlag = "CatMessageFlag",
    PenguinMessageFlag = "PenguinMessageFlag", SealMessageFlag = "SealMessageFlag", DragonMessageFlag = "DragonMessageFlag",
    Tutorial1Flag = "Tutorial1Flag" ,
    SquirrelYellowCard = "SquirrelYellowCard" ,
    SquirrelGreenCard = "SquirrelGreenCard",
    SquirrelRedCard = "SquirrelRedCard",
    SquirrelPurpleCard = "SquirrelPurpleCard",
    SquirrelBlueCard = "SquirrelBlueCard",
    CatOrangeCard = "CatOrangeCard",
    CatPurpleCard = "CatPurpleCard",
    CatGreenCard = "CatGreenCard",
    CatRedCard = "CatRedCard",
    CatBlueCard = "CatBlueCard",
    PenguinOrangeCard = "PenguinOrangeCard",
    PenguinGreenCard = "PenguinGreenCard",
    PenguinPurpleCard = "PenguinPurpleCard",
    PenguinYellowCard = "PenguinYellowCard",
    PenguinBlueCard = "PenguinBlueCard",
    SealBlueCard = "SealBlueCard",
    SealPurpleCard = "SealPurpleCard" ,
    SealRedCard = "SealRedCard",
    SealOrangeCard = "SealOrangeCard",
    SealYellowCard = "SealYellowCard",
    DragonGreenCard = "DragonGreenCard",
    DragonRedCard = "DragonRedCard",
    DragonOrangeCard = "DragonOrangeCard",
    DragonYellowCard = "DragonYellowCard",
    DragonBlueCard = "DragonBlueCard",
    SquirrelFeedTime = "SquirrelFeedTime",
    SquirrelCollectTime = "SquirrelCollectTime",
    CatFeedTime = "CatFeedTime",
    CatCollectTime = "CatCollectTime",
    PenguinFeedTime = "PenguinFeedTime",
    PenguinCollectTime = "PenguinCollectTime",
    SealFeedTime = "SealFeedTime",
    SealCollectTime = "SealCollectTime",
    DragonFeedTime = "DragonFeedTime",
    DragonCollectTime = "DragonCollectTime", IsFirstTime = "IsFirstTime"
    , Squirrel2CK = "Squirrel2CK" , Cat2CK = "Cat2CK" , Penguin2CK = "Penguin2CK" , Seal2CK = "Seal2CK" , Dragon2CK = "Dragon2CK";
    ////////////////////////////////////////////////////////////////Blues
    public static int GetBlues()
    {
        // GetInt returns 0 for a key that has never been set, so the blue count reads as 0 until
        // SetBlues has run at least once.
        return PlayerPrefs.GetInt(Blues);
    }

    public static void SetBlues(int b)
    {
        // This overwrites rather than adds. To grant 3 when 5 are stored, a caller must call
        // SetBlues(GetBlues() + 3), which stores 8. There is no bounds check, so a negative count
        // is stored exactly as given.
        PlayerPrefs.SetInt(Blues,b);
    }
    ///////////////////////////////////////////////////////////////Reds
    public static int GetReds()
    {
        // Like the other colour getters, this returns 0 before the first SetReds, because GetInt
        // falls back to 0 for a missing key.
        return PlayerPrefs.GetInt(Reds);
    }

    public static void SetReds(int r)
    {
        // PlayerPrefs keeps the value in memory at once, so a GetReds call later in the same
        // session returns it even before anything is saved to disk.
        PlayerPrefs.SetInt(Reds, r);
    }
    ///////////////////////////////////////////////////////////////////Yellows
    public static int GetYellows()
    {
        // The yellow count has its own key, so changing yellows never affects the other five
        // colour counts or any of the per-animal yellow cards.
        return PlayerPrefs.GetInt(Yellows);
    }

    public static void SetYellows(int y)
    {
        // For a spend, the caller passes the remainder. With 10 stored and 4 used,
        // SetYellows(GetYellows() - 4) stores 6. Checking that the result does not drop below zero
        // is the caller's job.
        PlayerPrefs.SetInt(Yellows, y);
    }
    ////////////////////////////////////////////////////////////////////Greens
    public static int GetGreens()
    {
        // The value read is a plain 32-bit int. It carries whatever the last SetGreens stored,
        // including negative values.
        return PlayerPrefs.GetInt(Greens);
    }

    public static void SetGreens(int g)
    {
        // An increment past int.MaxValue in unchecked C# arithmetic wraps to a negative number
        // before it reaches this setter, which stores that number unchanged.
        PlayerPrefs.SetInt(Greens, g);
    }
    /////////////////////////////////////////////////////////////////////Purples
    public static int GetPurples()
    {
        // This reads the Purples key, which is separate from the purple card keys kept for the
        // cat, squirrel, penguin and seal.
        return PlayerPrefs.GetInt(Purples);
    }

    public static void SetPurples(int p)
    {
        // A read-modify-write of this count, such as SetPurples(GetPurples() + 1), is not atomic.
        // Two such updates that both read before either writes would lose one increment.
        PlayerPrefs.SetInt(Purples, p);
    }
    //////////////////////////////////////////////////////////////////////Oranges
    public static int GetOranges()
    {
        // This returns 0 before any orange count has been written, like every GetInt-based getter
        // in this class.
        return PlayerPrefs.GetInt(Oranges);
    }

    public static void SetOranges(int o)
    {
        // The value replaces the stored count outright. SetOranges(0) stores 0 and keeps the key,
        // so a later GetOranges returns 0 either way.
        PlayerPrefs.SetInt(Oranges, o);
    }

    public static int GetCoins()
    {
        // Coins use their own int key, separate from the six colour counts, so spending coins
        // leaves every colour count untouched.
        return PlayerPrefs.GetInt(Coins);
    }

    public static void SetCoins(int c)
    {
        // Purchases follow the read-modify-write pattern. With 100 coins stored,
        // SetCoins(GetCoins() - 30) leaves 70. Nothing here rejects a result below zero, so -5
        // would be stored as -5.
        PlayerPrefs.SetInt(Coins, c);
    }
	//////////////////////////////////////////////////////////////////////SquirrelCollectFillAmount
	public static float GetSquirrelCollectFillAmount(){
		// Collect fill amounts are floats read with GetFloat, which returns 0f for a key that has
		// never been written, so a fresh squirrel fill reads as 0.
		return PlayerPrefs.GetFloat (GamePrefrences.SquirrelCollectFillAmount);
	}
	/// <summary>
	/// This setter and the getter above share one key and the same float type, so what is written
	/// here is exactly what GetSquirrelCollectFillAmount returns.
	/// </summary>
	public static void SetSquirrelCollectFillAmount(float f){
		// There is no clamping. SetSquirrelCollectFillAmount(1.25f) stores 1.25, and the getter
		// returns 1.25, so any 0-to-1 range that a display expects must be enforced by the caller.
		PlayerPrefs.SetFloat (GamePrefrences.SquirrelCollectFillAmount, f);
	}

    /// <summary>
    /// The second squirrel fill has its own key, so the two squirrel fill values are stored and
    /// read independently of each other.
    /// </summary>
    public static float GetSquirrel2CollectFillAmount()
    {
        return PlayerPrefs.GetFloat(GamePrefrences.Squirrel2CollectFillAmount);
    }
    public static void SetSquirrel2CollectFillAmount(float f)
    {
        // Writing this key leaves SquirrelCollectFillAmount unchanged. Callers that keep the two
        // in step must set both.
        PlayerPrefs.SetFloat(GamePrefrences.Squirrel2CollectFillAmount, f);
    }
    //////////////////////////////////////////////////////////////////////PenguinCollectFillAmount
    public static float GetPenguinCollectFillAmount()
    {
        // This reads the penguin's first collect fill, which is 0f until
        // SetPenguinCollectFillAmount runs.
        return PlayerPrefs.GetFloat(GamePrefrences.PenguinCollectFillAmount);
    }
    public static void SetPenguinCollectFillAmount(float f)
    {
        // The float is stored as passed. A caller adding 0.1f per tick stores 0.1, then 0.2 and so
        // on, with float rounding carried into storage.
        PlayerPrefs.SetFloat(GamePrefrences.PenguinCollectFillAmount, f);
    }

    public static float GetPenguin2CollectFillAmount()
    {
        // This is independent of the first penguin fill key. A 0f result means only that this
        // particular key is unset or was set to 0.
        return PlayerPrefs.GetFloat(GamePrefrences.Penguin2CollectFillAmount);
    }
    public static void SetPenguin2CollectFillAmount(float f)
    {
        // This overwrites the Penguin2CollectFillAmount entry only. No other fill, feed or time
        // value is touched.
        PlayerPrefs.SetFloat(GamePrefrences.Penguin2CollectFillAmount, f);
    }
    //////////////////////////////////////////////////////////////////////CatCollectFillAmount
    public static float GetCatCollectFillAmount()
    {
        // The cat fill reads back as 0f on first use, because GetFloat falls back to 0 for a
        // missing key.
        return PlayerPrefs.GetFloat(GamePrefrences.CatCollectFillAmount);
    }
    public static void SetCatCollectFillAmount(float f)
    {
        // No range is enforced. A negative fill such as -0.5f would be stored and returned
        // unchanged.
        PlayerPrefs.SetFloat(GamePrefrences.CatCollectFillAmount, f);
    }
    public static float GetCat2CollectFillAmount()
    {
        // The second cat fill is read under its own key and returns 0f until its setter has been
        // called.
        return PlayerPrefs.GetFloat(GamePrefrences.Cat2CollectFillAmount);
    }
    public static void SetCat2CollectFillAmount(float f)
    {
        // This writes Cat2CollectFillAmount. Resetting the second cat's fill is done by passing 0f
        // here.
        PlayerPrefs.SetFloat(GamePrefrences.Cat2CollectFillAmount, f);
    }
    //////////////////////////////////////////////////////////////////////SealCollectFillAmount
    public static float GetSealCollectFillAmount()
    {
        // The seal fill follows the same GetFloat default of 0f as every other collect fill
        // getter.
        return PlayerPrefs.GetFloat(GamePrefrences.SealCollectFillAmount);
    }
    public static void SetSealCollectFillAmount(float f)
    {
        // The stored value is whatever float the caller computed. Nothing here limits or rounds
        // it.
        PlayerPrefs.SetFloat(GamePrefrences.SealCollectFillAmount, f);
    }
    public static float GetSeal2CollectFillAmount()
    {
        // This reads the second seal fill, which is kept apart from SealCollectFillAmount.
        return PlayerPrefs.GetFloat(GamePrefrences.Seal2CollectFillAmount);
    }
    public static void SetSeal2CollectFillAmount(float f)
    {
        // Setting the second seal fill does not touch the first seal fill or any seal feed amount.
        PlayerPrefs.SetFloat(GamePrefrences.Seal2CollectFillAmount, f);
    }
    //////////////////////////////////////////////////////////////////////DragonCollectFillAmount
    public static float GetDragonCollectFillAmount()
    {
        // The dragon fill starts at 0f on first read, like the other animals' fills.
        return PlayerPrefs.GetFloat(GamePrefrences.DragonCollectFillAmount);
    }
    public static void SetDragonCollectFillAmount(float f)
    {
        // The value is stored unchanged, so any cap a display needs must be applied before this
        // call.
        PlayerPrefs.SetFloat(GamePrefrences.DragonCollectFillAmount, f);
    }
    public static float GetDragon2CollectFillAmount()
    {
        // The second dragon fill returns 0f until Dragon2CollectFillAmount is written.
        return PlayerPrefs.GetFloat(GamePrefrences.Dragon2CollectFillAmount);
    }
    public static void SetDragon2CollectFillAmount(float f)
    {
        // This is the last of the ten collect fill setters, two for each of the squirrel, penguin,
        // cat, seal and dragon.
        PlayerPrefs.SetFloat(GamePrefrences.Dragon2CollectFillAmount, f);
    }

    ////////////////////////////////////////////////////////////////////PenguinFeedAmount
    public static float GetPenguinFeedAmount()
    {
        // Feed amounts are floats as well and default to 0f. Feed amount pairs exist for Penguin,
        // Sengab, Cat, Dragon and Seal, so none of these accessors reads a SquirrelFeedAmount key.
        return PlayerPrefs.GetFloat(GamePrefrences.PenguinFeedAmount);
    }
    public static void SetPenguinFeedAmount(float p)
    {
        // The amount is stored as passed. After SetPenguinFeedAmount(2.5f), GetPenguinFeedAmount
        // returns 2.5.
        PlayerPrefs.SetFloat(GamePrefrences.PenguinFeedAmount, p);
    }
    public static float GetPenguin2FeedAmount()
    {
        // This reads the second penguin feed amount, which is kept separately from
        // PenguinFeedAmount.
        return PlayerPrefs.GetFloat(GamePrefrences.Penguin2FeedAmount);
    }
    public static void SetPenguin2FeedAmount(float p)
    {
        // Writing the second penguin feed amount leaves both penguin collect fills unchanged.
        PlayerPrefs.SetFloat(GamePrefrences.Penguin2FeedAmount, p);
    }
    /////////////////////////////////////////////////////////////////////SengabFeedAmount
    public static float GetSengabFeedAmount()
    {
        // This reads the key SengabFeedAmount, which has no collect fill, time or card key with
        // the same prefix in this class.
        return PlayerPrefs.GetFloat(GamePrefrences.SengabFeedAmount);
    }
    public static void SetSengabFeedAmount(float s)
    {
        // This stores under SengabFeedAmount. It is the only setter in the class that writes a key
        // with this prefix apart from the Sengab2 one below.
        PlayerPrefs.SetFloat(GamePrefrences.SengabFeedAmount, s);
    }
    public static float GetSengab2FeedAmount()
    {
        // This reads Sengab2FeedAmount and returns 0f until that key has been written.
        return PlayerPrefs.GetFloat(GamePrefrences.Sengab2FeedAmount);
    }
    public static void SetSengab2FeedAmount(float s)
    {
        // The value is stored as passed, with no link to the first Sengab amount.
        PlayerPrefs.SetFloat(GamePrefrences.Sengab2FeedAmount, s);
    }
    /////////////////////////////////////////////////////////////////////////CatFeedAmount
    public static float GetCatFeedAmount()
    {
        // The cat feed amount falls back to 0f if it has never been set.
        return PlayerPrefs.GetFloat(GamePrefrences.CatFeedAmount);
    }
    public static void SetCatFeedAmount(float c)
    {
        // This overwrites CatFeedAmount only. The cat's feed time is a separate int key that
        // callers must update themselves.
        PlayerPrefs.SetFloat(GamePrefrences.CatFeedAmount, c);
    }
    public static float GetCat2FeedAmount()
    {
        // This reads the second cat feed amount from its own key.
        return PlayerPrefs.GetFloat(GamePrefrences.Cat2FeedAmount);
    }
    public static void SetCat2FeedAmount(float c)
    {
        // Passing 0f resets the second cat's feed amount. The key itself stays present.
        PlayerPrefs.SetFloat(GamePrefrences.Cat2FeedAmount, c);
    }

    ////////////////////////////////////////////////////////////////////////DragonFeedAmount
    public static float GetDragonFeedAmount()
    {
        // The dragon feed amount reads as 0f before the first write.
        return PlayerPrefs.GetFloat(GamePrefrences.DragonFeedAmount);
    }
    public static void SetDragonFeedAmount(float d)
    {
        // The value is stored without clamping or rounding.
        PlayerPrefs.SetFloat(GamePrefrences.DragonFeedAmount, d);
    }
    public static float GetDragon2FeedAmount()
    {
        // This returns the second dragon feed amount, which is independent of DragonFeedAmount.
        return PlayerPrefs.GetFloat(GamePrefrences.Dragon2FeedAmount);
    }
    public static void SetDragon2FeedAmount(float d)
    {
        // This writes Dragon2FeedAmount and leaves every other dragon key untouched.
        PlayerPrefs.SetFloat(GamePrefrences.Dragon2FeedAmount, d);
    }

    /////////////////////////////////////////////////////////////////////////SealFeedAmount

    public static float GetSealFeedAmount()
    {
        // The seal feed amount defaults to 0f like the other feed amounts.
        return PlayerPrefs.GetFloat(GamePrefrences.SealFeedAmount);
    }
    public static void SetSealFeedAmount(float s)
    {
        // The float is stored unchanged and returned exactly by GetSealFeedAmount.
        PlayerPrefs.SetFloat(GamePrefrences.SealFeedAmount, s);
    }
    public static float GetSeal2FeedAmount()
    {
        // This reads the second seal feed amount from its own key.
        return PlayerPrefs.GetFloat(GamePrefrences.Seal2FeedAmount);
    }
    public static void SetSeal2FeedAmount(float s)
    {
        // This is the last of the ten feed amount setters: two each for Penguin, Sengab, Cat,
        // Dragon and Seal.
        PlayerPrefs.SetFloat(GamePrefrences.Seal2FeedAmount, s);
    }
    //////////////////////////////////////////////////////////////////////////SquirrelMessageFlag
    public static int GetSquirrelMessageFlag()
    {
        // Message flags are ints that read as 0 until set. The code stores any integer, not just 0
        // and 1, so callers comparing against one value must write that same value.
        return PlayerPrefs.GetInt(GamePrefrences.SquirrelMessageFlag);
    }
    public static void SetSquirrelMessageFlag(int f)
    {
        // The flag is overwritten with the given int. There is one message flag per animal and no
        // second-animal variant.
        PlayerPrefs.SetInt(GamePrefrences.SquirrelMessageFlag, f);
    }
    ////////////////////////////////////////////////////////////////////////CatMessageFlag
    public static int GetCatMessageFlag()
    {
        // The cat message flag returns 0 before its first write.
        return PlayerPrefs.GetInt(GamePrefrences.CatMessageFlag);
    }
    public static void SetCatMessageFlag(int f)
    {
        // Any int is accepted. Callers decide what each value means, and this setter does not
        // check it.
        PlayerPrefs.SetInt(GamePrefrences.CatMessageFlag, f);
    }
    /////////////////////////////////////////////////////////////////////////PenguinMessageFlag
    public static int GetPenguinMessageFlag()
    {
        // The penguin flag reads 0 when unset, which looks the same as an explicit
        // SetPenguinMessageFlag(0).
        return PlayerPrefs.GetInt(GamePrefrences.PenguinMessageFlag);
    }
    public static void SetPenguinMessageFlag(int f)
    {
        PlayerPrefs.SetInt(GamePrefrences.PenguinMessageFlag, f);
    }
    //////////////////////////////////////////////////////////////////////////SealMessageFlag
    public static int GetSealMessageFlag()
    {
        return PlayerPrefs.GetInt(GamePrefrences.SealMessageFlag);
    }
    public static void SetSealMessageFlag(int f)
    {
        // The seal message flag is overwritten in place and shares no key with the seal cards or
        // times.
        PlayerPrefs.SetInt(GamePrefrences.SealMessageFlag, f);
    }
    ////////////////////////////////////////////////////////////////////////DragonMessageFlag
    public static int GetDragonMessageFlag()
    {
        return PlayerPrefs.GetInt(GamePrefrences.DragonMessageFlag);
    }
    public static void SetDragonMessageFlag(int f)
    {
        // This is the last of the five per-animal message flag setters.
        PlayerPrefs.SetInt(GamePrefrences.DragonMessageFlag, f);
    }
    /////////////////////////////////////////////////////////////////////////Tutorial1Flag
    public static int GetTutorial1Flag()
    {
        // The tutorial flag reads 0 on a fresh store, so code that tests it sees 0 until
        // SetTutorial1Flag is called.
        return PlayerPrefs.GetInt(GamePrefrences.Tutorial1Flag);
    }
    public static void SetTutorial1Flag(int t)
    {
        // Any int is stored. Clearing the flag means passing the value that callers treat as
        // unset, usually the default 0.
        PlayerPrefs.SetInt(GamePrefrences.Tutorial1Flag, t);
    }
    /////////////////////////////////////////////////////////////////////////SquirrelYellowCard
    public static int GetSquirrelYellowCard()
    {
        // Card counts are per animal and colour, five keys for each animal. The colour sets
        // differ: Squirrel has no Orange, Cat no Yellow, Penguin no Red, Seal no Green and Dragon
        // no Purple.
        return PlayerPrefs.GetInt(GamePrefrences.SquirrelYellowCard);
    }
    public static void SetSquirrelYellowCard(int c)
    {
        // Card keys are separate from the six colour counts, so setting a squirrel yellow card
        // count does not change Yellows.
        PlayerPrefs.SetInt(GamePrefrences.SquirrelYellowCard, c);
    }
    //////////////////////////////////////////////////////////////////////////SquirrelGreenCard
    public static int GetSquirrelGreenCard()
    {
        // This returns 0 for a squirrel green card count that has never been set.
        return PlayerPrefs.GetInt(GamePrefrences.SquirrelGreenCard);
    }
    public static void SetSquirrelGreenCard(int c)
    {
        // The count is overwritten. Adding one card is SetSquirrelGreenCard(GetSquirrelGreenCard()
        // + 1).
        PlayerPrefs.SetInt(GamePrefrences.SquirrelGreenCard, c);
    }
    //////////////////////////////////////////////////////////////////////////SquirrelRedCard
    public static int GetSquirrelRedCard()
    {
        return PlayerPrefs.GetInt(GamePrefrences.SquirrelRedCard);
    }
    public static void SetSquirrelRedCard(int c)
    {
        PlayerPrefs.SetInt(GamePrefrences.SquirrelRedCard, c);
    }
    //////////////////////////////////////////////////////////////////////////SquirrelPurpleCard
    public static int GetSquirrelPurpleCard()
    {
        return PlayerPrefs.GetInt(GamePrefrences.SquirrelPurpleCard);
    }
    public static void SetSquirrelPurpleCard(int c)
    {
        PlayerPrefs.SetInt(GamePrefrences.SquirrelPurpleCard, c);
    }
    /////////////////////////////////////////////////////////////////////////SquirrelBlueCard
    public static int GetSquirrelBlueCard()
    {
        return PlayerPrefs.GetInt(GamePrefrences.SquirrelBlueCard);
    }
    public static void SetSquirrelBlueCard(int c)
    {
        PlayerPrefs.SetInt(GamePrefrences.SquirrelBlueCard, c);
    }
    //////////////////////////////////////////////////////////////////////////CatOrangeCard
    public static int GetCatOrangeCard()
    {
        // The cat card set starts with Orange. There is no CatYellowCard key to read.
        return PlayerPrefs.GetInt(GamePrefrences.CatOrangeCard);
    }
    public static void SetCatOrangeCard(int c)
    {
        // The count is stored unchanged, and negative values are accepted.
        PlayerPrefs.SetInt(GamePrefrences.CatOrangeCard, c);
    }
    /////////////////////////////////////////////////////////////////////////CatPurpleCard
    public static int GetCatPurpleCard()
    {
        return PlayerPrefs.GetInt(GamePrefrences.CatPurpleCard);
    }
    public static void SetCatPurpleCard(int c)
    {
        PlayerPrefs.SetInt(GamePrefrences.CatPurpleCard, c);
    }
    /////////////////////////////////////////////////////////////////////CatGreenCard
    public static int GetCatGreenCard()
    {
        return PlayerPrefs.GetInt(GamePrefrences.CatGreenCard);
    }
    public static void SetCatGreenCard(int c)
    {
        PlayerPrefs.SetInt(GamePrefrences.CatGreenCard, c);
    }
    /////////////////////////////////////////////////////////////////////////CatRedCard
    public static int GetCatRedCard()
    {
        return PlayerPrefs.GetInt(GamePrefrences.CatRedCard);
    }
    public static void SetCatRedCard(int c)
    {
        PlayerPrefs.SetInt(GamePrefrences.CatRedCard, c);
    }
    //////////////////////////////////////////////////////////////////////////CatBlueCard
    public static int GetCatBlueCard()
    {
        return PlayerPrefs.GetInt(GamePrefrences.CatBlueCard);
    }
    public static void SetCatBlueCard(int c)
    {
        PlayerPrefs.SetInt(GamePrefrences.CatBlueCard, c);
    }
    //////////////////////////////////////////////////////////////////////////PenguinOrangeCard
    public static int GetPenguinOrangeCard()
    {
        // The penguin card set includes Orange and Yellow but has no PenguinRedCard key.
        return PlayerPrefs.GetInt(GamePrefrences.PenguinOrangeCard);
    }
    public static void SetPenguinOrangeCard(int c)
    {
        // This overwrites PenguinOrangeCard only. The penguin's other four card counts keep their
        // values.
        PlayerPrefs.SetInt(GamePrefrences.PenguinOrangeCard, c);
    }
    ////////////////////////////////////////////////////////////////////////PenguinGreenCard
    public static int GetPenguinGreenCard()
    {
        return PlayerPrefs.GetInt(GamePrefrences.PenguinGreenCard);
    }
    public static void SetPenguinGreenCard(int c)
    {
        PlayerPrefs.SetInt(GamePrefrences.PenguinGreenCard, c);
    }
    ////////////////////////////////////////////////////////////////////////PenguinPurpleCard
    public static int GetPenguinPurpleCard()
    {
        return PlayerPrefs.GetInt(GamePrefrences.PenguinPurpleCard);
    }
    public static void SetPenguinPurpleCard(int c)
    {
        PlayerPrefs.SetInt(GamePrefrences.PenguinPurpleCard, c);
    }
    /////////////////////////////////////////////////////////////////////////PenguinYellowCard
    public static int GetPenguinYellowCard()
    {
        return PlayerPrefs.GetInt(GamePrefrences.PenguinYellowCard);
    }
    public static void SetPenguinYellowCard(int c)
    {
        PlayerPrefs.SetInt(GamePrefrences.PenguinYellowCard, c);
    }
    //////////////////////////////////////////////////////////////////////////PenguinBlueCard
    public static int GetPenguinBlueCard()
    {
        return PlayerPrefs.GetInt(GamePrefrences.PenguinBlueCard);
    }
    public static void SetPenguinBlueCard(int c)
    {
        PlayerPrefs.SetInt(GamePrefrences.PenguinBlueCard, c);
    }
    ////////////////////////////////////////////////////////////////////////SealBlueCard
    public static int GetSealBlueCard()
    {
        // The seal card set covers Blue, Purple, Red, Orange and Yellow, so there is no
        // SealGreenCard key.
        return PlayerPrefs.GetInt(GamePrefrences.SealBlueCard);
    }
    public static void SetSealBlueCard(int c)
    {
        // The seal blue count is written as given, with no upper limit.
        PlayerPrefs.SetInt(GamePrefrences.SealBlueCard, c);
    }
    /////////////////////////////////////////////////////////////////////////SealPurpleCard
    public static int GetSealPurpleCard()
    {
        return PlayerPrefs.GetInt(GamePrefrences.SealPurpleCard);
    }
    public static void SetSealPurpleCard(int c)
    {
        PlayerPrefs.SetInt(GamePrefrences.SealPurpleCard, c);
    }
    ///////////////////////////////////////////////////////////////////////SealRedCard
    public static int GetSealRedCard()
    {
        return PlayerPrefs.GetInt(GamePrefrences.SealRedCard);
    }
    public static void SetSealRedCard(int c)
    {
        PlayerPrefs.SetInt(GamePrefrences.SealRedCard, c);
    }
    ///////////////////////////////////////////////////////////////////////SealOrangeCard
    public static int GetSealOrangeCard()
    {
        return PlayerPrefs.GetInt(GamePrefrences.SealOrangeCard);
    }
    public static void SetSealOrangeCard(int c)
    {
        PlayerPrefs.SetInt(GamePrefrences.SealOrangeCard, c);
    }
    //////////////////////////////////////////////////////////////////////////SealYellowCard
    public static int GetSealYellowCard()
    {
        return PlayerPrefs.GetInt(GamePrefrences.SealYellowCard);
    }
    public static void SetSealYellowCard(int c)
    {
        PlayerPrefs.SetInt(GamePrefrences.SealYellowCard, c);
    }
    /////////////////////////////////////////////////////////////////////////DragonGreenCard
    public static int GetDragonGreenCard()
    {
        // The dragon card set covers Green, Red, Orange, Yellow and Blue, so there is no
        // DragonPurpleCard key.
        return PlayerPrefs.GetInt(GamePrefrences.DragonGreenCard);
    }
    public static void SetDragonGreenCard(int c)
    {
        PlayerPrefs.SetInt(GamePrefrences.DragonGreenCard, c);
    }
    //////////////////////////////////////////////////////////////////////////DragonRedCard
    public static int GetDragonRedCard()
    {
        return PlayerPrefs.GetInt(GamePrefrences.DragonRedCard);
    }
    public static void SetDragonRedCard(int c)
    {
        PlayerPrefs.SetInt(GamePrefrences.DragonRedCard, c);
    }
    /////////////////////////////////////////////////////////////////////////DragonOrangeCard
    public static int GetDragonOrangeCard()
    {
        return PlayerPrefs.GetInt(GamePrefrences.DragonOrangeCard);
    }
    public static void SetDragonOrangeCard(int c)
    {
        PlayerPrefs.SetInt(GamePrefrences.DragonOrangeCard, c);
    }
    //////////////////////////////////////////////////////////////////////////DragonYellowCard
    public static int GetDragonYellowCard()
    {
        return PlayerPrefs.GetInt(GamePrefrences.DragonYellowCard);
    }
    public static void SetDragonYellowCard(int c)
    {
        PlayerPrefs.SetInt(GamePrefrences.DragonYellowCard, c);
    }
    /////////////////////////////////////////////////////////////////////////DragonBlueCard
    public static int GetDragonBlueCard()
    {
        return PlayerPrefs.GetInt(GamePrefrences.DragonBlueCard);
    }
    public static void SetDragonBlueCard(int c)
    {
        // This is the last of the 25 card setters, five for each animal.
        PlayerPrefs.SetInt(GamePrefrences.DragonBlueCard, c);
    }
    ////////////////////////////////////////////////////////////////////////SquirrelFeedTime
    public static int GetSquirrelFeedTime()
    {
        // Feed and collect times are plain ints that read as 0 when unset. The unit is whatever
        // callers write, so a reader must assume the same unit as the writer.
        return PlayerPrefs.GetInt(GamePrefrences.SquirrelFeedTime);
    }
    public static void SetSquirrelFeedTime(int f)
    {
        // The int is stored as passed. A value too large for an int has to be reduced by the
        // caller before it gets here.
        PlayerPrefs.SetInt(GamePrefrences.SquirrelFeedTime, f);
    }

    //////////////////////////////////////////////////////////////////////////SquirrelCollectTime
    public static int GetSquirrelCollectTime()
    {
        // The squirrel collect time is kept separately from its feed time, and each returns 0
        // until written.
        return PlayerPrefs.GetInt(GamePrefrences.SquirrelCollectTime);
    }
    public static void SetSquirrelCollectTime(int c)
    {
        // This overwrites SquirrelCollectTime only. The feed time is left as it was.
        PlayerPrefs.SetInt(GamePrefrences.SquirrelCollectTime, c);
    }
    //////////////////////////////////////////////////////////////////////////CatFeedTime
    public static int GetCatFeedTime()
    {
        // The cat feed time reads 0 on a store where it was never set.
        return PlayerPrefs.GetInt(GamePrefrences.CatFeedTime);
    }
    public static void SetCatFeedTime(int f)
    {
        PlayerPrefs.SetInt(GamePrefrences.CatFeedTime, f);
    }

    //////////////////////////////////////////////////////////////////////////CatCollectTime
    public static int GetCatCollectTime()
    {
        // This returns the stored cat collect time, or 0 if it was never set.
        return PlayerPrefs.GetInt(GamePrefrences.CatCollectTime);
    }
    public static void SetCatCollectTime(int c)
    {
        PlayerPrefs.SetInt(GamePrefrences.CatCollectTime, c);
    }
    //////////////////////////////////////////////////////////////////////////PenguinFeedTime

    public static int GetPenguinFeedTime()
    {
        // The penguin feed time is an int like the others and falls back to 0.
        return PlayerPrefs.GetInt(GamePrefrences.PenguinFeedTime);
    }
    public static void SetPenguinFeedTime(int f)
    {
        PlayerPrefs.SetInt(GamePrefrences.PenguinFeedTime, f);
    }

    //////////////////////////////////////////////////////////////////////////PenguinCollectTime
    public static int GetPenguinCollectTime()
    {
        return PlayerPrefs.GetInt(GamePrefrences.PenguinCollectTime);
    }
    public static void SetPenguinCollectTime(int c)
    {
        // This overwrites PenguinCollectTime. The two penguin fill floats are not updated with it.
        PlayerPrefs.SetInt(GamePrefrences.PenguinCollectTime, c);
    }
    //////////////////////////////////////////////////////////////////////////SealFeedTime

    public static int GetSealFeedTime()
    {
        // The seal feed time returns 0 until it is written.
        return PlayerPrefs.GetInt(GamePrefrences.SealFeedTime);
    }
    public static void SetSealFeedTime(int f)
    {
        PlayerPrefs.SetInt(GamePrefrences.SealFeedTime, f);
    }

    //////////////////////////////////////////////////////////////////////////SealCollectTime
    public static int GetSealCollectTime()
    {
        return PlayerPrefs.GetInt(GamePrefrences.SealCollectTime);
    }
    public static void SetSealCollectTime(int c)
    {
        // This writes the seal collect time as given, without any range check.
        PlayerPrefs.SetInt(GamePrefrences.SealCollectTime, c);
    }
    //////////////////////////////////////////////////////////////////////////DragonFeedTime

    public static int GetDragonFeedTime()
    {
        // The dragon feed time reads 0 before the first write.
        return PlayerPrefs.GetInt(GamePrefrences.DragonFeedTime);
    }
    public static void SetDragonFeedTime(int f)
    {
        PlayerPrefs.SetInt(GamePrefrences.DragonFeedTime, f);
    }

    //////////////////////////////////////////////////////////////////////////DragonCollectTime
    public static int GetDragonCollectTime()
    {
        return PlayerPrefs.GetInt(GamePrefrences.DragonCollectTime);
    }
    public static void SetDragonCollectTime(int c)
    {
        // This is the last of the ten time setters: a feed and a collect time for each of the five
        // animals.
        PlayerPrefs.SetInt(GamePrefrences.DragonCollectTime, c);
    }
    //////////////////////////////////////////////////////////////////////////IsFirstTime
    public static int GetIsFirstTime()
    {
        // This reads 0 on a store where the key was never written, so a caller testing for first
        // launch must decide whether 0 means first time or not.
        return PlayerPrefs.GetInt(GamePrefrences.IsFirstTime);
    }
    public static void SetIsFirstTime(int f)
    {
        // The int is stored unchanged, and nothing here resets it. Once it is written, later
        // launches read that same value back.
        PlayerPrefs.SetInt(GamePrefrences.IsFirstTime, f);
    }
    //////////////////////////////////////////////////////////////////////////SquirrelCK
    public static int GetSquirrel2CK()
    {
        // The key read here is Squirrel2CK. This class has no unsuffixed squirrel CK key.
        return PlayerPrefs.GetInt(GamePrefrences.Squirrel2CK);
    }
    public static void SetSquirrel2CK(int ck)
    {
        // This writes the Squirrel2CK int as passed and does not change any squirrel fill, feed or
        // card value.
        PlayerPrefs.SetInt(GamePrefrences.Squirrel2CK, ck);
    }
    //////////////////////////////////////////////////////////////////////////CatCK
    public static int GetCat2CK()
    {
        // The key read is Cat2CK, which returns 0 until it is set.
        return PlayerPrefs.GetInt(GamePrefrences.Cat2CK);
    }
    public static void SetCat2CK(int ck)
    {
        PlayerPrefs.SetInt(GamePrefrences.Cat2CK, ck);
    }
    /////////////////////////////////////////////////////////////////////PenguinCK
    public static int GetPenguin2CK()
    {
        // The key read is Penguin2CK, which defaults to 0.
        return PlayerPrefs.GetInt(GamePrefrences.Penguin2CK);
    }
    public static void SetPenguin2CK(int ck)
    {
        PlayerPrefs.SetInt(GamePrefrences.Penguin2CK, ck);
    }
    /////////////////////////////////////////////////////////////////////////SealCK
    public static int GetSeal2CK()
    {
        // The key read is Seal2CK, which defaults to 0.
        return PlayerPrefs.GetInt(GamePrefrences.Seal2CK);
    }
    public static void SetSeal2CK(int ck)
    {
        PlayerPrefs.SetInt(GamePrefrences.Seal2CK, ck);
    }
    ///////////////////////////////////////////////////////////////////////////DragonCK
    public static int GetDragon2CK()
    {
        // The key read is Dragon2CK, the last of the five 2CK keys, one for each animal.
        return PlayerPrefs.GetInt(GamePrefrences.Dragon2CK);
    }
    public static void SetDragon2CK(int ck)
    {
        // This stores the value under Dragon2CK. Like every setter here, it leaves any flush to
        // disk to PlayerPrefs or to callers.
        PlayerPrefs.SetInt(GamePrefrences.Dragon2CK, ck);
    }

}
