/*
 * Captures one camera frame into a Texture2D, optionally blurred, and shows it on the attached
 * UITexture. The texture and blur material are static, so every instance shows the same snapshot.
 * CalculateTexture renders the camera at screen size via GetCameraRenderTexture. ToBlurTexture
 * shrinks the frame to a quarter and runs repeated four-tap passes. The pixels are then read back
 * into the Texture2D. m_retainCount counts enabled instances, and Start discards the shared
 * texture when none remain so the next enable captures again.
 */
using UnityEngine;

[RequireComponent(typeof(UITexture))]
public class NGUIRenderTexture : MonoBehaviour
{  
    private static Material m_Material = null;
    public Camera renderCamera;
    public Shader blurShader;
    [Range(0, 10)]
    public int iterations = 3;
    [Range(0, 1)]
    public float blurSpread = 0.6f;    
    private UITexture m_TexTarget;
    private static Texture2D m_renderTex;
    /// <summary>
    /// Incremented in OnEnable once the UITexture is known and decremented in OnDisable, so it
    /// equals the number of enabled instances showing m_renderTex.
    /// </summary>
    private static int m_retainCount;

    public UITexture TargetTexture
    {
        get
        {
            return m_TexTarget;
        }

    }

    void Start()
    {
        if (m_TexTarget == null)
        {
            m_TexTarget = GetComponent<UITexture>();
        }

        // Zero offsets on every side make the texture fill its parent widget.
        m_TexTarget.SetAnchor(transform.parent.gameObject, 0, 0, 0, 0);

        // A new instance finding no holders drops the old snapshot, forcing OnEnable to capture a
        // fresh frame.
        if (m_retainCount <= 0)
        {
            DestroyImmediate(m_renderTex);
            m_renderTex = null;
            m_retainCount = 0;
        }

        // Unity runs OnEnable before Start, when m_TexTarget was still null, so that first call
        // neither assigned the texture nor counted this instance.
        OnEnable();
    }

    void OnEnable()
    {
        if (blurShader)
        {
            if (m_Material == null)
            {
                m_Material = new Material(blurShader);
                m_Material.hideFlags = HideFlags.DontSave;
            }
            else
            {
                m_Material.shader = blurShader;
            }
        }

        if (!m_renderTex)
        {
            m_renderTex = CalculateTexture(renderCamera);
        }

        if (m_TexTarget)
        {            
            m_TexTarget.mainTexture = m_renderTex;
            m_retainCount++;
        }
    }

    void OnDisable()
    {
        m_retainCount--;
    }

    Texture2D CalculateTexture(Camera camera)
    {
        if (camera == null)
        {
            return null;
        }

        RenderTexture renderTexture = GetCameraRenderTexture(camera);

        // Blurring happens only once a blur shader has produced the shared material; otherwise the
        // raw frame is used.
        renderTexture = m_Material ? ToBlurTexture(renderTexture) : renderTexture;

        RenderTexture.active = renderTexture;

        // ReadPixels copies from RenderTexture.active into CPU memory; RGB24 drops alpha.
        Texture2D renderTex = new Texture2D(renderTexture.width, renderTexture.height, TextureFormat.RGB24, false);
        renderTex.ReadPixels(new Rect(0, 0, renderTexture.width, renderTexture.height), 0, 0);
        renderTex.Apply();

        RenderTexture.active = null; //can help recover memory 
        DestroyImmediate(renderTexture);

        return renderTex;
    }
    private RenderTexture GetCameraRenderTexture(Camera camera)
    {
        // Depth 0 gives no depth buffer; clearing targetTexture afterwards returns the camera to
        // drawing on screen.
        RenderTexture renderTexture = new RenderTexture(Screen.width, Screen.height, 0);
        camera.targetTexture = renderTexture;
        camera.Render();
        camera.targetTexture = null;

        return renderTexture;
    }

    #region shader processing part
    private RenderTexture ToBlurTexture(RenderTexture source)
    {
        RenderTexture renderTexture = new RenderTexture(source.width, source.height, 0);

        // At 1920×1080 the working buffers are 480×270.
        int rtW = source.width / 4;
        int rtH = source.height / 4;
        RenderTexture buffer = RenderTexture.GetTemporary(rtW, rtH, 0);     
       
        // downsample          
        DownSample4x(source, buffer);

        // Each pass blurs into a new temporary buffer and releases the previous one. With
        // iterations 0 the result is just the downsampled frame.
        for (int i = 0; i < iterations; i++)
        {
            RenderTexture buffer2 = RenderTexture.GetTemporary(rtW, rtH, 0);
            FourTapCone(buffer, buffer2, i);
            RenderTexture.ReleaseTemporary(buffer);
            buffer = buffer2;
        }
                
        Graphics.Blit(buffer, renderTexture);
        
        RenderTexture.ReleaseTemporary(buffer);

        // The unblurred source is destroyed here, so CalculateTexture only has to destroy the
        // returned texture.
        DestroyImmediate(source);

        return renderTexture;
    }

    // Performs one iteration of the blur filter.
    void FourTapCone(RenderTexture source, RenderTexture dest, int iteration)
    {
        // With blurSpread 0.6 the tap offsets are 0.5, 1.1 and 1.7 for iterations 0 to 2, so each
        // pass samples further out.
        float off = 0.5f + iteration * blurSpread;
        Graphics.BlitMultiTap(source, dest, m_Material,
            new Vector2(-off, -off),
            new Vector2(-off, +off),
            new Vector2(+off, +off),
            new Vector2(+off, -off)
        );
    }

    // Downsamples the texture to a quarter resolution.
    private void DownSample4x(RenderTexture source, RenderTexture dest)
    {
        // A fixed offset of 1 averages four diagonal neighbours while writing into the
        // quarter-size buffer.
        float off = 1.0f;
        Graphics.BlitMultiTap(source, dest, m_Material,
            new Vector2(-off, -off),
            new Vector2(-off, +off),
            new Vector2(+off, +off),
            new Vector2(+off, -off)
        );
     }    
    #endregion
}
