using UnityEngine;
using System.Collections;

public class CameraFade : MonoBehaviour 
{
	private Texture2D m_FadeTexture;
	private GUIStyle m_BackgroundStyle = new GUIStyle();
	private Color m_CurrentScreenOverlayColor = new Color(0f, 0f, 0f, 0f);
	private Color m_TargetScreenOverlayColor = new Color(0f, 0f, 0f, 0f);
	private Color m_DeltaColor = new Color(0f, 0f, 0f, 0f);
	private int m_FadeGUIDepth = -1000;
	
	private Color fadeColorPhase1 = new Color(0f,0f,0f,0.8f);
 	private Color fadeColorPhase2 = new Color(0f,0f,0f,0f);
	private float fadeDurationPerPhase = 1.5f;
	
	private float fadeDurationPerPhaseQuick = 0.5f;
	
	/// <summary>
	/// A 1x1 texture, stretched over the screen, draws the overlay in a single colour.
	/// </summary>
	private void Awake()
	{
		m_FadeTexture = new Texture2D(1, 1);
		m_BackgroundStyle.normal.background = m_FadeTexture;
		SetScreenOverlayColor(m_CurrentScreenOverlayColor);
	}
	
	/// <summary>
	/// The texture made in Awake is not freed with the component, so it is destroyed here.
	/// </summary>
	private void OnDestroy()
	{
		Destroy(m_FadeTexture);
	}
	
	/// <summary>
	/// Each frame's Repaint pass moves the colour by the per-second delta times the frame time. It
	/// snaps to the target when the remaining alpha gap is smaller than one step, so the fade cannot
	/// overshoot.
	/// </summary>
	private void OnGUI()
	{
  		if (m_CurrentScreenOverlayColor != m_TargetScreenOverlayColor && Event.current.type == EventType.Repaint)
		{
			if (Mathf.Abs(m_CurrentScreenOverlayColor.a - m_TargetScreenOverlayColor.a) < Mathf.Abs(m_DeltaColor.a) * Time.deltaTime)
			{
				m_CurrentScreenOverlayColor = m_TargetScreenOverlayColor;
				SetScreenOverlayColor(m_CurrentScreenOverlayColor);
				m_DeltaColor = new Color(0f, 0f, 0f, 0f);
			}
			else
    		{
				SetScreenOverlayColor(m_CurrentScreenOverlayColor + m_DeltaColor * Time.deltaTime);
			}
 		}
 
 		// The overlay is drawn only while it is visible, at a low GUI depth so it sits above other
 		// GUI. The rect is padded past the screen edges.
 		if (m_CurrentScreenOverlayColor.a > 0f)
		{
			GUI.depth = m_FadeGUIDepth;
			GUI.Label(new Rect(-10f, -10f, Screen.width + 10f, Screen.height + 10f), m_FadeTexture, m_BackgroundStyle);
		}
	}
	
	public void SetScreenOverlayColor(Color newScreenOverlayColor)
	{
		m_CurrentScreenOverlayColor = newScreenOverlayColor;
		m_FadeTexture.SetPixel(0, 0, m_CurrentScreenOverlayColor);
		m_FadeTexture.Apply();
	}
 
 	/// <summary>
 	/// A zero or negative duration applies the colour at once. Otherwise the colour changes at
 	/// (target - current) / duration per second, for example 0.8 alpha over 1.5 s is about 0.53 per
 	/// second.
 	/// </summary>
 	public void StartFade(Color newScreenOverlayColor, float fadeDuration)
	{
		if (fadeDuration <= 0f)
		{
			m_TargetScreenOverlayColor = newScreenOverlayColor;
			SetScreenOverlayColor(newScreenOverlayColor);
		}
		else
		{
			m_TargetScreenOverlayColor = newScreenOverlayColor;
			m_DeltaColor = (m_TargetScreenOverlayColor - m_CurrentScreenOverlayColor) / fadeDuration;
		}
	}
	
	/// <summary>
	/// fade the camera filter from nearly black to clear
	/// </summary>
	public void FadeIn()
	{
		// Jumps to 0.8 alpha at once, then fades to clear over 1.5 s.
		SetScreenOverlayColor(fadeColorPhase1);
		m_TargetScreenOverlayColor = fadeColorPhase2;
  		m_DeltaColor = (m_TargetScreenOverlayColor - m_CurrentScreenOverlayColor) / fadeDurationPerPhase;
	}
	
	/// <summary>
	/// fade the camera filter from nearly black to clear, use quick duration
	/// </summary>
	public void FadeInQuick()
	{
		// Same as FadeIn but over 0.5 s, so alpha falls by 1.6 per second.
		SetScreenOverlayColor(fadeColorPhase1);
		m_TargetScreenOverlayColor = fadeColorPhase2;
  		m_DeltaColor = (m_TargetScreenOverlayColor - m_CurrentScreenOverlayColor) / fadeDurationPerPhaseQuick;
	}
	
	/// <summary>
	/// do two phases in fading the camera filter, The first phase gets the camera filter nearly black, and the second phase makes it clear again.
	/// </summary>
	/// <returns>
	/// The in2 phases.
	/// </returns>
	private IEnumerator FadeIn2Phases()
	{
		// The second delta is worked out from wherever the colour has reached after the wait. The
		// wait uses scaled time, so the fade may not have landed exactly on phase 1 by then.
		m_TargetScreenOverlayColor = this.fadeColorPhase1;
  		m_DeltaColor = (m_TargetScreenOverlayColor - m_CurrentScreenOverlayColor) / fadeDurationPerPhase;

		yield return new WaitForSeconds(fadeDurationPerPhase); 
		m_TargetScreenOverlayColor = this.fadeColorPhase2;
		m_DeltaColor = (m_TargetScreenOverlayColor - m_CurrentScreenOverlayColor) / fadeDurationPerPhase;    
	}
}
