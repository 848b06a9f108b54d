/*
 * Relays Unity EventSystem pointer and drag events on a UI object to Lua functions assigned to its
 * public fields, passing the GameObject and the event data. An unassigned field means the event is
 * received but ignored.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using LuaInterface;
using UnityEngine.UI;
/// <summary>
/// Event handler script on UI.
/// </summary>
public class TouchTriggerUtility : MonoBehaviour,
IPointerClickHandler,
IPointerDownHandler,
IPointerUpHandler,
IPointerEnterHandler,
IPointerExitHandler,
IBeginDragHandler,
IDragHandler,
IEndDragHandler
{
    public delegate void VoidDelegate(GameObject go);

    /// <summary>
    /// Only looks the component up; it returns null when the component is absent rather than adding
    /// one.
    /// </summary>
    public static TouchTriggerUtility Get(Transform trans)
    {
        return trans.GetComponent<TouchTriggerUtility>();
    }


    public LuaFunction onClick;
    public LuaFunction onDown;
    public LuaFunction onUp;
    public LuaFunction onEnter;
    public LuaFunction onExit;
    public LuaFunction onBeginDrag;
    public LuaFunction onDrag;
    public LuaFunction onEndDrag;

    public void OnPointerClick(PointerEventData eventData)
    {
        if (onClick != null)
        {
             onClick.Call(gameObject, eventData);
        }
    }

    /// <summary>
    /// Because this component implements the drag interfaces, the EventSystem makes its object the
    /// drag target.
    /// </summary>
    public void OnBeginDrag(PointerEventData eventData)
    {
        if (onBeginDrag != null)
        {
            // rawPointerPress is set to this object only when a begin-drag handler is assigned,
            // before that handler runs.
            eventData.rawPointerPress = this.gameObject;
            onBeginDrag.Call(gameObject, eventData);
        }

    }

    public void OnDrag(PointerEventData eventData)
    {
        if (onDrag != null)
        {
            onDrag.Call(gameObject, eventData);
        }

    }

    public void OnEndDrag(PointerEventData eventData)
    {
        if (onEndDrag != null)
        {
            onEndDrag.Call(gameObject, eventData);
        }
    }

    public void OnPointerDown(PointerEventData eventData)
    {
        if (onDown != null)
        {
            onDown.Call(gameObject, eventData);
        }
    }

    public void OnPointerUp(PointerEventData eventData)
    {
        if (onUp != null)
        {
            onUp.Call(gameObject, eventData);
        }
    }

    public void OnPointerEnter(PointerEventData eventData)
    {
        if (onEnter != null)
        {
            onEnter.Call(gameObject, eventData);
        }
    }

    public void OnPointerExit(PointerEventData eventData)
    {
        if (onExit != null)
        {
            onExit.Call(gameObject, eventData);
        }
    }

}
