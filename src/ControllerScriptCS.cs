// The game's controller.
using UnityEngine;

public class ControllerScriptCS : MonoBehaviour {
}
