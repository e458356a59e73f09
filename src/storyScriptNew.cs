/*
 * Runs a click-through story. Each mouse click shows the next line of the current scene. When a
 * scene's lines run out, the scene either moves on by itself or waits for a click inside an
 * on-screen rectangle. Start restores the saved scene number, loads that scene's background and
 * shows its first line. Update passes clicks to changePage unless a sound lock is running.
 * changePage reads and updates the shared scene number and line index, calls updateCurrentTexture
 * to swap the background and reset the index, and saves the scene number on every call until scene
 * 73 loads the credit level.
 */
using UnityEngine;

public class storyScriptNew : MonoBehaviour {
  /// <summary>
  /// Background of the current scene. updateCurrentTexture loads it from Resources and sets it as
  /// the texture component's main texture.
  /// </summary>
  private Texture currentTexture;
  /// <summary>
  /// Total horizontal margin, in pixels, outside a centred play area with a 3:2 ratio. Start
  /// computes it, and checkPosition subtracts half of it from each click's x. Example: 1920x1080
  /// gives 1920 - 1620 = 300, so 150 pixels on each side.
  /// </summary>
  private float currentWidth;
  private GUIStyle myTextStyle;
  /// <summary>
  /// Text shown by updateCurrentDialogue, which follows every assignment, the wrong-spot lines in
  /// scenes 23, 37, 52 and 58 included.
  /// </summary>
  private string dialogue;
  /// <summary>
  /// Story position, kept in the range 1 to 73. It picks the switch case in changePage and the
  /// background file name, and it is the only value written to PlayerPrefs.
  /// </summary>
  private int currentScene;
  /// <summary>
  /// Index of the next line to show in the current scene. updateCurrentTexture sets it to 0 and
  /// updateCurrentDialogue adds 1, so the branches of each case read it as the number of lines
  /// already shown.
  /// </summary>
  private int dialogueNo;
  private AudioClip music;
  /// <summary>
  /// Seconds left during which clicks are ignored. Branches that start a voice or sound clip set
  /// it, and Update counts it down frame by frame.
  /// </summary>
  private float myTimer;
  /// <summary>
  /// Screen position of the last click, stored by Update just before changePage runs. checkPosition
  /// reads only this value, so every hotspot test uses the click that caused the page change.
  /// </summary>
  private Vector3 myPosition;

  /// <summary>
  /// Texture component on this GameObject whose material shows the background. Start fetches it
  /// once, so the component must already be present or updateCurrentTexture fails when it writes
  /// the material.
  /// </summary>
  private UITexture UITextureScript;
  /// <summary>
  /// Label component under the object found at Panel/Dialogue Label. updateCurrentDialogue writes
  /// each line into it, so Start needs that object to exist before it calls changePage.
  /// </summary>
  private UILabel UILabelScript;

  /// <summary>
  /// Sets up the component references and the margin, restores the saved scene and shows its first
  /// line. The order matters here. The label must be found before changePage writes to it.
  /// updateCurrentTexture must run before changePage so that dialogueNo is 0 and the first branch
  /// is taken. Because of this, myPosition, which is still the zero vector at this point, is never
  /// tested against a hotspot.
  /// </summary>
  void Start () {
    UITextureScript = gameObject.GetComponent<UITexture>();
    GameObject UILabelGameObject = GameObject.Find("Panel/Dialogue Label");
    UILabelScript = UILabelGameObject.GetComponent<UILabel>();
    // When the screen is wider than 3:2, the margin is its width minus 1.5 times its height. A
    // narrower screen gives a negative value, which is clamped to 0 below. Example: 1024x768 gives
    // 1024 - 1152 = -128, clamped to 0, so the whole width maps onto the 960-unit layout.
    currentWidth = Screen.width - Screen.height * 1.5f;
    if(currentWidth < 0){
      currentWidth = 0;
    }
    // changePage replaces this text with the first line of the restored scene before the label is
    // written, so this value is never displayed on its own.
    dialogue = "我：这是哪儿？我怎么被绑了，还绑得这么SM！？";
    data_init();
    // A saved number outside the scene range 1 to 73 restarts the story at scene 1. This check
    // runs before the background name is built from the number.
    if(currentScene > 73 || currentScene < 1){
      currentScene = 1;
    }
    updateCurrentTexture();
    changePage();
  }

  /// <summary>
  /// Accepts clicks only while no lock is running. A click on the same frame that the timer reaches
  /// zero is still dropped, because the click test sits in the else branch. The following frame
  /// accepts clicks again.
  /// </summary>
  void Update () {
    if(myTimer > 0){
      // Time.deltaTime lowers the lock by the real frame time. Clicks made during the lock are
      // dropped, not queued.
      myTimer -= Time.deltaTime;
      if(myTimer <= 0){
      }
    }else if(Input.GetMouseButtonDown(0)){
      // The click position is stored before changePage runs, because changePage may test it
      // against the scene's rectangles.
      myPosition = Input.mousePosition;
      changePage();
    }
  }

  /// <summary>
  /// Reads the saved scene number, or 1 when nothing has been saved yet. Start range-checks the
  /// result afterwards.
  /// </summary>
  void data_init(){
    currentScene = PlayerPrefs.GetInt("currentScene", 1);
  }

  /// <summary>
  /// Writes only the scene number, not dialogueNo, so a restart resumes at the first line of the
  /// saved scene. It returns true in every case, and changePage ignores the result.
  /// </summary>
  bool data_save(){
    PlayerPrefs.SetInt("currentScene", currentScene);
    return true;
  }

  /// <summary>
  /// Loads the background for currentScene from the background folder in Resources and resets
  /// dialogueNo to 0. That reset is what makes every scene change start at the first line. Each
  /// scene change in changePage calls this method before its nested changePage call.
  /// </summary>
  void updateCurrentTexture(){
    string textureName;
    // Scenes 36 and 40 reuse the images of scenes 31 and 35. Every other scene uses its own
    // number; for example, scene 12 loads background/scene12.
    if(currentScene == 36){
      textureName = "background/scene31";
    }else if(currentScene == 40){
      textureName = "background/scene35";
    }else{
      textureName = "background/scene" + currentScene;
    }
    // Asks Unity to release assets that are no longer referenced before the next background is
    // loaded, so earlier backgrounds can be freed.
    Resources.UnloadUnusedAssets();
    currentTexture = (Texture) Resources.Load(textureName);
    dialogueNo = 0;
    // A missing resource only logs an error. The null texture is still assigned, and dialogueNo
    // has already been reset, so the story carries on.
    if(currentTexture == null){
      Debug.LogError("no currentTexture load.");
    }
    UITextureScript.material.mainTexture = currentTexture;
  }

  /// <summary>
  /// Pushes the current text to the label and advances to the next line. In a wrong-spot branch
  /// the scene's lines are all shown, so the increment changes nothing.
  /// </summary>
  void updateCurrentDialogue(){
    UILabelScript.text = dialogue;
    dialogueNo++;
  }

