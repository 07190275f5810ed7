/*
 * Shows one of three scene objects from two flags: the gameplay object when neither flag is set,
 * the pause panel when paused, the game-over panel when over. Update applies this every frame and
 * shows one ad on pause or game over until Resume re-arms it. Start finds the objects by name.
 */
using UnityEngine;

public class GameMaster : MonoBehaviour {

    GameObject Pause;
    GameObject Over;
    GameObject CFPP;
    GameObject Boat;
    public bool isPaused;
    public bool isOver;


	void Start ()
	{
        UnityEngine.Advertisements.Advertisement.Initialize("UNITY_ADS_GAME_ID", false);
        // Armed so the first pause or game over can show one ad.
        adtogle = true;
        HeyzapAds.start("HEYZAP_PUBLISHER_ID", HeyzapAds.FLAG_NO_OPTIONS);
        HZVideoAd.fetch("default");

        Pause = GameObject.Find("pause");
        Over = GameObject.Find("Over");
        CFPP = GameObject.Find("CF-FPP");
        Boat = GameObject.FindGameObjectWithTag("Player");
	}
	
	
	void Update ()
	{
        if (!isPaused && !isOver)
        {
            CFPP.gameObject.SetActive(true);
            Pause.gameObject.SetActive(false);
            Over.gameObject.SetActive(false);
        }
        else if (isPaused && !isOver)
        {
            // Cleared after showing, since Update runs every frame and would otherwise repeat the
            // ad.
            if (adtogle && HZInterstitialAd.isAvailable("default"))
            {
                HZInterstitialAd.show("default");
                adtogle = false;
            }
            CFPP.gameObject.SetActive(false);
            Pause.gameObject.SetActive(true);
            Over.gameObject.SetActive(false);
        }
        else if (!isPaused && isOver)
        {
            if (adtogle && HZVideoAd.isAvailable("default"))
            {
                HZVideoAd.show("default");
                adtogle = false;
            }
            CFPP.gameObject.SetActive(false);
            Pause.gameObject.SetActive(false);
            Over.gameObject.SetActive(true);

        }

        // The key only sets pause; unpausing goes through Resume.
        if (CFInput.GetKey(KeyCode.P))
        {

            isPaused = true;
        }

    }

    public void Restart()
    {
        Application.LoadLevel(Application.loadedLevel);
    }

    public void Resume()
    {
        isPaused = false;
        // Re-arms the ad for the next pause.
        adtogle = true;
    }

    public void Menu()
    {
        Application.LoadLevel(0);
    }

    public void RateUs()
    {
        Application.OpenURL("https://play.google.com/store/apps/developer?id=Example+Games");
    }
    /// <summary>
    /// One-shot ad gate shared by Update and Resume.
    /// </summary>
    bool adtogle;
}
