// Stand-in for UnityEngine.UI's graphics (Graphic, MaskableGraphic, Image, Text): they keep their
// colour, sprite, text and size on the RectTransform, and draw nothing.
using System.Collections;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    [RequireComponent(typeof(RectTransform))]
    public abstract class Graphic : UIBehaviour
    {
        [SerializeField] protected Color m_Color = Color.white;
        Coroutine crossFade;

        public virtual Color color { get => m_Color; set => m_Color = value; }
        public RectTransform rectTransform => transform as RectTransform;
        protected bool useLegacyMeshGeneration { get; set; }

        public virtual void SetNativeSize() { }
        protected virtual void OnPopulateMesh(VertexHelper vh) => vh.Clear();

        // Fades color to the target over duration in engine time (which has no time scale here).
        public virtual void CrossFadeColor(Color targetColor, float duration, bool ignoreTimeScale, bool useAlpha)
        {
            if (crossFade != null) StopCoroutine(crossFade);
            crossFade = null;
            if (duration <= 0 || !isActiveAndEnabled) color = targetColor;
            else crossFade = StartCoroutine(Fade(color, targetColor, duration));
        }

        public virtual void CrossFadeAlpha(float alpha, float duration, bool ignoreTimeScale)
        {
            Color c = color;
            c.a = alpha;
            CrossFadeColor(c, duration, ignoreTimeScale, true);
        }

        IEnumerator Fade(Color from, Color to, float duration)
        {
            for (float t = 0; t < duration;)
            {
                yield return null;
                t += Time.deltaTime;
                color = Color.Lerp(from, to, t / duration);
            }
            crossFade = null;
        }
    }

    public abstract class MaskableGraphic : Graphic
    {
    }

    public class Image : MaskableGraphic
    {
        [SerializeField] Sprite m_Sprite;

        public Sprite sprite { get => m_Sprite; set => m_Sprite = value; }

        // Sizes the RectTransform to the sprite's pixel size (one canvas unit per pixel).
        public override void SetNativeSize()
        {
            if (sprite == null) return;
            RectTransform rt = rectTransform;
            rt.anchorMax = rt.anchorMin;
            rt.sizeDelta = new Vector2(sprite.rect.width, sprite.rect.height);
        }

        public virtual bool IsRaycastLocationValid(Vector2 screenPoint, Camera eventCamera) => true;
    }

    public class Text : MaskableGraphic
    {
        [SerializeField] protected string m_Text = "";

        public virtual string text { get => m_Text; set => m_Text = value ?? ""; }
    }
}
