/*
 * Ends the running player application; Unity ignores Application.Quit inside the Editor.
 */
using UnityEngine;

public class QuitGameScript : MonoBehaviour {

	public void QuitGame()
    {
        Application.Quit();                 //quit game
    }
}
