/*
 * Keeps a game-over menu object and activates it on request.
 */
using UnityEngine;

public class MenuScriptCS : MonoBehaviour
{
	public GameObject gameOverMenu;

	public void displayGameOverMenu()
	{
		gameOverMenu.SetActive(true);
	}
}
