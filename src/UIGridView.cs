using System.Collections.Generic;
using UnityEngine;
using LuaInterface;

/// <summary>
/// Lays out childCount copies of the item template under this view, maxPerLine to a line, and
/// lets Lua fill each copy through the change-item listener (called with the item and its index,
/// counted from 0). The view is the scrolled content; viewPort is the size of the visible area.
/// Items are anchored and pivoted at their top-left corner, so an item's anchoredPosition is its
/// offset from the view's top-left corner (x to the right, y negative downwards).
/// </summary>
public class UIGridView : MonoBehaviour
{
    /// <summary>
    /// Horizontal fills each row left to right and adds rows downwards; Vertical fills each
    /// column top to bottom and adds columns to the right.
    /// </summary>
    public enum Arrangement { Horizontal, Vertical }
    public enum HorizontalAlign { Left, Middle, Right }
    public enum VerticalAlign { Top, Middle, Bottom }

    public Arrangement arrangement = Arrangement.Horizontal;
    // Where the grid sits in the viewPort when it is smaller than the viewPort.
    public HorizontalAlign horizontalAlign = HorizontalAlign.Left;
    public VerticalAlign verticalAlign = VerticalAlign.Top;
    public Vector2 viewPort;
    public float rowSpace;
    public float columuSpace;
    public float marginTop;
    public float marginBottom;
    public float marginLeft;
    public float marginRight;
    public int maxPerLine = 1;
    public int childCount;
    public GameObject item;

    private LuaFunction changeItemListener;
    private readonly List<GameObject> items = new List<GameObject>();

    public int MaxPerLine { get { return maxPerLine; } set { SetMaxPerLine(value); } }
    public GameObject Child { get { return item; } set { SetItem(value); } }
    public int ChildCount { get { return childCount; } set { SetChildCount(value, true); } }
    public Vector2 ViewPort { get { return viewPort; } set { SetViewPort(value); } }

    public void AddChangeItemListener(LuaFunction handle)
    {
        changeItemListener = handle;
    }

    public void SetItem(GameObject go)
    {
        item = go;
        ReBuild();
    }

    /// <summary>
    /// Throws the copies away and makes childCount new ones from the template.
    /// </summary>
    public void ReBuild()
    {
        foreach (GameObject go in items)
        {
            Destroy(go);
        }
        items.Clear();
        SetChildCount(childCount, true);
    }

    /// <summary>
    /// Makes or removes copies (from the end) until there are count of them and lays them out.
    /// New copies are always filled through the listener; with active the kept ones are too.
    /// </summary>
    public void SetChildCount(int count, bool active)
    {
        childCount = Mathf.Max(0, count);
        int kept = Mathf.Min(items.Count, childCount);
        while (items.Count > childCount)
        {
            Destroy(items[items.Count - 1]);
            items.RemoveAt(items.Count - 1);
        }
        if (item != null)
        {
            // A template kept under the view must not show as an extra item.
            if (item.transform.parent == transform) item.SetActive(false);
            while (items.Count < childCount)
            {
                GameObject go = Instantiate(item);
                go.transform.SetParent(transform);
                go.transform.localScale = Vector3.one;
                go.SetActive(true);
                items.Add(go);
            }
        }
        Layout();
        for (int i = active ? 0 : kept; i < items.Count; i++)
        {
            ChangeItem(i);
        }
    }

    public void AddChild(int childCount)
    {
        SetChildCount(this.childCount + childCount, false);
    }

    public void RemoveChild(int childCount)
    {
        SetChildCount(this.childCount - childCount, false);
    }

    /// <summary>
    /// Calls the listener again for every item, for when the data behind them changed.
    /// </summary>
    public void RefreshViewItem()
    {
        for (int i = 0; i < items.Count; i++)
        {
            ChangeItem(i);
        }
    }

    public void SetViewPort(Vector2 viewPort)
    {
        this.viewPort = viewPort;
        Layout();
    }

    public void SetMaxPerLine(int maxPerLine)
    {
        this.maxPerLine = maxPerLine;
        Layout();
    }

    public void SetArrangement(int arrangement)
    {
        this.arrangement = (Arrangement)arrangement;
        Layout();
    }

    public void SetHorizontal(int horizontalAlign)
    {
        this.horizontalAlign = (HorizontalAlign)horizontalAlign;
        Layout();
    }

    public void SetVerticle(int verticalAlign)
    {
        this.verticalAlign = (VerticalAlign)verticalAlign;
        Layout();
    }

    /// <summary>
    /// Scrolls the content so that the first line is at the start of the viewPort.
    /// </summary>
    public void BackTop()
    {
        ScrollTo(0f);
    }

    /// <summary>
    /// Scrolls the content so that the last line is at the end of the viewPort.
    /// </summary>
    public void BackBottom()
    {
        Vector2 size = ContentSize();
        ScrollTo(arrangement == Arrangement.Horizontal ? size.y - viewPort.y : size.x - viewPort.x);
    }

    // Lines run downwards for Horizontal (content moves up) and to the right for Vertical
    // (content moves left).
    private void ScrollTo(float offset)
    {
        RectTransform content = GetComponent<RectTransform>();
        offset = Mathf.Max(0f, offset);
        Vector2 pos = content.anchoredPosition;
        if (arrangement == Arrangement.Horizontal) pos.y = offset;
        else pos.x = -offset;
        content.anchoredPosition = pos;
    }

    private void ChangeItem(int index)
    {
        if (changeItemListener != null)
        {
            changeItemListener.Call(items[index], index);
        }
    }

    private int PerLine()
    {
        return Mathf.Max(1, maxPerLine);
    }

    private Vector2 ItemSize()
    {
        RectTransform rect = item != null ? item.GetComponent<RectTransform>() : null;
        return rect != null ? rect.sizeDelta : Vector2.zero;
    }

    // Columns and rows the items take, margins and spacing included.
    private Vector2 ContentSize()
    {
        Vector2 size = ItemSize();
        int lines = (childCount + PerLine() - 1) / PerLine();
        int across = Mathf.Min(childCount, PerLine());
        int columns = arrangement == Arrangement.Horizontal ? across : lines;
        int rows = arrangement == Arrangement.Horizontal ? lines : across;
        return new Vector2(
            marginLeft + marginRight + columns * size.x + Mathf.Max(0, columns - 1) * columuSpace,
            marginTop + marginBottom + rows * size.y + Mathf.Max(0, rows - 1) * rowSpace);
    }

    // Item i goes to line i / maxPerLine at place i % maxPerLine in that line.
    private void Layout()
    {
        Vector2 size = ItemSize();
        Vector2 content = ContentSize();
        float left = Mathf.Max(0f, viewPort.x - content.x) * (int)horizontalAlign / 2f;
        float top = Mathf.Max(0f, viewPort.y - content.y) * (int)verticalAlign / 2f;
        for (int i = 0; i < items.Count; i++)
        {
            int line = i / PerLine();
            int place = i % PerLine();
            int column = arrangement == Arrangement.Horizontal ? place : line;
            int row = arrangement == Arrangement.Horizontal ? line : place;
            Vector2 pos = new Vector2(left + marginLeft + column * (size.x + columuSpace),
                -(top + marginTop + row * (size.y + rowSpace)));
            RectTransform rect = items[i].GetComponent<RectTransform>();
            rect.anchorMin = rect.anchorMax = rect.pivot = new Vector2(0f, 1f);
            rect.anchoredPosition = pos;
        }
    }
}