  /// <summary>
  /// Tests whether the last click lies inside a rectangle given in a 960x640 layout whose y axis
  /// runs downward. buttom holds the left x and the lower, larger y; up holds the right x and the
  /// upper, smaller y. Each comparison is multiplied out so no division is needed, and points on an
  /// edge count as inside. The click x is shifted by half the margin and scaled by 960 over the
  /// play-area width. The click y, which Unity measures upward from the bottom, is flipped and
  /// scaled by 640 over the screen height.
  /// </summary>
  bool checkPosition(Vector3 buttom, Vector3 up){
    // Left edge: reject the click when its mapped x is below buttom.x. Example on a 1920x1080
    // screen: a click at x 1000 maps to (1000 - 150) * 960 / 1620, which is about 504.
    if((myPosition.x - currentWidth / 2) * 960 < (Screen.width- currentWidth) *  buttom.x){
      return false;
    }
    // Lower edge: the layout y is 640 - mouseY * 640 / height, and the click is rejected when that
    // value exceeds buttom.y. Example: mouse y 540 on a 1080-pixel screen gives 640 - 320 = 320.
    if((myPosition.y)*640 < Screen.height* (640 - buttom.y)){
      return false;
    }
    // Right edge: reject the click when its mapped x is greater than up.x, using the same shift
    // and scale as the left-edge test.
    if((myPosition.x - currentWidth / 2) * 960 > (Screen.width- currentWidth) * up.x){
      return false;
    }
    // Upper edge: reject the click when its layout y is smaller than up.y. The example click at
    // about (504, 320) passes all four tests for scene 6's rectangle (340, 470)-(610, 200). It
    // fails the right-edge test for scene 1's rectangle (145, 320)-(425, 200).
    if((myPosition.y)*640 > Screen.height* (640 - up.y)){
      return false;
    }
    return true;
  }

