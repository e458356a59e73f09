// Stand-in for Unity's player, the host: it builds in code what the game's Unity scene holds, runs
// the frames, turns lines "x y" on standard input into left clicks and prints what a player would
// see and hear. Not Unity's code.
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Reflection;
using System.Threading;
using UnityEngine;

public class Player {
  public GameObject story;
  MonoBehaviour script;
  bool started;
  string shownArt;
  string shownText;

  // Builds the scene: "Panel/Dialogue Label" with its UILabel, and one object carrying the art,
  // the voice and the script.
  public Player(int width, int height) {
    Screen.width = width;
    Screen.height = height;
    GameObject.all.Clear();
    Application.loadedLevelName = null;
    GameObject label = new GameObject("Dialogue Label");
    label.parent = new GameObject("Panel");
    label.AddComponent<UILabel>();
    story = new GameObject("Story");
    story.AddComponent<UITexture>();
    story.AddComponent<AudioSource>();
    script = story.AddComponent<storyScriptNew>();
  }

  // One frame, as Unity runs it: Start before the first Update, then Update, with a left click at
  // a screen pixel (from the bottom-left corner) or none; then prints the art and the text when
  // they changed.
  public void Frame(float deltaTime, Vector3? click) {
    Time.deltaTime = deltaTime;
    Input.mouseButtonDown = click.HasValue;
    if(click.HasValue){
      Input.mousePosition = click.Value;
    }
    if(!started){
      started = true;
      call("Start");
    }
    call("Update");
    Texture art = story.GetComponent<UITexture>().material.mainTexture;
    string artName = art == null ? "none" : art.name;
    if(artName != shownArt){
      shownArt = artName;
      Console.WriteLine("art: " + artName);
    }
    string text = GameObject.Find("Panel/Dialogue Label").GetComponent<UILabel>().text;
    if(text != shownText){
      shownText = text;
      Console.WriteLine("text: " + text);
    }
  }

  // Calls the script's own method by name, private as it is, as Unity does.
  void call(string method) {
    script.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(script, null);
  }

  // Usage: [width height], 960 640 when not given. Each line "x y" on standard input is one click.
  public static void Main(string[] args) {
    Player player = args.Length == 2 ? new Player(int.Parse(args[0]), int.Parse(args[1])) : new Player(960, 640);
    BlockingCollection<Vector3> clicks = new BlockingCollection<Vector3>();
    Thread reader = new Thread(() => {
      string line;
      while((line = Console.ReadLine()) != null){
        string[] parts = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        float x, y;
        if(parts.Length == 2 && float.TryParse(parts[0], out x) && float.TryParse(parts[1], out y)){
          clicks.Add(new Vector3(x, y, 0));
        }
      }
      clicks.CompleteAdding();
    });
    reader.IsBackground = true;
    reader.Start();
    Stopwatch watch = Stopwatch.StartNew();
    // About 60 frames a second, until a level is loaded or every click read has been taken.
    do {
      Vector3 click;
      float deltaTime = (float) watch.Elapsed.TotalSeconds;
      watch.Restart();
      player.Frame(deltaTime, clicks.TryTake(out click) ? click : null);
      Thread.Sleep(16);
    } while(Application.loadedLevelName == null && !clicks.IsCompleted);
  }
}
