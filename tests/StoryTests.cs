using System.IO;
using UnityEngine;
using Xunit;

// The engine's state is static, as Unity's is: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class StoryTests {
  Player player;

  /// <summary>
  /// xUnit makes a new instance for each test, so deleting the file here starts every test with no
  /// saved scene.
  /// </summary>
  public StoryTests() {
    File.Delete("PlayerPrefs.txt");
  }

  // A launch: the scene is built and its first frame runs.
  void launch(int width = 960, int height = 640) {
    // A new Player clears the static objects and the loaded level, so a second launch in one test
    // acts like restarting the game on the same prefs file.
    player = new Player(width, height);
    player.Frame(0, null);
  }

  // A click at a screen pixel, from the bottom-left corner; on a 960x640 screen art y is 640 - y.
  void click(float x, float y, float deltaTime = 0) {
    player.Frame(deltaTime, new Vector3(x, y, 0));
  }

  string text() {
    return GameObject.Find("Panel/Dialogue Label").GetComponent<UILabel>().text;
  }

  /// <summary>
  /// Throws when no art is set, as mainTexture is then null.
  /// </summary>
  string art() {
    return player.story.GetComponent<UITexture>().material.mainTexture.name;
  }

  AudioSource audio() {
    return player.story.GetComponent<AudioSource>();
  }

  int saved() {
    return PlayerPrefs.GetInt("currentScene", 0);
  }

  [Fact]
  public void StartShowsSceneOneOrTheSavedScene() {
    launch();
    Assert.Equal("background/scene1", art());
    Assert.Equal("我：这是哪儿？我怎么被绑了，还绑得这么SM！？", text());
    Assert.Equal("sounds/fsound1_2", audio().clip.name);
    PlayerPrefs.SetInt("currentScene", 12);
    launch();
    Assert.Equal("background/scene12", art());
    Assert.Equal("（叶梓萱坐了起来）", text());
  }

  [Fact]
  public void ClicksShowTheLinesThenTheNextScene() {
    PlayerPrefs.SetInt("currentScene", 3);
    launch();
    Assert.Equal("（把嚼过的肥皂水吐在了绳索上）", text());
    click(10, 10);
    Assert.Equal("我：貌似可以了", text());
    click(10, 10);
    Assert.Equal("background/scene4", art());
    Assert.Equal("我：滑不溜丢果然有效，终于解开了", text());
  }

  [Fact]
  public void PuzzleMovesOnOnlyAtTheRightSpot() {
    PlayerPrefs.SetInt("currentScene", 23);
    launch();
    click(100, 540);
    Assert.Equal("background/scene23", art());
    Assert.Equal("找到可以包扎伤口的东西", text());
    Assert.Null(audio().clip);
    click(470, 640 - 375);
    Assert.Equal("sounds/fsound23", audio().clip.name);
    Assert.Equal("叶梓萱：不准晃来晃去，快去找，这样你会流干的。", text());
    // Five seconds pass with no click before the next click.
    player.Frame(5, null);
    click(895, 640 - 135);
    Assert.Equal("background/scene24", art());
    Assert.Equal("我：这个是神马东西？", text());
  }

  [Fact]
  public void SceneThirtySixShowsTheArtOfThirtyOne() {
    PlayerPrefs.SetInt("currentScene", 36);
    launch();
    Assert.Equal("background/scene31", art());
  }

  [Fact]
  public void TheSavedSceneResumesFromItsFirstLine() {
    PlayerPrefs.SetInt("currentScene", 4);
    launch();
    click(10, 10);
    click(10, 10);
    click(10, 10);
    Assert.Equal(5, saved());
    click(10, 10);
    Assert.Equal("找到灯的开关", text());
    // Relaunching reads the saved 5 and shows scene 5 from its first line, not the line reached
    // before.
    launch();
    Assert.Equal("background/scene5", art());
    Assert.Equal("我：总算站起来了，脚好麻...灯在哪里呢？", text());
  }

  [Fact]
  public void TheLastSceneLoadsTheCredits() {
    PlayerPrefs.SetInt("currentScene", 73);
    launch();
    click(10, 10);
    click(10, 10);
    Assert.Null(Application.loadedLevelName);
    // The third click past scene 73's start loads "credit", and the saved scene stays 73.
    click(10, 10);
    Assert.Equal("credit", Application.loadedLevelName);
    Assert.Equal(73, saved());
  }

  [Fact]
  public void AVoiceDropsClicksUntilItsSecondsHavePassed() {
    PlayerPrefs.SetInt("currentScene", 9);
    launch();
    click(10, 10);
    Assert.Equal("sounds/fsound9_1", audio().clip.name);
    click(10, 10, 0.6f);
    Assert.Equal("叶梓萱：嗯嗯，嗯", text());
    // Another 0.6 s with no click; only after it does a click show the next line.
    player.Frame(0.6f, null);
    click(10, 10);
    Assert.Equal("我：为什么堵着嘴呢？先把毛巾拔掉吧", text());
  }

  [Fact]
  public void SideBarsAreLeftOutOfTheSpot() {
    // At 1920x1080 the art is 1620 wide between bars of 150: scene 61's spot, art x 650 to 710 and
    // y 380 to 440, starts at screen x 1246.9 and ends at screen y 337.5.
    PlayerPrefs.SetInt("currentScene", 61);
    launch(1920, 1080);
    // At a scale of 1080/640 = 1.6875, x 650 maps to 650 × 1.6875 + 150 = 1246.875 and y 440 to
    // 1080 − 440 × 1.6875 = 337.5. So x 1243 is left of the spot and y 335 is below it.
    click(1243, 340);
    click(1250, 335);
    Assert.Equal("background/scene61", art());
    click(1250, 340);
    Assert.Equal("background/scene62", art());
  }

  [Fact]
  public void ASavedSceneOutsideTheStoryStartsAtOne() {
    // 74 lies past the last scene, 73, so the launch falls back to scene one.
    PlayerPrefs.SetInt("currentScene", 74);
    launch();
    Assert.Equal("background/scene1", art());
  }
}
