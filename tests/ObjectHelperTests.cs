/*
 * Drives the GameObjectExtend and TransformExtend helpers on small built hierarchies, Spine
 * skeleton listeners calling into Lua, two UI components, and the Rotate, DragRotateEx and
 * DontDestroyOnLoad scene components. Each test starts with Harness.Reset so state from other
 * tests does not carry over.
 */
using System;
using LuaInterface;
using Spine;
using Spine.Unity;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

// GameObjectExtend/TransformExtend, and the small components.
public class ObjectHelperTests
{
    static readonly Color Red = new Color(1, 0, 0);

    /// <summary>
    /// Builds named children so paths like "Panel/Label" resolve from the root.
    /// </summary>
    static GameObject Child(GameObject parent, string name, params Type[] components)
    {
        var go = new GameObject(name, components);
        go.transform.SetParent(parent.transform);
        return go;
    }

    [Fact]
    public void Extensions_SetTextSpriteSliderButtonParticlesMaterialsAndLayers()
    {
        Harness.Reset();
        // The picture is written before StartUp, and SetSprite loads it by path later.
        Harness.WriteAsset("Assets/T2/icon.png", ResourceTests.Png(8, 4));
        AppFacade.Instance.StartUp();
        Harness.Frames(1);
        var root = new GameObject("Root");
        GameObject panel = Child(root, "Panel"), label = Child(panel, "Label", typeof(Text)), icon = Child(panel, "Icon", typeof(Image));
        GameObject bar = Child(root, "Bar", typeof(Slider)), btn = Child(root, "Btn", typeof(Button));
        GameObject fx = Child(root, "Fx", typeof(ParticleSystem), typeof(ParticleSystemRenderer)), mesh = Child(root, "Mesh", typeof(MeshRenderer));

        // Find and FindChild take slash-separated paths relative to the object they are called on.
        Assert.Equal(label.transform, GameObjectExtend.Find(root, "Panel/Label"));
        Assert.Equal(icon.transform, root.transform.FindChild("Panel/Icon"));
        label.SetText("hi");
        Assert.Equal("hi", label.transform.GetText());
        icon.transform.SetSprite("Assets/T2/icon.png");
        // SetSprite sized the RectTransform to the picture's 8x4 pixels.
        Assert.Equal(new Vector2(8, 4), icon.GetComponent<RectTransform>().sizeDelta);
        bar.SetPercent(0.7f);
        btn.transform.BtnInteractable(false);
        fx.PlayParticleSystem();
        Assert.Equal((0.7f, false, true), (bar.GetComponent<Slider>().value, btn.GetComponent<Button>().interactable, fx.GetComponent<ParticleSystem>().isPlaying));
        // Called on the root, yet it changes the renderer on the child Fx.
        root.SetParticleSystemRenderer("Top", 3);
        Assert.Equal(("Top", 3), (fx.GetComponent<ParticleSystemRenderer>().sortingLayerName, fx.GetComponent<ParticleSystemRenderer>().sortingOrder));
        var mat = new Material(Shader.Find("Standard"));
        // The same Material instance is assigned, so setting the colour on the GameObject changes
        // mat itself.
        mesh.transform.SetMaterial(mat);
        mesh.SetMaterialColor(Red);
        Assert.Equal(Red, mat.color);
        Assert.Equal(Red, mesh.transform.GetMaterialColor());

        label.SetActive(false);
        // label is inactive here but still gets layer 8; SetMeshLayer then moves only the mesh
        // object to 9 and leaves the root on 8.
        root.transform.SetGOLayer(8);
        root.SetMeshLayer(9);
        Assert.Equal((8, 8, 9), (root.layer, label.layer, mesh.layer));
        label.SetActive(true);
        Component rotate = root.AddComponentByString("Rotate");
        Assert.IsType<Rotate>(rotate);
        // A second call returns the component already there instead of adding another.
        Assert.Same(rotate, root.AddComponentByString("Rotate"));
        // Hiding the parent makes label inactive in the hierarchy although label itself stays
        // active.
        panel.transform.Hide();
        Assert.False(label.activeInHierarchy);
        panel.transform.Show();
        Assert.True(label.activeInHierarchy);
    }

