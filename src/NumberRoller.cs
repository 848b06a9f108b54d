/*
 * Shows a long in a Text with N0 grouping, either at once or through DOTween tweens appended to
 * one sequence that Start creates and keeps after it completes.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;


public class NumberRoller : MonoBehaviour
{
	public bool _useSplit = false;
	public bool _useUnit = false;
	private float _rollSpeed = 0;
	private float _t = 0;
    private long _baseNum = 0;
    private long _deltaNum = 0;
    private long _toNum = 0;
    private bool _beginRoll = false;
    public Text _bindText = null;
    
	private string _realValue;
    private Sequence mScoreSequence;

    /// <summary>
    /// Both accessors look up the Text component on first use if none was assigned.
    /// </summary>
    public string text
    {
        get
        {
            if (_bindText == null)
            {
                _bindText = transform.GetComponent<Text>();
            }

            return _bindText.text;
        }
        set
        {
            if (_bindText == null)
            {
                _bindText = transform.GetComponent<Text>();
            }

            _bindText.text = value;
        }
    }

    #region Public Method

    // Use this for initialization
    protected void Start()
	{
        mScoreSequence = DOTween.Sequence();
        mScoreSequence.SetAutoKill(false);

        // Assigning the text to itself only forces that lookup at start.
        text = text;
	}

    public void SetBaseNum(long num)
    {
        _baseNum = num;
    }

    public void RollBy(long deltaNum, float time)
    {       
        // Applies at once: a base of 1000 plus a delta of 250 shows 1,250, which becomes the new
        // base.
        _toNum = _baseNum + deltaNum;    
        text = _toNum.ToString("N0");
        _baseNum = _toNum;
    }

    public void RollTo(long to, float time)
    {
        // When the current base differs from the target the count restarts from 0, so a roll from
        // 500 to 800 counts from 0 to 800.
        if (_baseNum != to)
        {
            _baseNum = 0;
            _bindText.text = "0";
        }

        _toNum = to;

        mScoreSequence.Append(DOTween.To(() => _baseNum, value =>
        {
            _baseNum = value;
            text = _baseNum.ToString("N0");
        }
        , _toNum, time).SetEase(Ease.Linear).OnComplete(() =>
        {
            // Writes the exact target once the tween finishes.
            text = to.ToString("N0");
        }));
    }

    public void RollFromTo(long from, long to, float time)
    {      
        // Tweens a float from from to to and truncates each step to long, so _baseNum ends at the
        // last value reached.
        mScoreSequence.Append(DOTween.To((float value) => {
            _baseNum = (long)value;
            text = _baseNum.ToString("N0");
        }, from, to, time).SetEase(Ease.Linear));
    }

    #endregion
}
