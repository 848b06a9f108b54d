// Stand-in for the in-game log viewer that ReporterGUI draws: there is no screen, so it draws nothing.
using UnityEngine;

public class Reporter : MonoBehaviour
{
    public void OnGUIDraw() { }
}
