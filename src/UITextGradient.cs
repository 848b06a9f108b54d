/*
 * Mesh effect that recolours each quad of a UI graphic, giving its top vertices topColor and its
 * bottom vertices bottomColor.
 */
using UnityEngine;
using UnityEngine.UI;



public class UITextGradient : BaseMeshEffect
{
    public Color32 topColor = Color.white;
    public Color32 bottomColor = Color.black;
    readonly int m_verticalCount = 4;


    public override void ModifyMesh(VertexHelper vh)
    {
        if (!IsActive())
            return;

        var vertexCount = vh.currentVertCount;
        if (vertexCount == 0)
            return;
        for (int i = 0; i < vertexCount; i++)
        {
            UIVertex vertex = new UIVertex();

            vh.PopulateUIVertex(ref vertex, i);

            // Assumes four consecutive vertices per quad, with the first two on top. For example,
            // vertex 6 gives 6 % 4 = 2 and takes bottomColor.
            int index = i % m_verticalCount;
            if (index == 0 || index == 1)
            {
                vertex.color = this.topColor;
            }
            else if (index == 2 || index == 3)
            {
                vertex.color = this.bottomColor;
            }

            vh.SetUIVertex(vertex, i);
        }
    }
}
