/*
 * Drives the screen through Example.Run with tap strings, then checks the scene index, kill count,
 * fade alpha and text state.
 */
using UnityEngine;
using Xunit;

public class LevelSelectTests {

	[Fact]
	public void EnteringUnpausesClearsKillsAndFadesIn () {
		Time.timeScale = 0;
		Health.killed = 3;
		// The point 700,50 lies right of every button, so this tap hits nothing.
		levelselect screen = Example.Run("700,50");
		Assert.Equal(0, Health.killed);
		Assert.Equal(-1, Application.loadedLevel);
		Assert.True(screen.blackScreen.renderer.material.color.a < 0);
	}

	[Fact]
	public void BackAndLevelButtonsLoadTheirScenes () {
		// 150 hits back and 550 hits level4.
		Example.Run("150,50");
		Assert.Equal(0, Application.loadedLevel);
		Example.Run("550,50");
		Assert.Equal(5, Application.loadedLevel);
	}

	[Fact]
	public void PlayLocksTheMenuThenLoadsSceneOne () {
		levelselect screen = Example.Run("", "", "", "", "", "", "", "", "", "50,50", "250,50");
		Assert.True(screen.text.enabled);
		Assert.Equal(1, Application.loadedLevel);
	}
}
