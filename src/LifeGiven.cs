/*
 * Counts down six seconds while enabled, showing whole seconds in timeText; on timeout or skip it
 * hides giveLifeCanvas and calls the menu script's game-over display.
 */
using UnityEngine;
using UnityEngine.UI;

public class LifeGiven : MonoBehaviour {
    public Text timeText;
    public GameObject giveLifeCanvas;

    /// <summary>
    /// Set false on timeout so the game-over call runs once per enable; OnEnable sets it back to
    /// true.
    /// </summary>
    public bool showCanvas = true;
    public float endTimer;
    public int showtime;
    MenuScriptCS hMenuScript;
    ControllerScriptCS hcontrol;
    MenuScriptCS hMenuScriptCS;
    void Start () {
        endTimer = 6f;
        hMenuScript = (MenuScriptCS)GameObject.Find("MenuGroup").GetComponent(typeof(MenuScriptCS));
        hcontrol = (ControllerScriptCS)GameObject.Find("MenuGroup").GetComponent(typeof(ControllerScriptCS));
    }

    public GameObject videoBtn;
    // Update is called once per frame
    void Update () {
        iTween.ScaleTo(videoBtn, iTween.Hash("x", 1f, "y", 1f, "time", 0.7f, "looptype", "loop"));
        timeText.text = showtime.ToString();
        endTimer -= Time.deltaTime;
        // The cast truncates, so 0.9 seconds left gives 0 and the timeout fires with under a
        // second remaining.
        showtime = (int)endTimer;

        if (showtime <= 0 && showCanvas) {
            endTimer = 0;
            showCanvas = false;
            giveLifeCanvas.SetActive(false);
            //gameover here
            hMenuScript.displayGameOverMenu ();
        }
    }

    /// <summary>
    /// Re-enabling restarts the countdown from six seconds.
    /// </summary>
    public void OnEnable() {
        endTimer = 6f;
        showCanvas = true;
    }

    public void OnDisable() {
        endTimer = 0;
        giveLifeCanvas.SetActive(false);
    }

    public void SkipButton() {
        giveLifeCanvas.SetActive (false);
        hMenuScript.displayGameOverMenu ();
    }
}
