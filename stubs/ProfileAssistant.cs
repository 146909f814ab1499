// Replacement for the match-three kit's ProfileAssistant, written from its caller (GotchaScript):
// the player's profile, whose items are ints read and written by name. The kit's levels that earn
// them are not in this project, so the items are kept in the saved game under their names.
using UnityEngine;

public class ProfileAssistant : MonoBehaviour
{
    public static ProfileAssistant main;
    public PlayerProfile local_profile = new PlayerProfile();

    void Awake()
    {
        main = this;
    }
}

public class PlayerProfile
{
    public int this[string item]
    {
        get { return PlayerPrefs.GetInt(item); }
        set { PlayerPrefs.SetInt(item, value); }
    }
}
