/*
 * Measures the average frames per second over windows of m_refreshTime seconds and raises
 * fpsUpdate with each window's result.
 */
using System;
using UnityEngine;

public class FPS : MonoBehaviour
{
    public event Action<float> fpsUpdate = delegate {};
    public float m_refreshTime = 1f;

    private int m_frameCounter = 0;
    private float m_timeCounter = 0.0f;
    private float m_lastFramerate = 0.0f;
    
    void Update()
    {
        if (m_timeCounter < m_refreshTime)
        {
            m_timeCounter += Time.deltaTime;
            m_frameCounter++;
        }
        else
        {
            // The frame that closes a window is not counted. For example, 30 frames that add up to
            // 1.02 s give 30 / 1.02 ≈ 29.4.
            m_lastFramerate = m_frameCounter/m_timeCounter;
            m_frameCounter = 0;
            m_timeCounter = 0.0f;
            fpsUpdate(m_lastFramerate);
        }
    }
}
