// Replacement for the match-three kit's UIAssistant, written from its callers (PetsFeed, GotchaScript):
// shows one of the game's pages by name; here it draws the page and keeps its name as the page shown.
using UnityEngine;

public class UIAssistant : MonoBehaviour
{
    public string CurrentPage;

    public void ShowPage(string page)
    {
        CurrentPage = page;
        PlayerLoop.Draw("page", page);
    }
}
