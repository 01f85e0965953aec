/*
 * Switches menu panels on and off and remembers which one was shown last, so the Escape key can
 * step back. Each Set method toggles one panel and records its index in actPos only when showing
 * it. Update maps that index to the panel Escape returns to.
 */
using UnityEngine;


//In dieser Klasse werden die Menüansichten gesteuert
public class MainMenuManager : MonoBehaviour {
	public GameObject MainMenuGO;
	public GameObject MoreGamesGO;
	public GameObject QuitGO;
	public GameObject Kat1GO;
	public GameObject Kat2GO;
	public GameObject Kat3GO;
	public GameObject ChooseSchwGO;
	public GameObject ShopGO;

	/// <summary>
	/// Index of the panel last switched on: 0 SetMainMenu, 1 SetMoreGames, 2 SetQuitGO, 3 to 5
	/// SetChooseKat1 to 3, 6 SetChooseSchwierigkeit, 7 SetShop.
	/// </summary>
	private int actPos;

	/// <summary>
	/// Hiding a panel leaves actPos alone, so in a batch of calls the last one passed true decides
	/// the new index.
	/// </summary>
	public void SetMainMenu(bool active)
	{
		MainMenuGO.SetActive(active);
		if(active == true)
		{
			actPos = 0;
		}
	}
	public void SetMoreGames(bool active)
	{
		MoreGamesGO.SetActive(active);
		if(active == true)
		{
			actPos = 1;
		}
	}
	public void SetQuitGO(bool active)
	{
		QuitGO.SetActive(active);
		if(active == true)
		{
			actPos = 2;
		}
	}
	public void SetChooseKat1(bool active)
	{
		Kat1GO.SetActive(active);
		if(active == true)
		{
			actPos = 3;
		}
	}
	public void SetChooseKat2(bool active)
	{
		Kat2GO.SetActive(active);
		if(active == true)
		{
			actPos = 4;
		}
	}
	public void SetChooseKat3(bool active)
	{
		Kat3GO.SetActive(active);
		if(active == true)
		{
			actPos = 5;
		}
	}
	public void SetChooseSchwierigkeit(bool active)
	{
		ChooseSchwGO.SetActive(active);
		if(active == true)
		{
			actPos = 6;
		}
	}
	public void SetShop(bool active)
	{
		ShopGO.SetActive(active);
		if(active == true)
		{
			actPos = 7;
		}
	}
	void Update () {
		// From index 0 Escape opens the quit panel, and from 2 it quits. From 4 and 5 it goes back
		// one category screen. From 1, 3, 6 and 7 it returns to the main menu.
		if(Input.GetKeyDown(KeyCode.Escape))
		{
			if(actPos == 0)
			{
				// SetQuitGO(true) is the only true call here, so actPos ends at 2 and a second
				// Escape quits.
				SetMainMenu(false);
				SetMoreGames(false);
				SetQuitGO(true);
				SetChooseKat1(false);
				SetChooseKat2(false);
				SetChooseSchwierigkeit(false);
				SetShop(false);
			}
			else if(actPos == 1)
			{
				SetMainMenu(true);
				SetMoreGames(false);
				SetQuitGO(false);
				SetChooseKat1(false);
				SetChooseKat2(false);
				SetChooseSchwierigkeit(false);
				SetShop(false);
			}
			else if(actPos == 2)
			{
				// Application.Quit has no effect in the Editor.
				Application.Quit();
			}
			else if(actPos == 3)
			{
				SetMainMenu(true);
				SetMoreGames(false);
				SetQuitGO(false);
				SetChooseKat1(false);
				SetChooseKat2(false);
				SetChooseSchwierigkeit(false);
				SetShop(false);
			}
			else if(actPos == 4)
			{
				SetMainMenu(false);
				SetMoreGames(false);
				SetQuitGO(false);
				SetChooseKat1(true);
				SetChooseKat2(false);
				SetChooseSchwierigkeit(false);
				SetShop(false);
			}
			else if(actPos == 5)
			{
				// SetChooseKat2(true) runs after SetChooseKat3(false), which leaves actPos at 4,
				// so the next Escape shows Kat1GO.
				SetMainMenu(false);
				SetMoreGames(false);
				SetQuitGO(false);
				SetChooseKat1(false);
				SetChooseKat3(false);
				SetChooseKat2(true);
				SetChooseSchwierigkeit(false);
				SetShop(false);
			}
			else if(actPos == 6)
			{
				SetMainMenu(true);
				SetMoreGames(false);
				SetQuitGO(false);
				SetChooseKat1(false);
				SetChooseKat2(false);
				SetChooseSchwierigkeit(false);
				SetShop(false);
			}
			else if(actPos == 7)
			{
				SetMainMenu(true);
				SetMoreGames(false);
				SetQuitGO(false);
				SetChooseKat1(false);
				SetChooseKat2(false);
				SetChooseSchwierigkeit(false);
				SetShop(false);
			}
		}
	}
}
