/*
 * Decides at wake whether to show a Chartboost interstitial and stores the timed-play setting,
 * then handles quit, level-change and rate-us input each frame. Purchase checks run only when a
 * DBManager instance exists.
 */
using UnityEngine;

using ChartboostSDK;
using SIS;

public class Ads : MonoBehaviour
{
    bool notimelimit = false;
    // Use this for initialization
    void Start()
    {
    }

    void Awake()
    {
        print("Awake");
        // Without an instance the ad always shows and NoTimeLimit keeps whatever value it had.
        if (DBManager.GetInstance())
        {
            if (!DBManager.isPurchased("no_ads"))
            {
                Chartboost.showInterstitial(CBLocation.Default);
            }
            else
            {
                print("No ads");
            }

            if (!DBManager.isPurchased("no_time"))
            {
                // Other code can read NoTimeLimit as 0 or 1.
                PlayerPrefs.SetInt("NoTimeLimit", 0);
                print("Time Limit");
            }
            else
            {
                PlayerPrefs.SetInt("NoTimeLimit", 1);
                print("No Time Limit");
            }
        }
        else
        {
            Chartboost.showInterstitial(CBLocation.Default);
        }
    }

    // Update is called once per frame
    public void Update()
    {
        if (Input.GetKeyUp(KeyCode.Escape))
        {
            Application.Quit();
        }

        if (CFInput.GetKeyDown(KeyCode.Q))
        {
            // With 5 scenes, scene 2 goes to 3 and scene 3 wraps to 0, so the last scene is
            // skipped here and is reached only through RateUs.
            int level = (Application.loadedLevel >= Application.levelCount - 2) ? 0 : Application.loadedLevel + 1;
            Application.LoadLevel(level);
        }

        if (CFInput.GetKeyDown(KeyCode.R))
        {
            Application.LoadLevel(Application.loadedLevel);
        }

        if (CFInput.GetButton("RateUs"))
        {
            Application.LoadLevel(Application.levelCount - 1);
        }
    }
}
