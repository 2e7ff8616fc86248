/*
 * Hooks a sibling NGUIRenderTexture up to a camera found by tag and a blur shader from Resources
 * each time the object is enabled. Both are cached in static fields, so all instances share them
 * and only look again when the camera is gone or disabled. If the shader cannot be loaded, no
 * NGUIRenderTexture is added or configured.
 */
using UnityEngine;
using System;



[RequireComponent(typeof(UITexture))]
public class NGUIMaskTexture : MonoBehaviour
{ 
    private static Shader s_blurShader = null;

    private static Camera m_targetCamera;
    private NGUIRenderTexture m_NGUIRenderTexture;
    public String cameraTag = "UICamera";

    void OnEnable()
    {
        if (!m_targetCamera || !m_targetCamera.enabled)
        {   
            GameObject targetGameObject = GameObject.FindGameObjectWithTag(cameraTag);
            if (targetGameObject == null)
            {
                Debug.LogError("<NGUIMaskTexture> No find Tag: " + cameraTag);   
            }
            else
            {
                m_targetCamera = targetGameObject.GetComponent<Camera>();
            }
        }
       

        if (!s_blurShader)
        {
            s_blurShader = Resources.Load<Shader>("Shaders/BlurEffectConeTaps");
        }

        if (s_blurShader == null)
        {
            Debug.LogError("<NGUIMaskTexture> No find Shader Hidden/BlurEffectConeTap");
            return;
        }

        if (!m_NGUIRenderTexture)
        {
            m_NGUIRenderTexture = gameObject.AddComponent<NGUIRenderTexture>();
        }

        // NGUIRenderTexture.Start reruns its OnEnable, which picks these values up; a null camera
        // makes its capture return no texture.
        m_NGUIRenderTexture.blurShader = s_blurShader;
        m_NGUIRenderTexture.renderCamera = m_targetCamera;
    }
}
