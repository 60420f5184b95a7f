/*
 * Unity component whose start, per-frame and exit-click handlers are empty.
 */
using UnityEngine;

public class ExitButtonS : MonoBehaviour
{
    private void Start()
    {
    }
    private void Update()
    {
    }
    public void OnClickExit()
    {
    }
}
