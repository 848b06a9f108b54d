// Stand-in for UnityEngine.UI's controls (Selectable, Button, Slider, InputField): state only.
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public class Selectable : UIBehaviour
    {
        [SerializeField] bool m_Interactable = true;
        public bool interactable { get => m_Interactable; set => m_Interactable = value; }
    }

    public class Button : Selectable { }

    // value is clamped to [0, 1].
    public class Slider : Selectable
    {
        [SerializeField] float m_Value;

        public virtual float value { get => m_Value; set => m_Value = Mathf.Clamp01(value); }
    }

    public class InputField : Selectable
    {
        public delegate char OnValidateInput(string text, int charIndex, char addedChar);
    }
}
