// Plays Unity's part for LifeGiven.
using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

MenuScriptCS menu = new ();
menu.gameOverMenu = new GameObject ("GameOverMenu");
menu.gameOverMenu.SetActive (false);
new GameObject ("MenuGroup").components = new MonoBehaviour[] { menu, new ControllerScriptCS () };
LifeGiven lifeGiven = new () {
    timeText = new Text (),
    giveLifeCanvas = new GameObject ("GiveLifeCanvas"),
    videoBtn = new GameObject ("VideoBtn")
};
// While false, numeric arguments skip Update, but the state is still printed after each one; "on"
// and "off" also send OnEnable or OnDisable.
bool enabled = true;
Call ("Start");
foreach (string arg in args) {
    if (arg == "skip") {
        lifeGiven.SkipButton ();
    } else if (arg == "off" || arg == "on") {
        enabled = arg == "on";
        Call (enabled ? "OnEnable" : "OnDisable");
    } else if (enabled) {
        // Each numeric argument drives one frame, so "0.5" runs Update once with half a second
        // elapsed; text that float.Parse rejects throws.
        Time.deltaTime = float.Parse (arg);
        Call ("Update");
    }
    Console.WriteLine (menu.gameOverMenu.activeSelf ? "game over" : lifeGiven.giveLifeCanvas.activeSelf ? lifeGiven.timeText.text : "closed");
}

void Call (string message) {
    // Finds public or private instance methods; a name LifeGiven lacks gives null, and the Invoke
    // call then throws.
    typeof (LifeGiven).GetMethod (message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke (lifeGiven, null);
}
