/*
 * Drives a fresh CameraFade per test as the engine would: Awake once through reflection, then
 * OnGUI per frame. The fade level is read from the alpha of pixel (0, 0) of its private texture,
 * with Time.deltaTime fixed at 0.1 and Event.current a Repaint.
 */
using System.Reflection;
using UnityEngine;
using Xunit;

/// <summary>
/// CameraFade driven as the engine drives it: Awake once, then OnGUI each frame.
/// </summary>
public class CameraFadeTests
{
	private CameraFade cameraFade = new CameraFade();
	private Texture2D texture;

	public CameraFadeTests()
	{
		Call("Awake");
		texture = (Texture2D)typeof(CameraFade).GetField("m_FadeTexture", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(cameraFade);
		Time.deltaTime = 0.1f;
		Event.current = new Event();
		Event.current.type = EventType.Repaint;
	}

	private void Call(string method)
	{
		typeof(CameraFade).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(cameraFade, null);
	}

	private float Alpha()
	{
		return texture.GetPixel(0, 0).a;
	}

	[Fact]
	public void FadeInClearsAndStaysClear()
	{
		cameraFade.FadeIn();
		Assert.Equal(0.8f, Alpha());
		var frames = 0;
		while (Alpha() > 0f && frames < 100)
		{
			Call("OnGUI");
			frames++;
		}
		Assert.Equal(0f, Alpha());
		// Clearing 0.8 at about 0.05 alpha per 0.1 s frame takes about 16 frames; the range leaves
		// one frame either way.
		Assert.InRange(frames, 15, 17);
		Call("OnGUI");
		Assert.Equal(0f, Alpha());
	}

	[Fact]
	public void FadeInQuickClearsThreeTimesAsFast()
	{
		cameraFade.FadeIn();
		Call("OnGUI");
		var step = 0.8f - Alpha();
		cameraFade.FadeInQuick();
		Call("OnGUI");
		Assert.Equal(3 * step, 0.8f - Alpha(), 4);
	}

	[Fact]
	public void StartFadeAppliesAtOnceOrMovesFrameByFrame()
	{
		cameraFade.StartFade(new Color(1f, 0f, 0f, 0.5f), 0f);
		Assert.Equal(new Color(1f, 0f, 0f, 0.5f), texture.GetPixel(0, 0));
		cameraFade.StartFade(new Color(1f, 0f, 0f, 1f), 1f);
		Call("OnGUI");
		// Going from 0.5 to 1 over 1 second at 0.1 s per frame fits a step of (1 − 0.5) × 0.1 / 1
		// = 0.05.
		Assert.Equal(0.55f, Alpha(), 4);
		Call("OnGUI");
		Assert.Equal(0.6f, Alpha(), 4);
	}
}