  /// <summary>
  /// Moves the story one step for the current scene. Each case first shows its numbered lines, one
  /// per call. After the last line, the case either moves on at once or tests the click against
  /// rectangles in order; the first match wins, and a click outside all of them changes nothing.
  /// Moving on increments currentScene, reloads the background (which resets dialogueNo) and calls
  /// changePage again, so the next scene's first line appears on the same click. That nested call
  /// takes its first-line branch and returns.
  /// </summary>
  void changePage(){
    switch (currentScene) {
      case 1:
        // Scene 1's opening line also starts a sound but sets no timer, so the next click is
        // accepted at once.
        if(dialogueNo == 0){
          dialogue = "我：这是哪儿？我怎么被绑了，还绑得这么SM！？";
          updateCurrentDialogue();
          // Clips are loaded by path from the sounds folder in Resources and played on this
          // object's AudioSource. Assigning a new clip and playing it replaces whatever clip was
          // playing before.
          audio.clip = (AudioClip) Resources.Load("sounds/fsound1_2");
          audio.Play();
        }else if(dialogueNo == 1){
          dialogue = "我：床上的美女谁？";
          updateCurrentDialogue();
        }else if(dialogueNo == 2){
          dialogue = "我：我得想办法先给自己松绑，找找有什么可以用的东西吧";
          updateCurrentDialogue();
        }else if(dialogueNo == 3){
          // The fourth line is a hint. From the fifth click on, dialogueNo is 4, so control falls
          // through to the hotspot tests below.
          dialogue = "赶快想办法松绑，看看有什么奇怪的东西可以点";
          updateCurrentDialogue();
        }else if(checkPosition(new Vector3(165, 386, 0), new Vector3(270, 330, 0))){
          currentScene ++;
          updateCurrentTexture();
          changePage();
        }else if(checkPosition(new Vector3(145, 320, 0), new Vector3(425, 200, 0))){
          audio.clip = (AudioClip) Resources.Load("sounds/fsound1");
          audio.Play();
          myTimer = 1;
        }else if(checkPosition(new Vector3(420, 170, 0), new Vector3(695, 80, 0))){
          audio.clip = (AudioClip) Resources.Load("sounds/fsound1");
          audio.Play();
          myTimer = 1;
        }else if(checkPosition(new Vector3(720, 180, 0), new Vector3(940, 8, 0))){
          audio.clip = (AudioClip) Resources.Load("sounds/fsound1");
          audio.Play();
          myTimer = 1;
        }
        break;
      case 2:
        if(dialogueNo == 0){
          dialogue = "我：咦，这里居然有块肥皂！？";
          updateCurrentDialogue();
        }else if(dialogueNo == 1){
          dialogue = "我：绳子不紧，可以试试用这块肥皂把手润滑出来";
          updateCurrentDialogue();
        }else if(dialogueNo == 2){
          dialogue = "（把肥皂吞进嘴里，嚼啊嚼）";
          updateCurrentDialogue();
        }else if(dialogueNo == 3){
          dialogue = "我：这货真难吃啊，都谁用过啊...";
          updateCurrentDialogue();
        }else{
          // After four lines, dialogueNo is 4, so this click moves to scene 3 and shows its first
          // line straight away, with no hotspot needed.
          currentScene ++;
          updateCurrentTexture();
          changePage();
        }
        break;
      case 3:
        if(dialogueNo == 0){
          dialogue = "（把嚼过的肥皂水吐在了绳索上）";
          updateCurrentDialogue();
        }else if(dialogueNo == 1){
          dialogue = "我：貌似可以了";
          updateCurrentDialogue();
        }else{
          currentScene ++;
          updateCurrentTexture();
          changePage();
        }
        break;
      case 4:
        if(dialogueNo == 0){
          dialogue = "我：滑不溜丢果然有效，终于解开了";
          updateCurrentDialogue();
        }else if(dialogueNo == 1){
          dialogue = "我：床上貌似有个人...";
          updateCurrentDialogue();
        }else if(dialogueNo == 2){
          dialogue = "我：还是先看看能不能把灯给打开吧";
          updateCurrentDialogue();
        }else{
          currentScene ++;
          updateCurrentTexture();
          changePage();
        }
        break;
      case 5:
        if(dialogueNo == 0){
          dialogue = "我：总算站起来了，脚好麻...灯在哪里呢？";
          updateCurrentDialogue();
        }else if(dialogueNo == 1){
          dialogue = "找到灯的开关";
          updateCurrentDialogue();
        }else if(checkPosition(new Vector3(860, 284, 0), new Vector3(940, 190, 0))){
          currentScene ++;
          updateCurrentTexture();
          changePage();
        }
        break;
      case 6:
        if(dialogueNo == 0){
          dialogue = "我：这个开关应该是控制灯的吧？";
          updateCurrentDialogue();
        }else if(dialogueNo == 1){
          dialogue = "我：按下去再说，只要不是门铃就行";
          updateCurrentDialogue();
        }else if(dialogueNo == 2){
          dialogue = "把开关按下";
          updateCurrentDialogue();
        }else if(checkPosition(new Vector3(340, 470, 0), new Vector3(610, 200, 0))){
          currentScene ++;
          updateCurrentTexture();
          changePage();
        }
        break;
      case 7:
        if(dialogueNo == 0){
          dialogue = "我：果然是灯的，一下子亮堂了";
          updateCurrentDialogue();
        }else{
          currentScene ++;
          updateCurrentTexture();
          changePage();
        }
        break;
      case 8:
        if(dialogueNo == 0){
          dialogue = "我：哇！这……这是我的生日礼物吗？";
          updateCurrentDialogue();
        }else if(dialogueNo == 1){
          dialogue = "我：啊~~啊~~~这不是著名女嘉宾叶梓萱吗？她怎么会在这里？";
          updateCurrentDialogue();
        }else if(dialogueNo == 2){
          dialogue = "我：到底发生了什么事？为什么我会和叶梓萱一起关在密室里？";
          updateCurrentDialogue();
        }else if(dialogueNo == 3){
          dialogue = "我：走过去看看清楚先";
          updateCurrentDialogue();
        }else{
          currentScene ++;
          updateCurrentTexture();
          changePage();
        }
        break;
      case 9:
        if(dialogueNo == 0){
          dialogue = "我：真的是叶梓萱啊！！！谢谢你老天爷，你的礼物太好了！！！";
          updateCurrentDialogue();
        }else if(dialogueNo == 1){
          dialogue = "叶梓萱：嗯嗯，嗯";
          updateCurrentDialogue();
          audio.clip = (AudioClip) Resources.Load("sounds/fsound9_1");
          audio.Play();
          // The one-second lock keeps the next click from arriving while this voice line starts.
          // The following text line waits until the timer runs out.
          myTimer = 1;
        }else if(dialogueNo == 2){
          dialogue = "我：为什么堵着嘴呢？先把毛巾拔掉吧";
          updateCurrentDialogue();
        }else if(dialogueNo == 3){
          dialogue = "把毛巾拔掉";
          updateCurrentDialogue();
        }else if(checkPosition(new Vector3(550, 440, 0), new Vector3(730, 250, 0))){
          currentScene ++;
          updateCurrentTexture();
          changePage();
        }else if(checkPosition(new Vector3(0, 630, 0), new Vector3(200, 260, 0))){
          audio.clip = (AudioClip) Resources.Load("sounds/fsound9_2");
          audio.Play();
          myTimer = 1;
        }else if(checkPosition(new Vector3(200, 560, 0), new Vector3(510, 140, 0))){
          audio.clip = (AudioClip) Resources.Load("sounds/fsound9_2");
          audio.Play();
          myTimer = 1;
        }else if(checkPosition(new Vector3(530, 230, 0), new Vector3(750, 50, 0))){
          audio.clip = (AudioClip) Resources.Load("sounds/fsound9_2");
          audio.Play();
          myTimer = 1;
        }
        break;
      case 10:
        if(dialogueNo == 0){
          dialogue = "叶梓萱：救命啊，救命啊";
          updateCurrentDialogue();
          audio.clip = (AudioClip) Resources.Load("sounds/fsound10");
          audio.Play();
          myTimer = 2;
        }else if(dialogueNo == 1){
          dialogue = "算了，还是暂时把嘴巴堵上吧";
          updateCurrentDialogue();
        }else if(checkPosition(new Vector3(510, 360, 0), new Vector3(610, 240, 0))){
          currentScene ++;
          updateCurrentTexture();
          changePage();
        }
        break;
      case 11:
        if(dialogueNo == 0){
          dialogue = "我：不要怕，我只是个普通的帅锅！…你这么叫我只能先把你的嘴塞上。";
          updateCurrentDialogue();
        }else if(dialogueNo == 1){
          dialogue = "叶梓萱：呜呜（挣扎声）";
          updateCurrentDialogue();
          audio.clip = (AudioClip) Resources.Load("sounds/fsound11_1");
          audio.Play();
          myTimer = 1;
        }else if(dialogueNo == 2){
          dialogue = "我：别激动先听我说…我是路过打酱油的，不知道为什么就被关到这里来了";
          updateCurrentDialogue();
        }else if(dialogueNo == 3){
          dialogue = "我：我先把你嘴上塞的东西拿开，然后我们一起逃出去，但你得保证不喊叫。";
          updateCurrentDialogue();
        }else if(dialogueNo == 4){
          dialogue = "叶子：嗯嗯（同意）";
          updateCurrentDialogue();
          audio.clip = (AudioClip) Resources.Load("sounds/fsound11_2");
          audio.Play();
          myTimer = 1;
        }else{
          currentScene ++;
          updateCurrentTexture();
          changePage();
        }
        break;
      case 12:
        if(dialogueNo == 0){
          dialogue = "（叶梓萱坐了起来）";
          updateCurrentDialogue();
        }else if(dialogueNo == 1){
          dialogue = "叶梓萱：这位同学你好，请问为什么我会在这里哦？";
          updateCurrentDialogue();
          audio.clip = (AudioClip) Resources.Load("sounds/fsound12_1");
          audio.Play();
          // Each voice line sets its own lock length. This one is 5 seconds, and the next voice
          // line in this scene uses 10.
          myTimer = 5;
        }else if(dialogueNo == 2){
          dialogue = "我：不知道，我醒来就被绑在这里了，好不容易才把自己的绳子解开";
          updateCurrentDialogue();
        }else if(dialogueNo == 3){
          dialogue = "叶梓萱：哦，那你可以帮我把头发梳一下吗？在帅锅面前我要保持淑女形象";
          updateCurrentDialogue();
          audio.clip = (AudioClip) Resources.Load("sounds/fsound12_2");
          audio.Play();
          myTimer = 10;
        }else if(dialogueNo == 4){
          dialogue = "我：无语中...";
          updateCurrentDialogue();
        }else if(dialogueNo == 5){
          dialogue = "帮她理头发.";
          updateCurrentDialogue();
        }else if(checkPosition(new Vector3(660, 160, 0), new Vector3(850, 12, 0))){
          currentScene ++;
          updateCurrentTexture();
          changePage();
        }
        break;
      case 13:
        if(dialogueNo == 0){
          dialogue = "我：果然好看多了";
          updateCurrentDialogue();
        }else if(dialogueNo == 1){
          dialogue = "叶梓萱：啊呀，背上突然好养哦，你可以帮我抓一抓吗？";
          updateCurrentDialogue();
          audio.clip = (AudioClip) Resources.Load("sounds/fsound13");
          audio.Play();
          myTimer = 7;
        }else if(dialogueNo == 2){
          dialogue = "我：......抓一抓";
          updateCurrentDialogue();
        }else if(dialogueNo == 3){
          dialogue = "（歪歪的小内心：偶也）";
          updateCurrentDialogue();
        }else{
          currentScene ++;
          updateCurrentTexture();
          changePage();
        }
        break;
     
      case 14:
        if(dialogueNo == 0){
          dialogue = "抓一抓背上";
          updateCurrentDialogue();
        }else if(checkPosition(new Vector3(340, 480, 0), new Vector3(500, 360, 0))){
          currentScene ++;
          updateCurrentTexture();
          changePage();
        }else if(checkPosition(new Vector3(440, 620, 0), new Vector3(750, 475, 0))){
          audio.clip = (AudioClip) Resources.Load("sounds/fsound14");
          audio.Play();
          myTimer = 1;
        }else if(checkPosition(new Vector3(240, 340, 0), new Vector3(380, 50, 0))){
          audio.clip = (AudioClip) Resources.Load("sounds/fsound14");
          audio.Play();
          myTimer = 1;
        }
        break;
      case 15:
        if(dialogueNo == 0){
          dialogue = "叶梓萱：嗯，现在好多了，你可以想办法救我出去啦";
          updateCurrentDialogue();
          audio.clip = (AudioClip) Resources.Load("sounds/fsound15_1");
          audio.Play();
          myTimer = 6;
        }else if(dialogueNo == 1){
          dialogue = "我：......哦，你的绳子绑得太日本了%￥......&%￥";
          updateCurrentDialogue();
        }else if(dialogueNo == 2){
          dialogue = "我：我先找工具把你的绳子割开，然后咱们再一起想办法逃出这里。";
          updateCurrentDialogue();
        }else if(dialogueNo == 3){
          dialogue = "叶梓萱：你要快一点噢，我妈妈跟我说不可以轻易相信和你同处一室的陌生帅锅";
          updateCurrentDialogue();
          audio.clip = (AudioClip) Resources.Load("sounds/fsound15_2");
          audio.Play();
          myTimer = 8;
        }else if(dialogueNo == 4){
          dialogue = "我：相信我叶子，只要有我在，就没有可怕的事情了";
          updateCurrentDialogue();
        }else if(dialogueNo == 5){
          dialogue = "（歪歪的小内心：是因为没有更可怕的事情了，哇吓吓吓）";
          updateCurrentDialogue();
        }else{
          currentScene ++;
          updateCurrentTexture();
          changePage();
        }
        break;
      case 16:
        if(dialogueNo == 0){
          dialogue = "找到解开叶梓萱的绳子的办法";
          updateCurrentDialogue();
        }else if(checkPosition(new Vector3(770, 80, 0), new Vector3(830, 10, 0))){
          currentScene ++;
          updateCurrentTexture();
          changePage();
        }else if(checkPosition(new Vector3(200, 455, 0), new Vector3(330, 200, 0))){
          audio.clip = (AudioClip) Resources.Load("sounds/fsound16");
          audio.Play();
          myTimer = 4;
        }else if(checkPosition(new Vector3(300, 560, 0), new Vector3(360, 450, 0))){
          audio.clip = (AudioClip) Resources.Load("sounds/fsound16");
          audio.Play();
          myTimer = 4;
        }
        break;
      case 17:
        if(dialogueNo == 0){
          dialogue = "我：好呆的一个花瓶，让我看看里面有什么东西可以松绑...";
          updateCurrentDialogue();
        }else if(dialogueNo == 1){
          dialogue = "手一滑";
          updateCurrentDialogue();
        }else{
          currentScene ++;
          updateCurrentTexture();
          changePage();
        }
        break;
      case 18:
        if(dialogueNo == 0){
          dialogue = "我：啊呀，不当心打碎鸟，装作不是我干的...";
          updateCurrentDialogue();
          audio.clip = (AudioClip) Resources.Load("sounds/fsound17");
          audio.Play();
          // The crash sound locks clicks for one second before the next line can be shown.
          myTimer = 1;
        }else if(dialogueNo == 1){
          dialogue = "还是去别处找吧...";
          updateCurrentDialogue();
        }else if(dialogueNo == 2){
          dialogue = "叶梓萱：哇，你好聪明啊，快来帮我松绑";
          updateCurrentDialogue();
          audio.clip = (AudioClip) Resources.Load("sounds/fsound18");
          audio.Play();
          myTimer = 4;
        }else if(dialogueNo == 3){
          dialogue = "我：......";
          updateCurrentDialogue();
        }else if(dialogueNo == 4){
          dialogue = "拾起一片碎片";
          updateCurrentDialogue();
        }else if(checkPosition(new Vector3(650, 330, 0), new Vector3(740, 200, 0))){
          currentScene ++;
          updateCurrentTexture();
          changePage();
        }
        break;
      case 19:
        if(dialogueNo == 0){
          dialogue = "（歪歪的小内心：万般不情愿啊不情愿，哇塞，手指肿么这么修长）.";
          updateCurrentDialogue();
        }else if(dialogueNo == 1){
          dialogue = "（歪歪的小内心：香水肿么这么香，开始心不在焉了。）";
          updateCurrentDialogue();
        }else if(dialogueNo == 2){
          dialogue = "淡定，要淡定...";
          updateCurrentDialogue();
        }else{
          currentScene ++;
          updateCurrentTexture();
          changePage();
        }
        break;
      case 20:
        if(dialogueNo == 0){
          dialogue = "我：终于割开了手上的绳索";
          updateCurrentDialogue();
        }else if(dialogueNo == 1){
          dialogue = "我：哦，脚也绑着呢，嘿嘿嘿，偶好幸福。。。";
          updateCurrentDialogue();
        }else{
          currentScene ++;
          updateCurrentTexture();
          changePage();
        }
        break;
      case 21:
        if(dialogueNo == 0){
          dialogue = "我：绑个脚还不忘凹造型啊~~~";
          updateCurrentDialogue();
        }else if(dialogueNo == 1){
          dialogue = "我：不过看上去还真是修长白皙啊。。。";
          updateCurrentDialogue();
        }else if(dialogueNo == 2){
          dialogue = "我：不歪歪了，先松绑吧";
          updateCurrentDialogue();
        }else if(dialogueNo == 3){
          dialogue = "开始割";
          updateCurrentDialogue();
        }else if(dialogueNo == 4){
          dialogue = "忍不住偷偷看她一眼…";
          updateCurrentDialogue();
        }else{
          currentScene ++;
          updateCurrentTexture();
          changePage();
        }
        break;
      case 22:
        if(dialogueNo == 0){
          dialogue = "我：藕买糕，这个眼神看着我，不行了，我开始荡漾了~~~";
          updateCurrentDialogue();
        }else if(dialogueNo == 1){
          dialogue = "我：荡漾了~~~";
          updateCurrentDialogue();
        }else if(dialogueNo == 2){
          dialogue = "我：荡漾了~~~，荡漾了~~~";
          updateCurrentDialogue();
        }else if(dialogueNo == 3){
          dialogue = "我：咦，我割到啥东西了？软绵绵的";
          updateCurrentDialogue();
        }else if(dialogueNo == 4){
          dialogue = "我：妈呀！！！！割到自己手了有木有啊，好疼啊。。。。。。";
          updateCurrentDialogue();
        }else if(dialogueNo == 5){
          dialogue = "叶梓萱：无语耶。。。你快去找个东西来，我帮你包手";
          updateCurrentDialogue();
          audio.clip = (AudioClip) Resources.Load("sounds/fsound22");
          audio.Play();
          myTimer = 5;
        }else{
          currentScene ++;
          updateCurrentTexture();
          changePage();
        }
        break;
      case 23:
        if(dialogueNo == 0){
          dialogue = "找到可以包扎伤口的东西";
          updateCurrentDialogue();
        }else if(checkPosition(new Vector3(850, 160, 0), new Vector3(940, 110, 0))){
          currentScene ++;
          updateCurrentTexture();
          changePage();
        }else if(checkPosition(new Vector3(400, 490, 0), new Vector3(540, 260, 0))){
          // A wrong click replaces the hint with this complaint and locks clicks for five seconds.
          // The text stays on screen until the right rectangle is clicked.
          dialogue = "叶梓萱：不准晃来晃去，快去找，这样你会流干的。";
          updateCurrentDialogue();
          audio.clip = (AudioClip) Resources.Load("sounds/fsound23");
          audio.Play();
          myTimer = 5;
        }
        break;
      case 24:
        if(dialogueNo == 0){
          dialogue = "我：这个是神马东西？";
          updateCurrentDialogue();
        }else if(dialogueNo == 1){
          dialogue = "我：额，第一次看见这么让人误会的创可贴...";
          updateCurrentDialogue();
        }else if(dialogueNo == 2){
          dialogue = "我：亲爱的迪斯尼，你能再猥琐点吗？";
          updateCurrentDialogue();
        }else if(dialogueNo == 3){
          dialogue = "我：快让叶子给我贴上吧，真的快流干了...";
          updateCurrentDialogue();
        }else{
          currentScene ++;
          updateCurrentTexture();
          changePage();
        }
        break;
      case 25:
        if(dialogueNo == 0){
          dialogue = "我：给，给咱狠狠包上吧";
          updateCurrentDialogue();
        }else{
          currentScene ++;
          updateCurrentTexture();
          changePage();
        }
        break;
      case 26:
        if(dialogueNo == 0){
          dialogue = "包啊包";
          updateCurrentDialogue();
        }else if(dialogueNo == 1){
          dialogue = "包啊包...";
          updateCurrentDialogue();
        }else if(dialogueNo == 2){
          dialogue = "包啊包......";
          updateCurrentDialogue();
        }else{
          currentScene ++;
          updateCurrentTexture();
          changePage();
        }
        break;
      case 27:
        if(dialogueNo == 0){
          dialogue = "我：额，怎么包的跟印度人的包头一样";
          updateCurrentDialogue();
        }else{
          currentScene ++;
          updateCurrentTexture();
          changePage();
        }
        break;
      case 28:
        if(dialogueNo == 0){
          dialogue = "我：......叶子，原来你这么会贴创可贴啊！";
          updateCurrentDialogue();
        }else{
          currentScene ++;
          updateCurrentTexture();
          changePage();
        }
        break;
      case 29:
        if(dialogueNo == 0){
          dialogue = "叶梓萱：嗯！";
          updateCurrentDialogue();
          audio.clip = (AudioClip) Resources.Load("sounds/fsound29_1");
          audio.Play();
          myTimer = 1;
        }else if(dialogueNo == 1){
          dialogue = "我：能跟你绑在一起是我的荣幸，太~~~幸福了！！！";
          updateCurrentDialogue();
        }else if(dialogueNo == 2){
          dialogue = "叶梓萱：切，我这么害怕你还会说风凉话";
          updateCurrentDialogue();
          audio.clip = (AudioClip) Resources.Load("sounds/fsound29_2");
          audio.Play();
          myTimer = 4;
        }else{
          currentScene ++;
          updateCurrentTexture();
          changePage();
        }
        break;
      case 30:
        if(dialogueNo == 0){
          dialogue = "我：不是风凉话叶子。真的，从我第一次在电视上看到你，我就迷上了你";
          updateCurrentDialogue();
        }else if(dialogueNo == 1){
          dialogue = "叶梓萱：哦，那我都怎么介绍我自己的？";
          updateCurrentDialogue();
          audio.clip = (AudioClip) Resources.Load("sounds/fsound30");
          audio.Play();
          myTimer = 4;
        }else if(dialogueNo == 2){
          dialogue = "我：你说大家好，我叫叶梓萱，今年21岁，在一家游戏媒体公司里面做秘书";
          updateCurrentDialogue();
        }else if(dialogueNo == 3){
          dialogue = "我：你还说你喜欢像工藤新一这样帅气、阳光而又专一的大男生！";
          updateCurrentDialogue();
        }else{
          currentScene ++;
          updateCurrentTexture();
          changePage();
        }
        break;
      case 31:
        if(dialogueNo == 0){
          dialogue = "叶梓萱：原来你这么关注我哦";
          updateCurrentDialogue();
          audio.clip = (AudioClip) Resources.Load("sounds/fsound31_1");
          audio.Play();
          myTimer = 2;
        }else if(dialogueNo == 1){
          dialogue = "我：当然了，我还特别喜欢你当时在节目诵读的那段诗词。";
          updateCurrentDialogue();
        }else if(dialogueNo == 2){
          dialogue = "叶梓萱：我？诗词？";
          updateCurrentDialogue();
          audio.clip = (AudioClip) Resources.Load("sounds/fsound31_2");
          audio.Play();
          myTimer = 3;
        }else if(dialogueNo == 3){
          dialogue = "我：就是“潮起潮落，日沉...";
          updateCurrentDialogue();
        }else{
          currentScene ++;
          updateCurrentTexture();
          changePage();
        }
        break;
      case 32:
        if(dialogueNo == 0){
          dialogue = "叶梓萱：潮起潮落，日沉夕阁...";
          updateCurrentDialogue();
          audio.clip = (AudioClip) Resources.Load("sounds/fsound32_1");
          audio.Play();
          // Thirteen seconds is the second-longest lock in the story; only scene 65's 17 seconds
          // is longer.
          myTimer = 13;
        }else if(dialogueNo == 1){
          dialogue = "我：听了段诗词我特有感触";
          updateCurrentDialogue();
        }else if(dialogueNo == 2){
          dialogue = "叶梓萱：什么感触啊？";
          updateCurrentDialogue();
          audio.clip = (AudioClip) Resources.Load("sounds/fsound32_2");
          audio.Play();
          myTimer = 1;
        }else if(dialogueNo == 3){
          dialogue = "我：我感觉你不但清新单纯而且还特有文化";
          updateCurrentDialogue();
        }else{
          currentScene ++;
          updateCurrentTexture();
          changePage();
        }
        break;
      case 33:
        if(dialogueNo == 0){
          dialogue = "叶梓萱：那是，我可是文化人，你懂的…";
          updateCurrentDialogue();
          audio.clip = (AudioClip) Resources.Load("sounds/fsound33_1");
          audio.Play();
          myTimer = 4;
        }else if(dialogueNo == 1){
          dialogue = "我：真像做梦一样，昨天还在电视上看你。今天就…";
          updateCurrentDialogue();
        }else if(dialogueNo == 2){
          dialogue = "叶梓萱：今天就怎么样?";
          updateCurrentDialogue();
          audio.clip = (AudioClip) Resources.Load("sounds/fsound33_2");
          audio.Play();
          myTimer = 1;
        }else if(dialogueNo == 3){
          dialogue = "我：就被绑在一起了...叶子，安全逃出去后，我们能有情就牵手吗？";
          updateCurrentDialogue();
        }else{
          currentScene ++;
          updateCurrentTexture();
          changePage();
        }
        break;
      case 34:
        if(dialogueNo == 0){
          dialogue = "叶梓萱：......这种时候，你还想占我便宜";
          updateCurrentDialogue();
          audio.clip = (AudioClip) Resources.Load("sounds/fsound34");
          audio.Play();
          myTimer = 4;
        }else if(dialogueNo == 1){
          dialogue = "我：别误会我就是这个的意思，我非常非常喜欢你…";
          updateCurrentDialogue();
        }else if(dialogueNo == 2){
          dialogue = "我：咱妈妈不是说“要尽早把自己嫁出去，越早嫁可以嫁的越好吗”";
          updateCurrentDialogue();
        }else if(dialogueNo == 3){
          dialogue = "我：我觉得她老人家真是睿智，摊上这么个丈母娘真是我的福气！";
          updateCurrentDialogue();
        }else{
          currentScene ++;
          updateCurrentTexture();
          changePage();
        }
        break;
      case 35:
        if(dialogueNo == 0){
          dialogue = "叶梓萱：朋友侬帮帮忙哦，我妈妈什么时候变成你丈母娘了？";
          updateCurrentDialogue();
          audio.clip = (AudioClip) Resources.Load("sounds/fsound35_1");
          audio.Play();
          myTimer = 5;
        }else if(dialogueNo == 1){
          dialogue = "我：叶子别生气，我是说如果…如果能和你在一起的话，我会每天按时回家";
          updateCurrentDialogue();
        }else if(dialogueNo == 2){
          dialogue = "我：不抽烟不喝酒，所有钱全部上交，你要什么我就给你买什么。";
          updateCurrentDialogue();
        }else if(dialogueNo == 3){
          dialogue = "叶梓萱：这么耳熟...不对，这不是形容我爸爸的话吗。拜托我是在找...";
          updateCurrentDialogue();
          audio.clip = (AudioClip) Resources.Load("sounds/fsound35_2");
          audio.Play();
          myTimer = 10;
        }else if(dialogueNo == 4){
          dialogue = "我：叶子，那我会成为你的工藤新一，时时伴你左右，关心你爱护你一心一意!";
          updateCurrentDialogue();
        }else if(dialogueNo == 5){
          dialogue = "我：你的幸福，我来建筑，你的糊涂，我来弥补";
          updateCurrentDialogue();
        }else if(dialogueNo == 6){
          dialogue = "我：你的贪图，我来满足，你的任性，我来让步";
          updateCurrentDialogue();
        }else if(dialogueNo == 7){
          dialogue = "我：爱你，非我莫属。";
          updateCurrentDialogue();
        }else{
          currentScene ++;
          updateCurrentTexture();
          changePage();
        }
        break;
      case 36:
        if(dialogueNo == 0){
          dialogue = "叶梓萱：咦~~~，好冷哦，你先帮我找件衣服披上吧。";
          updateCurrentDialogue();
          audio.clip = (AudioClip) Resources.Load("sounds/fsound36_1");
          audio.Play();
          myTimer = 5;
        }else if(dialogueNo == 1){
          dialogue = "我：哦，穿我的吧";
          updateCurrentDialogue();
        }else if(dialogueNo == 2){
          dialogue = "叶梓萱：拜托，本大小姐可不穿你们IT宅男的壳。你得找一件符合我清纯路线的...";
          updateCurrentDialogue();
          audio.clip = (AudioClip) Resources.Load("sounds/fsound36_2");
          audio.Play();
          myTimer = 6;
        }else if(dialogueNo == 3){
          dialogue = "我：......";
          updateCurrentDialogue();
        }else{
          currentScene ++;
          updateCurrentTexture();
          changePage();
        }
        break;
      case 37:
        if(dialogueNo == 0){
          dialogue = "给叶梓萱找件清纯路线的衣服";
          updateCurrentDialogue();
        }else if(checkPosition(new Vector3(600, 350, 0), new Vector3(740, 200, 0))){
          currentScene ++;
          updateCurrentTexture();
          changePage();
        }else if(checkPosition(new Vector3(250, 470, 0), new Vector3(350, 250, 0))){
          dialogue = "叶梓萱：冷死了，冷死了，冷死了。你快点呀。";
          updateCurrentDialogue();
          audio.clip = (AudioClip) Resources.Load("sounds/fsound37");
          audio.Play();
          myTimer = 3;
        }
        break;
      case 38:
        if(dialogueNo == 0){
          dialogue = "我：哇塞，这里居然有个橱";
          updateCurrentDialogue();
        }else if(dialogueNo == 1){
          dialogue = "我：里面说不定有藏着的宝箱什么的（完全忘了是来找什么的了）";
          updateCurrentDialogue();
        }else if(dialogueNo == 2){
          dialogue = "叶梓萱：不要闲逛，同学，快点把衣服找来，我快冷死了~";
          updateCurrentDialogue();
          audio.clip = (AudioClip) Resources.Load("sounds/fsound38");
          audio.Play();
          myTimer = 6;
        }else{
          currentScene ++;
          updateCurrentTexture();
          changePage();
        }
        break;
      case 39:
        if(dialogueNo == 0){
          dialogue = "打开了抽屉";
          updateCurrentDialogue();
        }else if(dialogueNo == 1){
          dialogue = "我：这里有一件，试试行不行";
          updateCurrentDialogue();
        }else{
          currentScene ++;
          updateCurrentTexture();
          changePage();
        }
        break;
      case 40:
        if(dialogueNo == 0){
          dialogue = "叶梓萱：我现在要换衣服，你到外面去等我一下";
          updateCurrentDialogue();
          audio.clip = (AudioClip) Resources.Load("sounds/fsound40_1");
          audio.Play();
          myTimer = 3;
        }else if(dialogueNo == 1){
          dialogue = "我：......";
          updateCurrentDialogue();
        }else if(dialogueNo == 2){
          dialogue = "我：能出去我早就出去了";
          updateCurrentDialogue();
        }else if(dialogueNo == 3){
          dialogue = "叶梓萱：嗯...也对哦。那...那你去墙角面壁，不准转过来";
          updateCurrentDialogue();
          audio.clip = (AudioClip) Resources.Load("sounds/fsound40_2");
          audio.Play();
          myTimer = 8;
        }else if(dialogueNo == 4){
          dialogue = "我：......";
          updateCurrentDialogue();
        }else{
          currentScene ++;
          updateCurrentTexture();
          changePage();
        }
        break;
      case 41:
        // Scenes 41 to 51 form a chain of one- or two-line scenes with no hotspots. Each one moves
        // on with the click after its last line, and every step is saved, so quitting midway
        // resumes at that scene.
        if(dialogueNo == 0){
          dialogue = "我：这么快就换好了？这套如何？";
          updateCurrentDialogue();
        }else{
          currentScene ++;
          updateCurrentTexture();
          changePage();
        }
        break;
      case 42:
        if(dialogueNo == 0){
          dialogue = "叶梓萱：穿这个，会不会被别人认为我在装可爱呢？不行不行不行~";
          updateCurrentDialogue();
          audio.clip = (AudioClip) Resources.Load("sounds/fsound42");
          audio.Play();
          myTimer = 6;
        }else{
          currentScene ++;
          updateCurrentTexture();
          changePage();
        }
        break;
      case 43:
        if(dialogueNo == 0){
          dialogue = "我：不怕，这里还有一套";
          updateCurrentDialogue();
        }else{
          currentScene ++;
          updateCurrentTexture();
          changePage();
        }
        break;
      case 44:
        if(dialogueNo == 0){
          dialogue = "我：这套又如何？";
          updateCurrentDialogue();
        }else{
          currentScene ++;
          updateCurrentTexture();
          changePage();
        }
        break;
      case 45:
        if(dialogueNo == 0){
          dialogue = "叶梓萱：这个好像有点短";
          updateCurrentDialogue();
          audio.clip = (AudioClip) Resources.Load("sounds/fsound45");
          audio.Play();
          myTimer = 2;
        }else if(dialogueNo == 1){
          dialogue = "我：好吧，再找找看";
          updateCurrentDialogue();
        }else{
          currentScene ++;
          updateCurrentTexture();
          changePage();
        }
        break;
      case 46:
        if(dialogueNo == 0){
          dialogue = "我：这个是啥？给她试试";
          updateCurrentDialogue();
        }else{
          currentScene ++;
          updateCurrentTexture();
          changePage();
        }
        break;
      case 47:
        if(dialogueNo == 0){
          dialogue = "我：姑娘这下你满意了吗？";
          updateCurrentDialogue();
        }else{
          currentScene ++;
          updateCurrentTexture();
          changePage();
        }
        break;
      case 48:
        if(dialogueNo == 0){
          dialogue = "叶梓萱：拜托，我又不是去穿越。";
          updateCurrentDialogue();
          audio.clip = (AudioClip) Resources.Load("sounds/fsound48");
          audio.Play();
          myTimer = 3;
        }else{
          currentScene ++;
          updateCurrentTexture();
          changePage();
        }
        break;
      case 49:
        if(dialogueNo == 0){
          dialogue = "我：这个家伙真难伺候，给她来套给力的";
          updateCurrentDialogue();
        }else{
          currentScene ++;
          updateCurrentTexture();
          changePage();
        }
        break;
      case 50:
        if(dialogueNo == 0){
          dialogue = "我：这下你总满意了吧？";
          updateCurrentDialogue();
        }else{
          currentScene ++;
          updateCurrentTexture();
          changePage();
        }
        break;
      case 51:
        if(dialogueNo == 0){
          dialogue = "叶梓萱：这是给猩猩穿的吧";
          updateCurrentDialogue();
          audio.clip = (AudioClip) Resources.Load("sounds/fsound51");
          audio.Play();
          myTimer = 2;
        }else if(dialogueNo == 1){
          dialogue = "我：逼我出绝招吗？再找吧~";
          updateCurrentDialogue();
        }else{
          currentScene ++;
          updateCurrentTexture();
          changePage();
        }
        break;
      case 52:
        if(dialogueNo == 0){
          dialogue = "再给叶子找找衣服";
          updateCurrentDialogue();
        }else if(checkPosition(new Vector3(830, 250, 0), new Vector3(880, 70, 0))){
          currentScene ++;
          updateCurrentTexture();
          changePage();
        }else if(checkPosition(new Vector3(200, 480, 0), new Vector3(300, 260, 0))){
          dialogue = "叶梓萱：不要闲逛同学，快点把衣服找来，我快冷死啦。";
          updateCurrentDialogue();
          audio.clip = (AudioClip) Resources.Load("sounds/fsound52");
          audio.Play();
          myTimer = 6;
        }
        break;
      case 53:
        if(dialogueNo == 0){
          dialogue = "我：这件衣服什么时候冒出来的？看上去露的有点多。。。";
          updateCurrentDialogue();
        }else if(dialogueNo == 1){
          dialogue = "我：不管了，这件貌似还不错，给她换上试试";
          updateCurrentDialogue();
        }else{
          currentScene ++;
          updateCurrentTexture();
          changePage();
        }
        break;
      case 54:
        if(dialogueNo == 0){
          dialogue = "我：哇~~~！女神啊！我能娶你吗？";
          updateCurrentDialogue();
        }else if(dialogueNo == 1){
          dialogue = "叶梓萱：你觉得我清纯吗？";
          updateCurrentDialogue();
          audio.clip = (AudioClip) Resources.Load("sounds/fsound54");
          audio.Play();
          myTimer = 3;
        }else if(dialogueNo == 2){
          dialogue = "我：还是刚才不穿的时候清纯！";
          updateCurrentDialogue();
        }else if(dialogueNo == 3){
          dialogue = "接着我就被一顿无情的狠K......";
          updateCurrentDialogue();
        }else{
          currentScene ++;
          updateCurrentTexture();
          changePage();
        }
        break;
      case 55:
        if(dialogueNo == 0){
          dialogue = "叶梓萱：我打累了，现在不觉得冷，这位同学，我们赶快想想办法逃出去吧";
          updateCurrentDialogue();
          audio.clip = (AudioClip) Resources.Load("sounds/fsound55_1");
          audio.Play();
          myTimer = 7;
        }else if(checkPosition(new Vector3(850, 340, 0), new Vector3(910, 50, 0))){
          currentScene ++;
          updateCurrentTexture();
          changePage();
        }else if(checkPosition(new Vector3(370, 570, 0), new Vector3(530, 150, 0))){
          audio.clip = (AudioClip) Resources.Load("sounds/fsound55_2");
          audio.Play();
          myTimer = 1;
        }
        break;
      case 56:
        if(dialogueNo == 0){
          dialogue = "我：这里有扇门，不过好像被锁上了";
          updateCurrentDialogue();
        }else if(dialogueNo == 1){
          dialogue = "我：应该要找到钥匙才能打开";
          updateCurrentDialogue();
        }else if(dialogueNo == 2){
          dialogue = "叶梓萱:找钥匙？不可能，除非绑匪他是傻子，不然他不可能把钥匙放在屋里的";
          updateCurrentDialogue();
          audio.clip = (AudioClip) Resources.Load("sounds/fsound56");
          audio.Play();
          myTimer = 8;
        }else{
          currentScene ++;
          updateCurrentTexture();
          changePage();
        }
        break;
      case 57:
        if(dialogueNo == 0){
          // Scene 57 has eight lines, the same number as scene 35, before it moves on to scene 58
          // on the ninth click.
          dialogue = "我：名侦探柯南说，门反锁着的时候钥匙往往都在屋内，知道不？";
          updateCurrentDialogue();
        }else if(dialogueNo == 1){
          dialogue = "叶梓萱：看了那么多集，从来没听说过";
          updateCurrentDialogue();
          audio.clip = (AudioClip) Resources.Load("sounds/fsound57_1");
          audio.Play();
          myTimer = 3;
        }else if(dialogueNo == 2){
          dialogue = "我：嗯，正常，因为是我说的";
          updateCurrentDialogue();
        }else if(dialogueNo == 3){
          dialogue = "又被一顿狠K，惨叫连连&%$%^&$^#%$#";
          updateCurrentDialogue();
        }else if(dialogueNo == 4){
          dialogue = "我：打累了吗？";
          updateCurrentDialogue();
        }else if(dialogueNo == 5){
          dialogue = "叶梓萱：嗯";
          updateCurrentDialogue();
          audio.clip = (AudioClip) Resources.Load("sounds/fsound57_2");
          audio.Play();
          myTimer = 1;
        }else if(dialogueNo == 6){
          dialogue = "我：那我去找钥匙啦";
          updateCurrentDialogue();
        }else if(dialogueNo == 7){
          dialogue = "叶梓萱：嗯，快去快回哦";
          updateCurrentDialogue();
          audio.clip = (AudioClip) Resources.Load("sounds/fsound57_3");
          audio.Play();
          myTimer = 2;
        }else{
          currentScene ++;
          updateCurrentTexture();
          changePage();
        }
        break;
      case 58:
        if(dialogueNo == 0){
          dialogue = "找开门的钥匙";
          updateCurrentDialogue();
        }else if(checkPosition(new Vector3(420, 630, 0), new Vector3(470, 580, 0))){
          currentScene ++;
          updateCurrentTexture();
          changePage();
        }else if(checkPosition(new Vector3(420, 240, 0), new Vector3(530, 60, 0))){
          dialogue = "叶梓萱：别闹啦，别闹啦。";
          updateCurrentDialogue();
          audio.clip = (AudioClip) Resources.Load("sounds/fsound58");
          audio.Play();
          myTimer = 1;
        }
        break;
      case 59:
        if(dialogueNo == 0){
          dialogue = "我：这么可疑的箱子，还上锁了，里面不会都是钱吧";
          updateCurrentDialogue();
        }else if(dialogueNo == 1){
          dialogue = "我：太好了，要全是钱，我就去马尔代夫休2个星期的假，";
          updateCurrentDialogue();
        }else if(dialogueNo == 2){
          dialogue = "我：再把我的电脑全换成苹果的，再买一台iPhone5，再...";
          updateCurrentDialogue();
        }else if(dialogueNo == 3){
          dialogue = "叶梓萱：......同学，箱子锁着呢，想想怎么打开吧";
          updateCurrentDialogue();
          audio.clip = (AudioClip) Resources.Load("sounds/fsound59");
          audio.Play();
          myTimer = 5;
        }else{
          currentScene ++;
          updateCurrentTexture();
          changePage();
        }
        break;
      case 60:
        if(dialogueNo == 0){
          dialogue = "我：可恶，需要密码才能打开…钥匙可能就在里面";
          updateCurrentDialogue();
        }else if(dialogueNo == 1){
          dialogue = "叶梓萱：同学以我打游戏的经验担保，当你看到密码锁的时候密码就一定在附近!";
          updateCurrentDialogue();
          audio.clip = (AudioClip) Resources.Load("sounds/fsound60");
          audio.Play();
          myTimer = 8;
        }else if(dialogueNo == 2){
          dialogue = "我：嗯，很有道理，我找找";
          updateCurrentDialogue();
        }else{
          currentScene ++;
          updateCurrentTexture();
          changePage();
        }
        break;
      case 61:
        if(dialogueNo == 0){
          dialogue = "找打开箱子的办法";
          updateCurrentDialogue();
        }else if(checkPosition(new Vector3(650, 440, 0), new Vector3(710, 380, 0))){
          currentScene ++;
          updateCurrentTexture();
          changePage();
        }
        break;
      case 62:
        if(dialogueNo == 0){
          dialogue = "我：谁丢的啊，太不卫生了";
          updateCurrentDialogue();
        }else if(dialogueNo == 1){
          dialogue = "我：不过也可能有秘密在纸巾上，研究一下吧";
          updateCurrentDialogue();
        }else{
          currentScene ++;
          updateCurrentTexture();
          changePage();
        }
        break;
      case 63:
        if(dialogueNo == 0){
          dialogue = "我：果然有玄机！";
          updateCurrentDialogue();
        }else if(dialogueNo == 1){
          dialogue = "我：这是什么意思密码应该是3位数…柯南，是不是暗示我们要找这几本漫画？";
          updateCurrentDialogue();
        }else if(dialogueNo == 2){
          dialogue = "我：可是我们被关这里关柯南什么事啊？";
          updateCurrentDialogue();
        }else if(dialogueNo == 3){
          dialogue = "叶梓萱：你把那张纸再给我看看嘛…看看嘛看看嘛";
          updateCurrentDialogue();
          audio.clip = (AudioClip) Resources.Load("sounds/fsound63");
          audio.Play();
          myTimer = 5;
        }else{
          currentScene ++;
          updateCurrentTexture();
          changePage();
        }
        break;
      case 64:
        if(dialogueNo == 0){
          dialogue = "我：看出什么名堂了吗？";
          updateCurrentDialogue();
        }else{
          currentScene ++;
          updateCurrentTexture();
          changePage();
        }
        break;
      case 65:
        if(dialogueNo == 0){
          dialogue = "叶梓萱：笨蛋，123456789，是不是一共有9个数字啊？排列起来呢是不是...";
          updateCurrentDialogue();
          audio.clip = (AudioClip) Resources.Load("sounds/fsound65");
          audio.Play();
          // Seventeen seconds is the longest lock in the story, so clicks are dropped for that
          // whole time.
          myTimer = 17;
        }else if(dialogueNo == 1){
          dialogue = "我：000！叶子你太聪明了，我们赶快试试吧";
          updateCurrentDialogue();
        }else if(dialogueNo == 2){
          dialogue = "由于抢了台词，又被一顿狠K，我幸福地惨叫连连&%$%^&$^#%$#";
          updateCurrentDialogue();
        }else{
          currentScene ++;
          updateCurrentTexture();
          changePage();
        }
        break;
      case 66:
        if(dialogueNo == 0){
          dialogue = "我：你赶快试试吧";
          updateCurrentDialogue();
        }else if(dialogueNo == 1){
          dialogue = "叶梓萱：0…0…0，能打开吗";
          updateCurrentDialogue();
          audio.clip = (AudioClip) Resources.Load("sounds/fsound66");
          audio.Play();
          myTimer = 5;
        }else{
          currentScene ++;
          updateCurrentTexture();
          changePage();
        }
        break;
      case 67:
        if(dialogueNo == 0){
          dialogue = "我：好紧张...";
          updateCurrentDialogue();
        }else{
          currentScene ++;
          updateCurrentTexture();
          changePage();
        }
        break;
      case 68:
        if(dialogueNo == 0){
          dialogue = "叶梓萱：开啦！";
          updateCurrentDialogue();
          audio.clip = (AudioClip) Resources.Load("sounds/fsound68_1");
          audio.Play();
          myTimer = 1;
        }else if(dialogueNo == 1){
          dialogue = "叶梓萱：呵呵…果然是这个笨蛋忘了设密码耶";
          updateCurrentDialogue();
          audio.clip = (AudioClip) Resources.Load("sounds/fsound68_2");
          audio.Play();
          myTimer = 4;
        }else if(dialogueNo == 2){
          dialogue = "我：......白辛苦一场";
          updateCurrentDialogue();
        }else{
          currentScene ++;
          updateCurrentTexture();
          changePage();
        }
        break;
      case 69:
        if(dialogueNo == 0){
          dialogue = "箱子打开了，发出奇艺的光芒";
          updateCurrentDialogue();
          audio.clip = (AudioClip) Resources.Load("sounds/fsound69");
          audio.Play();
          myTimer = 2;
        }else if(dialogueNo == 1){
          dialogue = "我：被光芒笼罩着的，不就是那华丽丽的逃出去用的钥匙嘛！";
          updateCurrentDialogue();
        }else{
          currentScene ++;
          updateCurrentTexture();
          changePage();
        }
        break;
      case 70:
        if(dialogueNo == 0){
          dialogue = "叶梓萱：真的呢，我们可以出去了耶";
          updateCurrentDialogue();
          audio.clip = (AudioClip) Resources.Load("sounds/fsound70");
          audio.Play();
          myTimer = 3;
        }else if(dialogueNo == 1){
          dialogue = "（歪歪的小内心：是啊是啊，被你逃走了...）";
          updateCurrentDialogue();
        }else{
          currentScene ++;
          updateCurrentTexture();
          changePage();
        }
        break;
      case 71:
        if(dialogueNo == 0){
          dialogue = "我：叶子，我们先离开这里吧";
          updateCurrentDialogue();
        }else if(dialogueNo == 1){
          dialogue = "叶梓萱：好";
          updateCurrentDialogue();
          audio.clip = (AudioClip) Resources.Load("sounds/fsound71");
          audio.Play();
          myTimer = 1;
        }else{
          currentScene ++;
          updateCurrentTexture();
          changePage();
        }
        break;
      case 72:
        if(dialogueNo == 0){
          dialogue = "我：让我试试";
          updateCurrentDialogue();
        }else if(dialogueNo == 1){
          dialogue = "我：可以了！我们可以出去了！";
          updateCurrentDialogue();
        }else{
          currentScene ++;
          updateCurrentTexture();
          changePage();
        }
        break;
      case 73:
        if(dialogueNo == 0){
          dialogue = "我：啊~~~！";
          updateCurrentDialogue();
          // The closing track starts with no timer, so the remaining lines can be clicked through
          // while it plays.
          audio.clip = (AudioClip) Resources.Load("sounds/end");
          audio.Play();
        }else if(dialogueNo == 1){
          dialogue = "出现了一个神秘人，会是绑架了叶梓萱的那个人吗？还是...？";
          updateCurrentDialogue();
        }else if(dialogueNo == 2){
          dialogue = "请期待续集《叶梓萱的密室 之 神秘的陌生人》";
          updateCurrentDialogue();
        }else{
          // Loads the level named credit. The method does not return here, so data_save below
          // still stores scene 73, and a later launch resumes at scene 73's first line.
          Application.LoadLevel("credit");
        }
        break;
      // Any scene number without a case sends the story back to scene 1. The nested call then
      // shows scene 1's first line.
      default:
        currentScene = 1;
        updateCurrentTexture();
        changePage();
        break;
    }
    // Runs on every call, including each nested call, so the stored scene always matches the
    // latest one. This happens even when a click only shows a line or misses every rectangle.
    data_save();
  }
}
