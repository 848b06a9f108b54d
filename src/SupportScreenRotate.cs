/*
 * Holds four inspector-set booleans, one per allowed screen orientation, plus private fields for
 * an orientation and setup state.
 */
using UnityEngine;

public class SupportScreenRotate : MonoBehaviour
{
    public bool Portrait;
    public bool PortraitUpsideDown;
    public bool LandscapeRight;
    public bool LandscapeLeft;
    private bool _initFinish;
    private ScreenOrientation _orientation;
    private void Awake()
    {

    }

    private void Start()
    {
    }

    private void Update()
    {
    }

    private bool _needReFixRotate;
    void ReFixRotate()
    {
    }

    private void OnDestroy()
    {
    }
}
