using UnityEngine;
using UnityEngine.UI;



/// <summary>
/// Clicks count only inside the polygon collider, not the image's rectangle.
/// </summary>
[RequireComponent(typeof(PolygonCollider2D))]
public class NonRectangularButtonImage : UnityEngine.UI.Image
{


    private PolygonCollider2D areaPolygon;

    protected NonRectangularButtonImage()
    {
        // We need this line for correct canvas / renderer hookups 
        useLegacyMeshGeneration = true;
    }

    // ... we get our 2D polygon collider ...
    private PolygonCollider2D Polygon
    {
        get
        {
            if (this.areaPolygon != null)
            {
                return this.areaPolygon;
            }

            // Cached after the first lookup; RequireComponent keeps the collider present.
            this.areaPolygon = GetComponent<PolygonCollider2D>();
            return this.areaPolygon;
        }
    }

    // ... and use it to create an empty mesh. The image will be used in raycasting only
    protected override void OnPopulateMesh(UnityEngine.UI.VertexHelper vh)
    {
        // Draws nothing, but the graphic still receives raycasts.
        vh.Clear();
    }

    // ... we check if point is within polygon ...
    public override bool IsRaycastLocationValid(Vector2 screenPoint, Camera eventCamera)
    {
        // eventCamera must be non-null, so the canvas needs a camera; OverlapPoint tests only x
        // and y.
        return this.Polygon.OverlapPoint(eventCamera.ScreenToWorldPoint(screenPoint));
    }
}
