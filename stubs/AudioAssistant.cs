// Replacement for the match-three kit's AudioAssistant, written from its callers (PetsFeed, PetsCoins):
// plays a named sound; here it draws the sound's name.
using UnityEngine;

public static class AudioAssistant
{
    public static void Shot(string clip)
    {
        PlayerLoop.Draw("sound", clip);
    }
}
