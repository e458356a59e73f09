// Stand-in for the Unity engine: only the members that src/ and stubs/Player.cs call, doing just
// enough for the story to run outside Unity. Not Unity's code.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine {
  public class Object {
    public string name;
  }

  public class Component : Object {
    public GameObject gameObject;

    public AudioSource audio {
      get { return gameObject.GetComponent<AudioSource>(); }
    }
  }

  public class Behaviour : Component {
  }

  public class MonoBehaviour : Behaviour {
  }

  public class GameObject : Object {
    // Every object of the loaded scene, in the order they were made; the player clears it for a new scene.
    internal static List<GameObject> all = new List<GameObject>();
    public GameObject parent;
    List<Component> components = new List<Component>();

    public GameObject(string name) {
      this.name = name;
      all.Add(this);
    }

    // Finds an object by its path from the root, e.g. "Panel/Dialogue Label".
    public static GameObject Find(string path) {
      return all.FirstOrDefault(gameObject => gameObject.path() == path);
    }

    string path() {
      return parent == null ? name : parent.path() + "/" + name;
    }

    public T GetComponent<T>() {
      return components.OfType<T>().FirstOrDefault();
    }

    public T AddComponent<T>() where T : Component, new() {
      T component = new T();
      component.gameObject = this;
      components.Add(component);
      return component;
    }
  }

  public class Texture : Object {
  }

  public class AudioClip : Object {
  }

  public class AudioSource : Behaviour {
    public AudioClip clip;

    // The stand-in for the sound device: the clip's name is printed instead of played.
    public void Play() {
      if(clip != null){
        Console.WriteLine("sound: " + clip.name);
      }
    }
  }

  public class Material : Object {
    public Texture mainTexture;
  }

  public class GUIStyle {
  }

  public struct Vector3 {
    public float x, y, z;

    public Vector3(float x, float y, float z) {
      this.x = x;
      this.y = y;
      this.z = z;
    }
  }

  public static class Screen {
    public static int width;
    public static int height;
  }

  public static class Input {
    // Pixels from the bottom-left corner of the screen.
    public static Vector3 mousePosition;
    internal static bool mouseButtonDown;

    public static bool GetMouseButtonDown(int button) {
      return button == 0 && mouseButtonDown;
    }
  }

  public static class Time {
    public static float deltaTime;
  }

  // Keeps its values in a small text file in the current directory, one "key=value" a line.
  public static class PlayerPrefs {
    const string path = "PlayerPrefs.txt";

    static Dictionary<string, int> read() {
      Dictionary<string, int> values = new Dictionary<string, int>();
      if(File.Exists(path)){
        foreach(string line in File.ReadAllLines(path)){
          string[] pair = line.Split('=');
          values[pair[0]] = int.Parse(pair[1]);
        }
      }
      return values;
    }

    public static int GetInt(string key, int defaultValue) {
      int value;
      return read().TryGetValue(key, out value) ? value : defaultValue;
    }

    public static void SetInt(string key, int value) {
      Dictionary<string, int> values = read();
      values[key] = value;
      File.WriteAllLines(path, values.Select(pair => pair.Key + "=" + pair.Value));
    }
  }

  public static class Resources {
    // Loads Resources/<path>.png as a Texture or Resources/<path>.wav as an AudioClip from beside
    // the program; null when neither is there.
    public static Object Load(string path) {
      string file = Path.Combine(AppContext.BaseDirectory, "Resources", path);
      if(File.Exists(file + ".png")){
        return new Texture { name = path };
      }
      if(File.Exists(file + ".wav")){
        return new AudioClip { name = path };
      }
      return null;
    }

    // Releases nothing: no stand-in asset holds memory.
    public static void UnloadUnusedAssets() {
    }
  }

  public static class Debug {
    public static void LogError(object message) {
      Console.Error.WriteLine(message);
    }
  }

  public static class Application {
    // The level last loaded; the player ends after the frame that loads one.
    public static string loadedLevelName;

    // The levels are engine scenes, not code of this project: only the name is printed.
    public static void LoadLevel(string name) {
      loadedLevelName = name;
      Console.WriteLine("level: " + name);
    }
  }
}