    // Listeners call Lua on start, complete and end; removing one kind leaves the others; any
    // other kind number, like Clear, removes them all.
    [Fact]
    public void SkeletonListeners_CallLuaAndAreRemovedByKindOrCleared()
    {
        Harness.Reset();
        LuaState lua = SoundTests.LogLua();
        var go = new GameObject("Spine");
        // One 1-second "idle" animation, enough for the listeners to fire.
        var sd = new SkeletonData { Name = "x" };
        sd.Animations.Add(new Spine.Animation("idle", 1f));
        SkeletonGraphic sg = go.AddComponent<SkeletonGraphic>();
        sg.Initialize(sd);
        // Plays idle once without looping and runs 70 frames, the span the expected logs are built
        // on.
        void Play() { sg.AnimationState.SetAnimation(0, "idle", false); Harness.Frames(70); }

        go.SetSkeletonListener(lua.GetFunction("on_a"), lua.GetFunction("on_b"), lua.GetFunction("on_c"));
        Play();
        Assert.Equal("ab", SoundTests.Log(lua));
        go.transform.RemoveSkeletonListener(0);
        Play();
        // The 'c' here is the end of the previous play, reported when the new SetAnimation
        // replaces it; 'b' is this play's complete.
        Assert.Equal("abcb", SoundTests.Log(lua));
        go.RemoveSkeletonListener(1);
        Play();
        Assert.Equal("abcbc", SoundTests.Log(lua));
        go.transform.ClearSkeletonListener();
        Play();
        go.transform.SetSkeletonListener(lua.GetFunction("on_a"), lua.GetFunction("on_b"), lua.GetFunction("on_c"));
        // 7 is not a listener kind, so everything is removed and this play adds nothing.
        go.RemoveSkeletonListener(7);
        Play();
        Assert.Equal("abcbc", SoundTests.Log(lua));
        lua.Dispose();
    }

    [Fact]
    public void UIComponents_GradientColoursGlyphsAndPolygonButtonHitsInsideOnly()
    {
        Harness.Reset();
        UITextGradient gradient = new GameObject("G").AddComponent<UITextGradient>();
        gradient.topColor = Red;
        gradient.bottomColor = new Color(0, 0, 1);
        var vh = new VertexHelper();
        // Eight blank vertices make two quads of four.
        for (int i = 0; i < 8; i++) vh.AddVert(new UIVertex());
        gradient.ModifyMesh(vh);
        var v = new UIVertex();
        for (int i = 0; i < 8; i++)
        {
            vh.PopulateUIVertex(ref v, i);
            // In each quad the first two vertices get the top colour and the last two the bottom
            // one.
            Assert.Equal(i % 4 < 2 ? gradient.topColor : gradient.bottomColor, v.color);
        }

        var button = new GameObject("B").AddComponent<NonRectangularButtonImage>();
        // A right triangle with legs of 4 units, where x + y <= 4 is inside.
        button.GetComponent<PolygonCollider2D>().points = new[] { new Vector2(0, 0), new Vector2(4, 0), new Vector2(0, 4) };
        Camera cam = new GameObject("Cam").AddComponent<Camera>();
        // An orthographic size of half the screen height makes one world unit one pixel, so centre
        // + (1,1) lands at (1,1) inside the triangle and centre + (3,3) at x + y = 6, outside.
        cam.orthographicSize = Screen.height / 2f;
        var centre = new Vector2(Screen.width / 2f, Screen.height / 2f);
        Assert.True(button.IsRaycastLocationValid(centre + new Vector2(1, 1), cam));
        Assert.False(button.IsRaycastLocationValid(centre + new Vector2(3, 3), cam));
    }

    [Fact]
    public void SceneComponents_DragRotateRotateAndKeepOnLoad()
    {
        Harness.Reset();
        Transform drag = new GameObject("Drag").AddComponent<DragRotateEx>().transform;
        Transform spin = new GameObject("Spin").AddComponent<Rotate>().transform;
        Input.SetAxis("Mouse X", 1);
        Input.SetMouseButton(0, true);
        // The button is held for 2 frames out of 60 in total; the expected angles hold only for
        // exactly this frame count.
        Harness.Frames(2);
        Input.SetMouseButton(0, false);
        Harness.Frames(58);
        Assert.Equal(340, drag.eulerAngles.y, 0.01f);
        Assert.Equal(100, spin.eulerAngles.y, 0.1f);

        var kept = new GameObject("Kept", typeof(DontDestroyOnLoad));
        GameObject keptChild = Child(kept, "KeptChild"), other = new GameObject("Other");

        // After the load the DontDestroyOnLoad object and its child survive, while the plain
        // object is destroyed and compares false.
        SceneManager.LoadSceneAsync("Next");
        Harness.Frames(1);
        Assert.True(kept && keptChild);
        Assert.False(other);
    }
}
