/*
 * Runs a sliding-tile puzzle on a 14 by 20 grid. A golden cube slides in the tilted direction
 * until it meets a taken cell, and the level ends when the cube lands on the black-hole cell.
 * Board state lives in OCCUPIEDARRAY, a flat list of cell codes indexed row*14+col from the bottom
 * row, with POSITIONSARRAY giving each cell's world position; every placement, scan and move reads
 * or writes these two. A board comes from seeded random generation (RandomBoard) or from a saved
 * layout (LoadLevel, after CreateFrame and InitLevel), and moves are pushed to RECORDARRAY so a
 * saved solution can be replayed. Each move tweens the cube and returns control through
 * GoldenCubeMoved, which pushes the block that was hit and, in replay, starts the next recorded
 * step.
 */
using UnityEngine;
using UnityScript.Lang;
using System;
using System.Collections;
using Array = UnityScript.Lang.Array;

[Serializable]
public class mainGame : MonoBehaviour
{
    /// <summary>
    /// Cell codes: 0 free, 1 taken by a block bit or the cube (2 after a downward move), 3 frame, 5
    /// black hole, 6 a hole marked taken by SettingToOne. The distance scans pass over 0, land on 5
    /// and treat every other code as a wall.
    /// </summary>
    public Array OCCUPIEDARRAY = new Array();
    /// <summary>
    /// World position per cell, x = col - 6.5 and y = row - 9.5, so cell 0 sits at (-6.5, -9.5) and
    /// cell 279 at (6.5, 9.5). CreateFrame pushes these in cell order.
    /// </summary>
    Array POSITIONSARRAY = new Array();
    /// <summary>
    /// Every bit instance of every block. GoldenCubeMoved searches it to find which block owns the
    /// cell the cube hit.
    /// </summary>
    Array BITSARRAY = new Array();
    Array BLOCKSARRAY = new Array();
    /// <summary>
    /// Move codes in play order: 0 up, 1 right, 2 down, 3 left. The Move methods push to it outside
    /// replay, and LoadLevel fills it from a level's solution for replay.
    /// </summary>
    Array RECORDARRAY = new Array();
    /// <summary>
    /// Anchor cell of each placed block. Entry a pairs with entry a of BLOCKTYPEARRAY when
    /// LoadLevel rebuilds the blocks.
    /// </summary>
    Array BLOCKPOSITIONDARRAY = new Array();
    Array BLOCKTYPEARRAY = new Array();
    /// <summary>
    /// Scratch list for the editor level export in Update. Slots 0 to 5 follow the layout LoadLevel
    /// reads.
    /// </summary>
    Array ONELEVEL = new Array();
    public levels allLevels;
    public bool SOUNDON;
    public AudioClip chimeSound;
    public AudioClip chime2Sound;
    public AudioClip tickSound;
    public AudioClip fanfare;
    /// <summary>
    /// A value of 0.2 gives tick pitches between 0.8 and 1.2.
    /// </summary>
    float soundEffectPitchRandomness = 0.2f;
    public bool FullVersion;
    public bool iOS;
    public int tilesHorizontal;
    public int tilesVertical;
    public int totalTilesCount;
    public GameObject bitFree;
    public GameObject simpleBit;
    public GameObject blackHolePrefab;
    public GameObject mainBlock;
    GameObject blackHole;
    GameObject goldenCube;
    float goldenCubeRotationSpeed;
    /// <summary>
    /// Cell index of the golden cube. A move sets it as soon as the move starts, before the tween
    /// finishes.
    /// </summary>
    int myPos;
    /// <summary>
    /// Cell the cube left. GoldenCubeMoved frees it once the tween ends.
    /// </summary>
    int oldPos;
    int blackHolePosition;
    /// <summary>
    /// Hole cell set by MoveBlackHole. 0 means none, because cell 0 is frame and the hole cannot be
    /// placed there.
    /// </summary>
    int blackMoved;
    object goldenCubeStartPosition;
    GameObject theEye;
    GameObject theEyeTarget;
    public GameObject goldenCubePrefab;
    GameObject frameObject;
    int counter;
    public GameObject mainCamera;
    public Vector2 camDefaultPosition;
    public float speed = 1;
    public GameObject guiCube;
    Array GUIARRAY = new Array();
    public Material red;
    public Material green;
    /// <summary>
    /// Cell where the last scan hit a non-free cell, paired with the direction in which to push it.
    /// 0 means no target, because cell 0 is frame and holds no bit.
    /// </summary>
    int targetBlock;
    string targetDirection;
    /// <summary>
    /// For random boards, true puts the hole in the upper half and the cube in the lower half;
    /// false does the reverse.
    /// </summary>
    bool blackHoleUp;
    /// <summary>
    /// True only while RandomBoard builds a board, so that CreateBlock records placements for
    /// export.
    /// </summary>
    bool creating;
    bool replaying;
    int replayCounter;
    /// <summary>
    /// Input lock. It is set while the cube tweens and for 1 s in MoveBlackHole, and cleared 0.2 s
    /// after a cube tween ends.
    /// </summary>
    public bool isMoving;
    /// <summary>
    /// Gate on block creation. CreateBlock drops it while it builds, and LoadLevel turns it off
    /// once the saved layout is in place.
    /// </summary>
    public bool OkayToAdd;
    public int mySeed;
    int seedCounter;
    public int closeToBlackHole;
    public int allOver;
    public numberWheelBehavior wheelBehavior;
    /// <summary>
    /// Current level number. SetLevelToLoad clamps it to 1 to maxLevels.
    /// </summary>
    public int loadingLevel;
    public int maxLevels;
    public bool pauseMode;
    public GameObject pausePrefab;
    GameObject pauseObject;
    public GameObject aboutPrefab;
    GameObject aboutObject;
    public GameObject helpPrefab;
    GameObject helpObject;
    public GUIText GUIcounter;
    GUITexture starHolder;
    /// <summary>
    /// 0 during play. It is set to 2 when the cube reaches the hole, then counts frames of the
    /// shrink animation; any nonzero value stops tilt input.
    /// </summary>
    int goldenAnimationCounter;
    public Texture star0;
    public Texture star1;
    public Texture star2;
    public Texture star3;
    public Array wordsStar3 = new Array();
    public Array wordsStar2 = new Array();
    public Array wordsStar1 = new Array();
    /// <summary>
    /// Rotation stored by CalibrateAccelerometer and applied to every tilt reading in
    /// FixAcceleration.
    /// </summary>
    Quaternion calibrationQuaternion;

    /// <summary>
    /// The level cap depends on the edition. Sound defaults to on when nothing is stored. The
    /// screen never sleeps. The game opens on the pause menu.
    /// </summary>
    public virtual void Start ()
    {
        // This cap bounds loadingLevel in SetLevelToLoad.
        if (FullVersion) {
            maxLevels = 202;
        } else {
            maxLevels = 150;
        }
        // Starts the ad service and caches an interstitial, which PauseRemovedPlayResume later
        // shows.
        ChartBoostAndroid.init ("YOUR_CHARTBOOST_APP_ID", "YOUR_CHARTBOOST_APP_SIGNATURE");
        ChartBoostAndroid.onStart();
        ChartBoostAndroid.cacheInterstitial(null);
        if (PlayerPrefs.HasKey("SOUNDON")) {
            // soundOnOff stores this as 0 or 1; any nonzero value means on.
            if (PlayerPrefs.GetInt("SOUNDON") != 0) {
                SOUNDON = true;
            }else{
                SOUNDON = false;
            }
        } else {
            SOUNDON = true;
        }
        // 14 columns by 20 rows gives totalTilesCount 280, so cell indexes run from 0 to 279.
        tilesHorizontal = 14;
        tilesVertical = 20;
        totalTilesCount = tilesHorizontal * tilesVertical;
        replaying = false;
        // With no saved level, loadingLevel stays 0 here and SetLevelToLoad later raises it to 1.
        if (PlayerPrefs.HasKey("ActiveLevel")) {
            loadingLevel = PlayerPrefs.GetInt("ActiveLevel");
        }
        ShowPause ();
        Screen.sleepTimeout = SleepTimeout.NeverSleep;
        // Praise pools for SetLevelToLoad, picked at random by how close the stored best is to the
        // solution length.
        wordsStar3.Push ("Excellent!");
        wordsStar3.Push ("Outstanding!");
        wordsStar3.Push ("Brilliant!");
        wordsStar3.Push ("Superb!");
        wordsStar3.Push ("Perfect!");
        wordsStar3.Push ("Splendid!");
        wordsStar3.Push ("Fantabulous!");
        wordsStar3.Push ("Groovy!");
        wordsStar3.Push ("Great!");
        wordsStar3.Push ("You're Best!");
        wordsStar3.Push ("Extraordinarily!");
        wordsStar3.Push ("Excellently!");
        wordsStar3.Push ("Amazing!");
        wordsStar2.Push ("Good job!");
        wordsStar2.Push ("Well done!");
        wordsStar2.Push ("Nice!");
        wordsStar2.Push ("That's good!");
        wordsStar2.Push ("Keep it up!");
        wordsStar2.Push ("Alright!");
        wordsStar2.Push ("Acceptable");
        wordsStar2.Push ("Okay!");
        wordsStar2.Push ("Only one left");
        wordsStar1.Push ("Not so bad");
        wordsStar1.Push ("Well...");
        wordsStar1.Push ("Keep it moving!");
        wordsStar1.Push ("That's OK");
        wordsStar1.Push ("Done!");
        wordsStar1.Push ("Not bad!");
    }

    /// <summary>
    /// Builds a generated board: it clears the old objects, rebuilds the grid, then places the
    /// cube, the hole and the blocks in that order, so each placement sees the cells taken before
    /// it. Every placement reseeds Unity's generator from fixed numbers or from mySeed, so one
    /// mySeed gives one layout.
    /// </summary>
    public virtual void RandomBoard()
    {
        if (wheelBehavior) {
            wheelBehavior.StartCoroutine (wheelBehavior.HideThem());
        }
        if (pauseObject) {
            iTween.MoveTo(pauseObject, new Hashtable{{"y",1.5f}, {"z",29}, {"time",0.5f}, {"ignoretimescale",true}, {"easetype","easeInQuad"} });
            Destroy(pauseObject);		
        }
        pauseMode = false;
        iTween.MoveTo(mainCamera, new Hashtable{{"z", -26},{"time",1.3f}, {"ignoretimescale",true}, {"easetype","easeOutExpo"} });	
        // Switched on so that CreateBlock records each placement for the editor export.
        creating = true;
        if (BITSARRAY.length > 0) {
            foreach (GameObject thisBit in BITSARRAY) {
                Destroy(thisBit);
            }
        }
        //destroy all blocks
        if (BLOCKSARRAY.length > 0) {
        foreach (GameObject thisBlock in BLOCKSARRAY) {
            Destroy(thisBlock);
        }
        }
        // The placement lists and the recording start empty, so export and recording hold only
        // this board.
        BLOCKPOSITIONDARRAY.Clear();
        BLOCKTYPEARRAY.Clear();
        RECORDARRAY.Clear();
        BITSARRAY.Clear();
        BLOCKSARRAY.Clear();
        Destroy(goldenCube);
        Destroy(blackHole);
        // Resets every cell to 0 and marks the frame before anything else is placed.
        CreateFrame();
        // Seeding here makes the choice of hole side depend on mySeed alone.
        UnityEngine.Random.seed = mySeed;
        if (UnityEngine.Random.value > 0.5f) {
            blackHoleUp = true;
        } else {
            blackHoleUp = false;
        }
        targetBlock = 0;
        isMoving = false;
        CreateTheGoldenCube();
        // A hole moved with MoveBlackHole overrides the random search.
        if (blackMoved > 0) {
            CreateTheBlackHole(blackMoved);
        } else {
            CreateTheBlackHole(0);
        }
        OkayToAdd = true;
        // seedCounter restarts at 0, so the first block attempt uses seed 9 whatever mySeed is.
        // The closeToBlackHole attempts near the hole come before the allOver attempts anywhere.
        seedCounter = 0;
        CreateStartBlocks(closeToBlackHole, true);
        CreateStartBlocks(allOver, false);
        counter = 0;
        GUIcounter.text = counter + " Moves";
        displayLevelNum();
        creating = false;
        // Each colour channel falls between 0 and 0.5.
        Camera.main.backgroundColor = new Color(UnityEngine.Random.Range(0f,0.5f), UnityEngine.Random.Range(0f,0.5f), UnityEngine.Random.Range(0f,0.5f), 0);
    }

    /// <summary>
    /// Removes the current board objects and clears the per-board lists without rebuilding the
    /// grid; LoadLevel calls CreateFrame before this. creating ends false, so the saved layout
    /// LoadLevel builds afterwards is not recorded again.
    /// </summary>
    public virtual void InitLevel()
    {
        creating = true;
        if (BITSARRAY.length > 0) {
            foreach (GameObject thisBit in BITSARRAY) {
                Destroy(thisBit);
            }
        }
        //destroy all blocks
        if (BLOCKSARRAY.length > 0) {
            foreach (GameObject thisBlock in BLOCKSARRAY) {
                Destroy(thisBlock);
            }
        }
        BLOCKPOSITIONDARRAY.Clear();
        BLOCKTYPEARRAY.Clear();
        RECORDARRAY.Clear();
        BITSARRAY.Clear();
        BLOCKSARRAY.Clear();
        Destroy(goldenCube);
        Destroy(blackHole);
        replayCounter = 0;
        creating = false;
        goldenAnimationCounter = 0;
        // Outside replay, this re-clamps loadingLevel and refreshes the level text, the stars and
        // the background.
        if (!replaying) {
            SetLevelToLoad(0);
        }
        isMoving = false;
        // Spin rate in degrees per second for the shrink animation, in either direction.
        goldenCubeRotationSpeed = UnityEngine.Random.Range(-32f, 32f);
        targetBlock = 0;
    }

    public virtual void displayLevelNum()
    {
        if (wheelBehavior) {
            wheelBehavior.DisplayNumber(loadingLevel);
        }
    }

    /// <summary>
    /// Shifts the level number by a and clamps it to 1..maxLevels. For example, level 150 plus 1
    /// stays 150 under the 150 cap, and 0 plus 0 becomes 1. It then shows the difficulty, the
    /// stored best and a star rating.
    /// </summary>
    public virtual void SetLevelToLoad(int a)
    {
        loadingLevel += a;
        if (loadingLevel > maxLevels) {
            loadingLevel = maxLevels;
        }
        if (loadingLevel < 1) {
            loadingLevel = 1;
        }
        displayLevelNum();
        
        Array myLevel = allLevels.GetLevel(loadingLevel);
        // Slot 5 of a level is an array whose first item is the background Color.
        var colorArray = (Array)(System.Array)myLevel[5];
        Camera.main.backgroundColor = (Color)colorArray[0];

        var myStars = GameObject.Find("Stars");
        var solutionArray = (Array)(System.Array)myLevel[4];
        // The saved solution length is the par that the ratings compare against.
        int howManyMoves = solutionArray.length;
        // Update writes the best move count under the key Level plus the level number when the
        // hole is reached.
        if (PlayerPrefs.HasKey("Level"+loadingLevel)) {
            int bestMoves = PlayerPrefs.GetInt("Level"+loadingLevel);
            string wordsToSay = "Done!"; 
            // With par 8, a best of 8 or less draws a three-star phrase, 9 to 13 a two-star phrase
            // and 15 or more a one-star phrase. Exactly 14 fits none of these ranges and keeps
            // Done!.
            if (bestMoves <= howManyMoves) {
                wordsToSay = (string)wordsStar3[UnityEngine.Random.Range(0,wordsStar3.Count)];
            }
            if (bestMoves > howManyMoves && bestMoves < howManyMoves + 6) {
                wordsToSay = (string)wordsStar2[UnityEngine.Random.Range(0,wordsStar2.Count)];
            }
            if (bestMoves > (howManyMoves + 6)) {
                wordsToSay = (string)wordsStar1[UnityEngine.Random.Range(0,wordsStar1.Count)];
            }
            DisplayText("Difficulty: "+DifficultyString(howManyMoves)+"\nYour best score is " + bestMoves + " - "+wordsToSay);
            // Stars with par 8: a best of 8 or less gives three, 9 to 12 two, 13 to 17 one, and 18
            // or more none.
            if (bestMoves < (howManyMoves + 1)) {
                myStars.guiTexture.texture = star3;
                if (SOUNDON) {
                    // The FanFarePlayed key limits the fanfare to the first time a level shows
                    // three stars while sound is on.
                    if (!PlayerPrefs.HasKey("FanFarePlayed"+loadingLevel)) {
                        PlayerPrefs.SetInt("FanFarePlayed"+loadingLevel, loadingLevel);
                        this.audio.PlayOneShot(fanfare);
                    }
                }
            }else if (bestMoves < (howManyMoves + 5)) {
                myStars.guiTexture.texture = star2;
            }else if (bestMoves < (howManyMoves + 10)) {
                myStars.guiTexture.texture = star1;
            }else{
                myStars.guiTexture.texture = star0;
            }
        }else{ 
            // With no stored best, the edition picks the hint line and no stars show.
            if (FullVersion) {
                DisplayText("Difficulty: "+DifficultyString(howManyMoves)+"\nTry to solve with " + howManyMoves+" moves or less");
            } else {
                DisplayText("Difficulty: "+DifficultyString(howManyMoves)+"\nTry Smart Scroll Pro, without ads");
            }
            myStars.guiTexture.texture = star0;
        }
    }

    /// <summary>
    /// Maps a solution length to a label in steps of five: under 6 Very Easy, 6 to 10 Easy, 11 to
    /// 15 Normal, 16 to 20 Hard, 21 to 25 Harder, 26 or more Hardest. For example, 12 gives Normal.
    /// </summary>
    public virtual string DifficultyString(int n)
    {
        return n >= 6 ? n >= 11 ? n >= 16 ? n >= 21 ? n >= 26 ? "Hardest" : "Harder" : "Hard" : "Normal" : "Easy" : "Very Easy";
    }

    /// <summary>
    /// Writes to the GUIText on the scene object named Display, which it looks up by name on every
    /// call.
    /// </summary>
    public virtual void DisplayText(string t)
    {
        var theDisplay = GameObject.Find("Display");
        var guiText = (GUIText)theDisplay.GetComponent(typeof(GUIText));
        guiText.text = t;
    }

    /// <summary>
    /// Rebuilds a saved level from slot 0 (cube cell), 1 (hole cell), 2 (block anchors), 3 (block
    /// types), 4 (solution moves) and 5 (background colour). The order matters: CreateFrame resets
    /// the grid, InitLevel removes old objects, and the cube and hole take their cells before
    /// blocks are tested for fit.
    /// </summary>
    public virtual void LoadLevel(int levelToLoad)
    {
        CreateFrame();
        InitLevel();
        Array thisLevel = allLevels.GetLevel(levelToLoad);
        myPos = (int)thisLevel[0];
        goldenCubeStartPosition = myPos;
        CreateSavedGoldenCube(myPos);
        blackHolePosition = (int)thisLevel[1];
        CreateSavedBlackHole(blackHolePosition);
        // The saved lists replace the current ones, and the editor export then reuses them.
        BLOCKPOSITIONDARRAY = (Array)(System.Array)thisLevel[2];
        BLOCKTYPEARRAY = (Array)(System.Array)thisLevel[3];
        OkayToAdd = true;
        // OkayToAdd is forced on for the rebuild and off afterwards, so later block-creation calls
        // do nothing on a loaded level.
        for (int a = 0; a < BLOCKTYPEARRAY.length; a++) {
            CreateBlocks(((int)BLOCKTYPEARRAY[a]),((int)BLOCKPOSITIONDARRAY[a]));
        }
        OkayToAdd = false;
        // Only replay needs the saved solution. Normal play records into the list that InitLevel
        // cleared.
        if (replaying) {
            RECORDARRAY = (Array)(System.Array)thisLevel[4];
        }
        creating = false;
        counter = 0;
        GUIcounter.text = counter + " Moves";
        Array backgroundColor = (Array)(System.Array)thisLevel[5];
        Camera.main.backgroundColor = (Color)backgroundColor[0];
        // Stored so that the next Start opens on this level.
        PlayerPrefs.SetInt("ActiveLevel", loadingLevel);
        if (SOUNDON) {
            this.audio.PlayOneShot(chimeSound);
        }
    }

    /// <summary>
    /// Starts watching the saved solution, but only from the pause menu. With help open, the help
    /// panel slides away first and its HelpRemoved completion call takes over; otherwise
    /// PlaySolution2 runs at once.
    /// </summary>
    public virtual void PlaySolution()
    {
        if (!pauseMode) return;
        replaying = true;
        Destroy(pauseObject);
        pauseMode = false;
        if (helpObject) {			
            iTween.MoveTo(helpObject, new Hashtable{{"y",-0.7f}, {"time",0.5f}, {"onComplete", "HelpRemoved"}, {"ignoretimescale",true}, {"easetype","easeInQuad"} });
        } else {
            PlaySolution2();
        }
    }

    /// <summary>
    /// The replaying guard makes a completion callback do nothing outside replay. LoadLevel, with
    /// replaying set, copies slot 4 into RECORDARRAY before step 0 starts.
    /// </summary>
    public virtual void PlaySolution2()
    {
        if (!replaying) return;
        LoadLevel(loadingLevel);
        PlaceTheCamera();
        replayCounter = 0;
        StartCoroutine(Replaying());
    }

    /// <summary>
    /// Plays one recorded move per run. GoldenCubeMoved starts the next run after the cube finishes
    /// plus a 2 s pause, so a step advances only when the recorded move actually moves the cube.
    /// The first step waits 4 s, and the pause menu returns after the last step.
    /// </summary>
    public virtual IEnumerator Replaying()
    {
        if (replayCounter == 0) {
            yield return new WaitForSeconds(4);	
        }
        // Past the last index, for example index 5 of a five-move list.
        if (replayCounter > RECORDARRAY.length - 1) {
            ShowPause();
            yield break; 
        }
        // These codes match the ones the Move methods push: 0 up, 1 right, 2 down, 3 left.
        int keyPressed = (int)RECORDARRAY[replayCounter];
        switch (keyPressed) {
        case 0:
            MoveUp();
            break;
        case 1:
            MoveRight();
            break;
        case 2:
            MoveDown();
            break;
        case 3:
            MoveLeft();
            break;
        }
        replayCounter++;
    }

    /// <summary>
    /// Opens the pause menu once; pauseMode blocks a second instance, for example while Space is
    /// held in the editor. The menu starts at z 30, tweens to z 51 and then calls PauseOnPlace on
    /// itself.
    /// </summary>
    public virtual void ShowPause()
    {
        if (pauseMode) return;
        pauseMode = true;
        pauseObject = (GameObject)Instantiate(pausePrefab, new Vector3(.5f,1.5f,30), Quaternion.identity);
        iTween.MoveTo(pauseObject, new Hashtable{{"y",.5f}, {"z",51}, {"time",0.5f}, {"onComplete", "PauseOnPlace"}, {"ignoretimescale",true}, {"easetype","easeInQuad"} });
    }

    /// <summary>
    /// Takes one accelerometer sample and stores the rotation that turns it into (0, 0, -1). After
    /// that, holding the device as it was at this moment reads as level in FixAcceleration. The
    /// waits only animate the status text; the calibration takes effect at once.
    /// </summary>
    public virtual IEnumerator CalibrateAccelerometer()
    {
        Vector3 accelerationSnapshot = Input.acceleration;
        Quaternion rotateQuaternion = Quaternion.FromToRotation(new Vector3(0.0f, 0.0f, -1.0f), accelerationSnapshot);
        calibrationQuaternion = Quaternion.Inverse(rotateQuaternion);
        DisplayText("Calibrating.  ");
        yield return new WaitForSeconds(1);
        DisplayText("Calibrating.. ");
        yield return new WaitForSeconds(2);
        DisplayText("Calibrating...");
        yield return new WaitForSeconds(1);
        DisplayText("Calibrated!");
        if (SOUNDON) {
            if (!audio.isPlaying) {
                this.audio.PlayOneShot(chimeSound);
            }
        }
    }

    /// <summary>
    /// Every tilt reading in Update passes through here before it is mapped to a direction.
    /// </summary>
    public virtual Vector3 FixAcceleration(Vector3 acceleration)
    {
        Vector3 fixedAcceleration = calibrationQuaternion * acceleration;
        return fixedAcceleration;
    }

    /// <summary>
    /// Opens at most one help panel. The pause menu rises to y 1.5 while the panel moves from y
    /// -0.5 to 0.5.
    /// </summary>
    public virtual void ShowHelp()
    {
        if (helpObject) return;
        helpObject = (GameObject)Instantiate(helpPrefab, new Vector3(.5f,-.5f,30), Quaternion.identity);
        iTween.MoveTo(pauseObject, new Hashtable{{"y",1.5f}, {"z",51}, {"time",0.5f}, {"ignoretimescale",true}, {"easetype","easeInQuad"} });
        iTween.MoveTo(helpObject, new Hashtable{{"y",.5f}, {"time",0.5f}, {"ignoretimescale",true}, {"easetype","easeInQuad"} });
    }

    /// <summary>
    /// Opens at most one about panel, with the same movement as the help panel.
    /// </summary>
    public virtual void ShowAbout()
    {
        if (aboutObject) return;
        aboutObject = (GameObject)Instantiate(aboutPrefab, new Vector3(.5f,-.5f,30), Quaternion.identity);
        iTween.MoveTo(pauseObject, new Hashtable{{"y",1.5f}, {"z",51},{"time",0.5f}, {"ignoretimescale",true}, {"easetype","easeInQuad"} });
        iTween.MoveTo(aboutObject, new Hashtable{{"y",.5f}, {"time",0.5f}, {"ignoretimescale",true}, {"easetype","easeInQuad"} });
    }

    /// <summary>
    /// Reverses ShowHelp. HelpRemoved is called on the help panel when its tween ends.
    /// </summary>
    public virtual void CloseHelpMenu()
    {
        iTween.MoveTo(helpObject, new Hashtable{{"y",-.5f}, {"time",0.5f}, {"onComplete", "HelpRemoved"}, {"ignoretimescale",true}, {"easetype","easeInQuad"} });
        iTween.MoveTo(pauseObject, new Hashtable{{"y",.5f}, {"z",51}, {"time",0.5f}, {"ignoretimescale",true}, {"easetype","easeInQuad"} });
    }

    /// <summary>
    /// Reverses ShowAbout. Its completion call is also named HelpRemoved, sent to the about panel.
    /// </summary>
    public virtual void CloseAboutMenu()
    {
        iTween.MoveTo(aboutObject, new Hashtable{{"y",-.5f}, {"time",0.5f}, {"onComplete", "HelpRemoved"}, {"ignoretimescale",true}, {"easetype","easeInQuad"} });
        iTween.MoveTo(pauseObject, new Hashtable{{"y",.5f}, {"z",51}, {"time",0.5f}, {"ignoretimescale",true}, {"easetype","easeInQuad"} });
    }

    /// <summary>
    /// Runs with the menu in place. It looks up the level-number wheel, ends any replay and clears
    /// the board, then parks the camera at z -600 so the menu shows over an empty view until
    /// PlaceTheCamera brings the camera back.
    /// </summary>
    public virtual void PauseMovingDone()
    {
        var theWheel = GameObject.Find("Numbers");
        wheelBehavior = (numberWheelBehavior)theWheel.GetComponent(typeof(numberWheelBehavior));
        if (replaying) {
            replaying = false;
        }
        displayLevelNum();
        InitLevel();
        mainCamera.transform.position = new Vector3(mainCamera.transform.position.x, mainCamera.transform.position.y, -600);
        mainCamera.transform.position = new Vector3(mainCamera.transform.position.x, 0, mainCamera.transform.position.z);
        GUIcounter.text = "LOADING...";
    }

    /// <summary>
    /// Shows the cached interstitial, loads the chosen level, removes the pause menu and flies the
    /// camera in.
    /// </summary>
    public virtual void PauseRemovedPlayResume()
    {
        ChartBoostAndroid.showInterstitial(null);
        LoadLevel(loadingLevel);
        Destroy(pauseObject);
        pauseMode = false;
        PlaceTheCamera();
    }

    /// <summary>
    /// Sets the camera's y by edition and screen aspect, then eases z in over 1.3 s. Below aspect
    /// 0.6 (a 9:16 portrait is 0.5625) z goes to -33. Above 0.7 (3:4 is 0.75) it goes to -26 in the
    /// full edition and -28 otherwise. In between, the full edition uses -26 and the other uses y
    /// -0.9 with z -28.
    /// </summary>
    public virtual void PlaceTheCamera()
    {
        if (FullVersion) {
            if (mainCamera.camera.aspect < .6f) {
                mainCamera.transform.position = new Vector3(mainCamera.transform.position.x, 0, mainCamera.transform.position.z);
                iTween.MoveTo(mainCamera, new Hashtable{{"z", -33}, {"time",1.3f}, {"ignoretimescale",true},{"easetype","easeOutExpo"} });	
            }else if (mainCamera.camera.aspect > .7f) {
                mainCamera.transform.position = new Vector3(mainCamera.transform.position.x, 0, mainCamera.transform.position.z);
                iTween.MoveTo(mainCamera, new Hashtable{{"z", -26}, {"time",1.3f}, {"ignoretimescale",true},{"easetype","easeOutExpo"} });	
            }else{
                mainCamera.transform.position = new Vector3(mainCamera.transform.position.x, 0, mainCamera.transform.position.z);
                iTween.MoveTo(mainCamera, new Hashtable{{"z", -26}, {"time",1.3f}, {"ignoretimescale",true},{"easetype","easeOutExpo"} });	
            }
        }else{
            if (mainCamera.camera.aspect < .6f) {
                mainCamera.transform.position = new Vector3(mainCamera.transform.position.x, -0.5f, mainCamera.transform.position.z);
                iTween.MoveTo(mainCamera, new Hashtable{{"z", -33}, {"time",1.3f}, {"ignoretimescale",true},{"easetype","easeOutExpo"} });	
            }else if (mainCamera.camera.aspect > .7f) {
                mainCamera.transform.position = new Vector3(mainCamera.transform.position.x, -0.5f, mainCamera.transform.position.z);
                iTween.MoveTo(mainCamera, new Hashtable{{"z", -28}, {"time",1.3f}, {"ignoretimescale",true},{"easetype","easeOutExpo"} });	
            }else{
                mainCamera.transform.position = new Vector3(mainCamera.transform.position.x, -0.9f, mainCamera.transform.position.z);
                iTween.MoveTo(mainCamera, new Hashtable{{"z", -28}, {"time",1.3f}, {"ignoretimescale",true},{"easetype","easeOutExpo"} });	
            }
        }
    }

    /// <summary>
    /// Routes menu button names; an unknown name does nothing. play tweens the menu away and
    /// continues through the PauseRemovedPlay call that the tween makes on the menu object.
    /// </summary>
    public virtual void PauseMenuButtonClicked(string btnClicked)
    {
        switch (btnClicked) {
        case "help":
            ShowHelp();
            break;
        case "about":
            ShowAbout();
            break;
        case "play":
            wheelBehavior.StartCoroutine(wheelBehavior.HideThem());
            iTween.MoveTo(pauseObject, new Hashtable{{"y",1.7f},{"z",29}, {"time",0.5f}, {"onComplete", "PauseRemovedPlay"}, {"ignoretimescale",true}, {"easetype","easeInQuad"} });
            break;
        case "calibrate":
            StartCoroutine(CalibrateAccelerometer());
            break;
        case "showSolution":
            PlaySolution();
            break;
        case "closeHelp":
            CloseHelpMenu();
            break;
        case "closeAbout":
            CloseAboutMenu();
            break;
        }
    }

    /// <summary>
    /// Toggles sound and stores the setting. Stop and Play act on the source's own clip, while
    /// effects use PlayOneShot on the same source.
    /// </summary>
    public virtual void soundOnOff()
    {
        if (SOUNDON) {
            SOUNDON = false;
            audio.Stop();
            PlayerPrefs.SetInt("SOUNDON", 0);
        }else{
            SOUNDON = true;
            PlayerPrefs.SetInt("SOUNDON", 1);
            SOUNDON = true;
            audio.volume = 1;
            if (!audio.isPlaying) audio.Play();
        }
    }
    /// <summary>
    /// iTween completion call for every cube move. It frees the cell the cube left and counts the
    /// move. After 0.2 s it unlocks input and pushes the block whose bit sits at targetBlock in the
    /// move's direction. A frame hit matches no bit, because frame bits are never added to
    /// BITSARRAY, so nothing is pushed.
    /// </summary>
    public virtual IEnumerator GoldenCubeMoved()
    {
        OCCUPIEDARRAY[oldPos] = 0;
        if (SOUNDON) {
            // The pitch stays on the source, so later sounds played from it keep this value.
            audio.pitch = UnityEngine.Random.Range(1f - soundEffectPitchRandomness, 1f + soundEffectPitchRandomness);
            this.audio.PlayOneShot(tickSound);
        }
        counter++;
        GUIcounter.text = counter + " Moves";
        yield return new WaitForSeconds(0.2f);
        isMoving = false;
        // A block's four bits sit on four different cells, so at most one of them matches
        // targetBlock and each block is pushed at most once per cube move.
        foreach (GameObject gObject in BITSARRAY) {
            var bh = (bitBehavior)gObject.GetComponent(typeof(bitBehavior));
            if (bh.myPosInArray == targetBlock){
                var theBlock = bh.transform.parent.gameObject;
                var blockScript = (blockBehavior)theBlock.GetComponent(typeof(blockBehavior));
                switch (targetDirection) {
                case "Right":
                    blockScript.MoveRight();
                    break;
                case "Down":
                    blockScript.MoveDown();
                    break;
                case "Left":
                    blockScript.MoveLeft();
                    break;
                case "Up":
                    blockScript.MoveUp();
                    break;
                }
            }
        }
        // Cleared so that a later completion without a fresh scan pushes nothing.
        targetBlock = 0;
        // In replay, this chains to the next recorded step.
        if (replaying) {
            yield return new WaitForSeconds(2);
            StartCoroutine(Replaying());
            yield break;
        }
    }

    /// <summary>
    /// Debug view colouring each cell green if free, red if occupied.
    /// </summary>
    public virtual void DisplayGUI()
    {
        // Does nothing until CreateGUIGrid has built the debug cubes. Index i of GUIARRAY is cell
        // i.
        if (GUIARRAY.length < 1) return;
        for (int i = 0; i < OCCUPIEDARRAY.length; i++) {
            if ((int)OCCUPIEDARRAY[i] == 0) {
                GameObject thisGui = (GameObject)GUIARRAY[i];
                thisGui.renderer.material = green;
            }else{
                var thisGui = (GameObject)GUIARRAY[i];
                thisGui.renderer.material = red;
            }
        }
    }
    
    /// <summary>
    /// Creates one debug cube per cell at that cell's world position, pushed in cell order.
    /// </summary>
    public virtual void CreateGUIGrid()
    {
        for (int i = 0; i < OCCUPIEDARRAY.length; i++) {
            var theGui = (GameObject)Instantiate(guiCube, (Vector3)POSITIONSARRAY[i], Quaternion.identity);
            GUIARRAY.Push(theGui);
        }
    }

    public virtual void Update()
    {
        // Editor keyboard shortcuts. The arrow keys use GetKey and retry every frame, and isMoving
        // lets only the first attempt through.
        if (Application.isEditor) {
            if (Input.GetKey("right")) { 
                MoveRight();
            }
            if (Input.GetKey("left")) { 
                MoveLeft();
            }
            if (Input.GetKey("up")) { 
                MoveUp();
            }
            if (Input.GetKey("down")) { 
                MoveDown();
            }
            if (Input.GetKeyDown("p")) { 
                PlaySolution();
            }
            if (Input.GetKeyDown("r")) { 
                RandomBoard();
            }
            if (Input.GetKey(KeyCode.Space)) { 
                ShowPause();
            }
            // A coroutine starts every frame the key is held; MoveBlackHole returns at once while
            // isMoving is set.
            if (Input.GetKey("j")) { 
                StartCoroutine(MoveBlackHole("left"));
            }
            if (Input.GetKey("k")) { 
                StartCoroutine(MoveBlackHole("right"));
            }
            if (Input.GetKey("i")) { 
                StartCoroutine(MoveBlackHole("up"));
            }
            if (Input.GetKey("m")) { 
                StartCoroutine(MoveBlackHole("down"));
            }
        }
        // In replay, only the recorded moves drive the cube. This return also skips the finish
        // check, so no score is saved.
        if (replaying) return;
        Vector3 d;
        Vector3 newVector;
        Vector3 thisVector;
        // Tilt is read only while no finish animation runs (goldenAnimationCounter 0) and the
        // pause menu is away. Once the cube reaches the hole, input stops.
        if (goldenAnimationCounter < 1 && !pauseMode) {
            // Tilt becomes a board direction: d.x below -0.3 means up and above 0.3 means down;
            // d.z below -0.3 means left and above 0.3 means right. The axes are swapped on iOS.
            d = Vector3.zero; 
            Vector3 fixedAcceleration = FixAcceleration(Input.acceleration);
            if (iOS) {
                d.x = -fixedAcceleration.y;
                d.z = fixedAcceleration.x;
                d.y = -1;
            }else{
                d.x = -fixedAcceleration.x;
                d.z = -fixedAcceleration.y;
                d.y = -1;
            }
            // Because d.y is -1, any tilt makes sqrMagnitude above 1, and normalising shrinks x
            // and z. A pure tilt of 0.5 gives d.x = -0.5 / 1.118 = -0.447, which is past the
            // threshold. The smallest single-axis tilt that triggers a move is about 0.314.
            if (d.sqrMagnitude > 1) {
                d.Normalize();
            }
            // Several directions can fire on a diagonal tilt. The first that starts a move sets
            // isMoving and the rest return, so up, down, left, right is the priority order.
            if (d.x < -.3f) {
                MoveUp();
            } 
            if (d.x > .3f) {
                MoveDown();
            } 
            if (d.z < -.3f) {
                MoveLeft();
            } 
            if (d.z > .3f) {
                MoveRight();
            } 
            // theEye is set only by CreateSavedGoldenCube. Tilt pushes it, and a force of twice
            // its offset pulls it back toward eyeTarget.
            if (theEye) {
                if (iOS) {
                    theEye.transform.Rotate(fixedAcceleration);
                    theEye.rigidbody.AddForce(fixedAcceleration);
                }else{
                    newVector = new Vector3(-fixedAcceleration.y, fixedAcceleration.x, -1);
                    theEye.rigidbody.AddForce(newVector);
                }
                thisVector = theEyeTarget.transform.position - theEye.transform.position;
                d = thisVector.normalized;
                theEye.rigidbody.AddForce(thisVector * 2);
            }
        }
        if (pauseMode) return;
        // Shrink animation, which runs once the cube is at rest after reaching the hole. Each
        // frame takes 0.01 off every scale axis and spins the cube about z and x, so a cube of
        // scale 1 vanishes after about 100 frames and the pause menu returns. The return above
        // then stops the animation.
        if (goldenAnimationCounter > 1 && isMoving == false) {
            goldenCube.transform.localScale = goldenCube.transform.localScale - new Vector3(0.01f,0.01f,0.01f);
            goldenCube.transform.Rotate(Vector3.forward * Time.deltaTime * goldenCubeRotationSpeed);
            goldenCube.transform.Rotate(Vector3.right * Time.deltaTime * goldenCubeRotationSpeed);
            goldenAnimationCounter++;
            if (goldenCube.transform.localScale.x < 0.01f) {
                ShowPause();
            }
        } else if (myPos == blackHolePosition && goldenAnimationCounter == 0) {
            if (SOUNDON) {
                if (!audio.isPlaying) {
                    this.audio.PlayOneShot(chime2Sound);
                }
            }
            goldenAnimationCounter = 2;
            if (PlayerPrefs.HasKey("Level"+loadingLevel)) {
                int bestMoves = PlayerPrefs.GetInt("Level"+loadingLevel);
                // A counter below the stored best means the new total, counter + 1, is no higher
                // than that best.
                if (counter < bestMoves) {
                    PlayerPrefs.SetInt("Level"+loadingLevel, counter + 1);
                }
            }else{
                PlayerPrefs.SetInt("Level"+loadingLevel, counter + 1);
            }
            // Editor only: prints the board as lines in the slot order LoadLevel reads, ready to
            // paste into the level list. Slot 6 (the final cube cell) is pushed but not printed.
            if (Application.isEditor) {
                ONELEVEL.Clear();
                ONELEVEL.Push(goldenCubeStartPosition);
                ONELEVEL.Push(blackHolePosition);
                ONELEVEL.Push(BLOCKPOSITIONDARRAY);
                ONELEVEL.Push(BLOCKTYPEARRAY);
                ONELEVEL.Push(RECORDARRAY);
                Array backgroundColor = new Array(Camera.main.backgroundColor);
                ONELEVEL.Push(backgroundColor);
                ONELEVEL.Push(myPos);
                if (ONELEVEL.length > 4) {
                    int startPosition = (int)ONELEVEL[0];
                    int holePosition = (int)ONELEVEL[1];
                    Array blockPositions = (Array)ONELEVEL[2];
                    Array blockTypes = (Array)ONELEVEL[3];
                    Array recording = (Array)ONELEVEL[4];
                    Array colors = (Array)ONELEVEL[5];
                    print("theLevel.Push("+startPosition+");\ntheLevel.Push("+holePosition+");\ntheLevel.Push(["+blockPositions+"]);\ntheLevel.Push(["+blockTypes+"]);\ntheLevel.Push(["+recording+"]);\ntheLevel.Push(["+colors[0]+"]);");
                }
            }
        }
    }

    /// <summary>
    /// Stores the cell where a scan stopped and the push direction GoldenCubeMoved will use.
    /// </summary>
    public virtual void TargetBlock(int t, string dir)
    {
        targetBlock = t;
        targetDirection = dir;
    }

    /// <summary>
    /// Makes c placement attempts. Attempts that do not fit are dropped, so fewer than c blocks can
    /// appear.
    /// </summary>
    public virtual void CreateStartBlocks(int c, bool clostToBlackHole)
    {
        for (int i = 0; i < c; i++) {
            CreateRandomBlock(i, clostToBlackHole);
        }
    }

    /// <summary>
    /// Each attempt reseeds from mySeed and seedCounter, which rises by 10 per attempt whether or
    /// not the block fits. For example, with mySeed 3 the second attempt has seedCounter 10 and
    /// type seed 39. Range(0, 18) yields types 0 to 17, so type 18 appears only in saved levels.
    /// </summary>
    public virtual void CreateRandomBlock(int s, bool clostToBlackHole)
    {
        if (OkayToAdd == false) return;       
        UnityEngine.Random.seed = mySeed * seedCounter + 9;
        int whichBlock = UnityEngine.Random.Range(0, 18);
        int blockPosition;
        if (clostToBlackHole == true) {
            if (blackHoleUp == true) {
                UnityEngine.Random.seed = mySeed * seedCounter + 12;
                // Anchor ranges: 140 to 237 with the hole up, 14 to 139 with the hole down, and 14
                // to 237 for blocks placed anywhere. Shape offsets reach up to three rows above
                // the anchor.
                blockPosition = UnityEngine.Random.Range(totalTilesCount/2,totalTilesCount- (tilesHorizontal * 3));
            } else {
                UnityEngine.Random.seed = mySeed * seedCounter - 12;
                blockPosition = UnityEngine.Random.Range(tilesHorizontal, totalTilesCount/2);
            }
        } else {
            UnityEngine.Random.seed = mySeed * seedCounter + 24;
            blockPosition = UnityEngine.Random.Range(tilesHorizontal,totalTilesCount - (tilesHorizontal * 3));
        }
        CreateBlocks(whichBlock,blockPosition);
        seedCounter += 10;
    }

    /// <summary>
    /// Turns a type from 0 to 18 into four cell offsets from the anchor, where +1 is one column
    /// right and +tilesHorizontal is one row up. Type 0 (0, 1, 14, 15) is a 2 by 2 square, type 1
    /// (0, 1, 2, 3) a row of four and type 2 (0, 14, 28, 42) a column of four. Other values build
    /// nothing.
    /// </summary>
    public virtual void CreateBlocks(int blockType, int blockPosition)
    {
        if (blockType == 0) {
            CreateBlock(blockPosition, 0, 1, tilesHorizontal, tilesHorizontal + 1, "Darkgreen", blockType);
        } else if (blockType == 1) {
            CreateBlock(blockPosition, 0, 1, 2, 3, "Blue", blockType);
        } else if (blockType == 2) {
            CreateBlock(blockPosition, 0, tilesHorizontal, 2 * tilesHorizontal, 3 * tilesHorizontal, "Blue", blockType);
        } else if (blockType == 3) {
            CreateBlock(blockPosition, 0, 1, 2, tilesHorizontal + 1, "Purple", blockType);
        } else if (blockType == 4) {
            CreateBlock(blockPosition, 0, tilesHorizontal, 2 * tilesHorizontal, tilesHorizontal + 1, "Purple", blockType);
        } else if (blockType == 5) {
            CreateBlock(blockPosition, 1, tilesHorizontal, tilesHorizontal + 1, tilesHorizontal + 2, "Purple", blockType);
        } else if (blockType == 6) {
            CreateBlock(blockPosition, 1, tilesHorizontal, tilesHorizontal + 1, tilesHorizontal * 2 + 1, "Purple", blockType);
        } else if (blockType == 7) {
            CreateBlock(blockPosition, 0, 1, 2, tilesHorizontal, "Orange", blockType);
        } else if (blockType == 8) {
            CreateBlock(blockPosition, 0, tilesHorizontal, 2 * tilesHorizontal, tilesHorizontal * 2 + 1, "Orange", blockType);
        } else if (blockType == 9) {
            CreateBlock(blockPosition, 2, tilesHorizontal, tilesHorizontal + 1, tilesHorizontal + 2, "Orange", blockType);
        } else if (blockType == 10) {
            CreateBlock(blockPosition, 0, 1, tilesHorizontal + 1, tilesHorizontal * 2 + 1, "Orange", blockType);
        } else if (blockType == 11) {
            CreateBlock(blockPosition, 0, 1, 2, tilesHorizontal + 2, "Red", blockType);
        } else if (blockType == 12) {
            CreateBlock(blockPosition, 0, 1, tilesHorizontal, tilesHorizontal * 2, "Red", blockType);
        } else if (blockType == 13) {
            CreateBlock(blockPosition, 0, tilesHorizontal, tilesHorizontal + 1, tilesHorizontal + 2, "Red", blockType);
        } else if (blockType == 14) {
            CreateBlock(blockPosition, 1, tilesHorizontal + 1, tilesHorizontal * 2, tilesHorizontal * 2 + 1, "Red", blockType);
        } else if (blockType == 15) {
            CreateBlock(blockPosition, 1, 2, tilesHorizontal, tilesHorizontal + 1, "Green", blockType);
        } else if (blockType == 16) {
            CreateBlock(blockPosition, 0, tilesHorizontal, tilesHorizontal + 1, tilesHorizontal * 2 + 1, "Green", blockType);
        } else if (blockType == 17) {
            CreateBlock(blockPosition, 0, 1, tilesHorizontal + 1, tilesHorizontal + 2, "Darkblue", blockType);
        } else if (blockType == 18) {
            CreateBlock(blockPosition, 1, tilesHorizontal, tilesHorizontal + 1, tilesHorizontal * 2, "Darkblue", blockType);
        }
    }

    /// <summary>
    /// Places a four-bit block only if all four target cells hold code 0; any other code, frame
    /// included, rejects it. The side frame columns keep shapes from wrapping across rows: an
    /// anchor at column 12 with offset +1 lands on column 13, which is frame. OkayToAdd is dropped
    /// while building and restored afterwards.
    /// </summary>
    public virtual void CreateBlock(int pos, int b1, int b2, int b3, int b4, string color, int bType)
    {
        if (OkayToAdd == false) return;
        bool itFits = true;
        if ((int)OCCUPIEDARRAY[pos + b1] != 0) {
            itFits = false;
        }
        if ((int)OCCUPIEDARRAY[pos + b2] != 0) {
            itFits = false;
        }
        if ((int)OCCUPIEDARRAY[pos + b3] != 0) {
            itFits = false;
        }
        if ((int)OCCUPIEDARRAY[pos + b4] != 0) {
            itFits = false;
        }
        if (!itFits) return;
        OkayToAdd = false;
        // The block parent sits at the anchor cell. Each bit is created at its own cell and then
        // reparented, which keeps its world position.
        var theBlock = (GameObject)Instantiate(mainBlock, (Vector3)POSITIONSARRAY[pos], Quaternion.identity);
        GameObject bit1 = CreateOneBit(pos + b1, color);
        GameObject bit2 = CreateOneBit(pos + b2, color);
        GameObject bit3 = CreateOneBit(pos + b3, color);
        GameObject bit4 = CreateOneBit(pos + b4, color);
        AddToMainBlock(theBlock,bit1);
        AddToMainBlock(theBlock,bit2);
        AddToMainBlock(theBlock,bit3);
        AddToMainBlock(theBlock,bit4);
        BITSARRAY.Push(bit1);
        BITSARRAY.Push(bit2);
        BITSARRAY.Push(bit3);
        BITSARRAY.Push(bit4);
        theBlock.transform.parent = this.transform;
        BLOCKSARRAY.Push(theBlock);
        // Positions and types are recorded for level export only while a board is being
        // generated. LoadLevel assigns the saved arrays directly instead.
        if (creating) {
            BLOCKPOSITIONDARRAY.Push(pos);
            BLOCKTYPEARRAY.Push(bType);
        }
        OkayToAdd = true;
    }

    /// <summary>
    /// Marks the cell 1 as the bit is created, so a block's cells count as taken as soon as its
    /// bits exist.
    /// </summary>
    public virtual GameObject CreateOneBit(int bitLocation, string newColor)
    {
        GameObject theBit = (GameObject)Instantiate(simpleBit, (Vector3)POSITIONSARRAY[bitLocation], Quaternion.identity);
        bitBehavior theBitBehavior = (bitBehavior)theBit.GetComponent(typeof(bitBehavior));
        theBitBehavior.SetMyPositionInArray(bitLocation);
        OCCUPIEDARRAY[bitLocation] = 1;
        theBitBehavior.SetColor(newColor);
        return theBit;
    }

    /// <summary>
    /// Keeps the bit both in the block's child list and under its transform, so the block carries
    /// its bits when it moves.
    /// </summary>
    public virtual void AddToMainBlock(GameObject theBlock, GameObject bitToAdd)
    {
        blockBehavior theBlockBehavior = (blockBehavior)theBlock.GetComponent(typeof(blockBehavior));
        theBlockBehavior.theChildren.Push(bitToAdd);
        bitToAdd.transform.parent = theBlock.transform;
    }

    /// <summary>
    /// Scans first. With no room, it clears any target the scan set, so a blocked move pushes
    /// nothing and records nothing. Otherwise it logs code 2, locks input, moves myPos down by
    /// theDistance rows and tweens only y.
    /// </summary>
    public virtual void MoveDown()
    {
        if (isMoving) return;
        var theDistance = GetMaxDistanceDown();
        if (theDistance < 1) {
            targetBlock = 0;
            return;
        }
        if (!replaying) {
            RECORDARRAY.Push(2);
        }
        isMoving = true;
        oldPos = myPos;
        // For example, from cell 74 (row 5, column 4) a distance of 4 lands on 74 - 56 = 18.
        myPos = myPos - (theDistance * tilesHorizontal);
        // Marked 2 rather than 1; the scans treat both as walls.
        OCCUPIEDARRAY[myPos] = 2;
        Vector3 theTarget = (Vector3)POSITIONSARRAY[myPos];
        if (goldenCube) {
            iTween.MoveTo(goldenCube, new Hashtable{{"y",theTarget.y},{"time",speed},{"oncomplete","GoldenCubeMoved"}, {"oncompletetarget",this.gameObject}, {"easetype",iTween.EaseType.easeInSine}  });
        }
    }

    /// <summary>
    /// Counts free cells below the cube. A hole cell adds one and ends the scan, so the cube lands
    /// on it; any other non-free code stops the scan short and becomes the push target. The loop
    /// stops above cell 14 and never reads row 0; from cell 74 it checks 60, 46, 32 and 18.
    /// </summary>
    public virtual int GetMaxDistanceDown()
    {
        var theDistance = 0;
        for (int cPos = (myPos - tilesHorizontal); cPos > tilesHorizontal; cPos -= tilesHorizontal) {
            if ((int)OCCUPIEDARRAY[cPos] == 0){ 
                theDistance++;
            }else if ((int)OCCUPIEDARRAY[cPos] == 5){
                return (theDistance+1);
            }else{ 
                TargetBlock(cPos, "Down");
                return theDistance;
            }
        }
        return theDistance;
    }

    /// <summary>
    /// Same flow as MoveDown, with move code 1 and a tween of x only.
    /// </summary>
    public virtual void MoveRight()
    {
        if (isMoving) return;
        var theDistance = GetMaxDistanceRight();
        if (theDistance < 1) {
            targetBlock = 0;
            return;
        }
        isMoving = true;
        if (!replaying) {
            RECORDARRAY.Push(1);
        }
        oldPos = myPos;
        myPos = myPos + theDistance;
        OCCUPIEDARRAY[myPos] = 1;
        Vector3 theTarget = (Vector3)POSITIONSARRAY[myPos];
        if (goldenCube) {
            iTween.MoveTo(goldenCube, new Hashtable{{"x",theTarget.x},{"time",speed},{"oncomplete","GoldenCubeMoved"}, {"oncompletetarget",this.gameObject}, {"easetype",iTween.EaseType.easeInCubic}  });
        }
    }

    /// <summary>
    /// Checks at most cells myPos+1 to myPos+12, and the frame column 13 ends the scan on any inner
    /// cell. For example, a cube at column 3 with a clear row passes columns 4 to 12 and stops at
    /// 13, giving distance 9.
    /// </summary>
    public virtual int GetMaxDistanceRight()
    {
        var theDistance = 0;
        for (int cPos = (myPos + 1); cPos < myPos + tilesHorizontal; cPos++) {
            if (cPos > OCCUPIEDARRAY.length) {
                return 0;
            }
            if ((int)OCCUPIEDARRAY[cPos] == 0){
                theDistance++;
            }else if ((int)OCCUPIEDARRAY[cPos] == 5){
                return (theDistance+1);
            }else{ 
                TargetBlock(cPos, "Right");
                return theDistance;
            }
        }
        return theDistance;
    }

    /// <summary>
    /// Same flow as MoveDown, with move code 0, stepping whole rows upward.
    /// </summary>
    public virtual void MoveUp()
    {
        if (isMoving) return;
        var theDistance = GetMaxDistanceUp();
        if (theDistance < 1) {
            targetBlock = 0;
            return;
        }
        isMoving = true;
        if (!replaying) {
            RECORDARRAY.Push(0);
        }
        oldPos = myPos;
        myPos = myPos + (theDistance * tilesHorizontal);
        OCCUPIEDARRAY[myPos] = 1;
        Vector3 theTarget = (Vector3)POSITIONSARRAY[myPos];
        if (goldenCube) {
            iTween.MoveTo(goldenCube, new Hashtable{{"y",theTarget.y},{"time",speed},{"oncomplete","GoldenCubeMoved"}, {"oncompletetarget",this.gameObject}, {"easetype",iTween.EaseType.easeInCubic}  });
        }
    }

    /// <summary>
    /// Steps up one row per cell while the index is below 280. The frame's top row ends the scan
    /// first.
    /// </summary>
    public virtual int GetMaxDistanceUp()
    {
        var theDistance = 0;
        for (int cPos = (myPos + tilesHorizontal); cPos < tilesHorizontal * tilesVertical; cPos += tilesHorizontal) {
            if ((int)OCCUPIEDARRAY[cPos] == 0){ 
                theDistance++;
            }else if ((int)OCCUPIEDARRAY[cPos] == 5){
                return (theDistance+1);
            }else{ 
                TargetBlock(cPos, "Up");
                return theDistance;
            }
        }
        return theDistance;
    }

    /// <summary>
    /// Same flow as MoveRight, with move code 3, stepping toward column 0.
    /// </summary>
    public virtual void MoveLeft()
    {
        if (isMoving) return;
        var theDistance = GetMaxDistanceLeft();
        if (theDistance < 1) {
            targetBlock = 0;
            return;
        }
        if (!replaying) {
            RECORDARRAY.Push(3);
        }
        isMoving = true;
        oldPos = myPos;
        myPos = myPos - theDistance;
        OCCUPIEDARRAY[myPos] = 1;
        Vector3 theTarget = (Vector3)POSITIONSARRAY[myPos];
        if (goldenCube) {
            iTween.MoveTo(goldenCube, new Hashtable{{"x",theTarget.x},{"time",speed},{"oncomplete","GoldenCubeMoved"}, {"oncompletetarget",this.gameObject}, {"easetype",iTween.EaseType.easeInCubic}  });
        }
    }

    /// <summary>
    /// Checks cells myPos-1 down to myPos-11, which is just enough to reach column 1 from column
    /// 12. The frame column 0 ends the scan.
    /// </summary>
    public virtual int GetMaxDistanceLeft()
    {
        var theDistance = 0;
        for (int cPos = (myPos - 1); cPos > myPos - tilesHorizontal + 2; cPos--) {
            if (cPos < 0) {
                return 0;
            }
            if ((int)OCCUPIEDARRAY[cPos] == 0){
                theDistance++;
            }else if ((int)OCCUPIEDARRAY[cPos] == 5){
                return (theDistance+1);
            }else{ 
                TargetBlock(cPos, "Left");
                return theDistance;
            }
        }
        return theDistance;
    }

    /// <summary>
    /// Picks a free cell in the half opposite the hole: 14 to 139 when the hole is up, 140 to 265
    /// otherwise. Seeds are 254 or 264 plus the attempt number rather than mySeed, so the
    /// candidates are the same on every board and only occupancy changes the result. Runs before
    /// the hole and blocks are placed.
    /// </summary>
    public virtual void CreateTheGoldenCube()
    {
        int increment = 244;
        bool lookingForSpot = true;
        while (lookingForSpot) {
            if (blackHoleUp == true) {
                UnityEngine.Random.seed = increment + 10;
                myPos = UnityEngine.Random.Range(tilesHorizontal,totalTilesCount/2);
            } else {
                UnityEngine.Random.seed = increment + 20;
                myPos = UnityEngine.Random.Range(totalTilesCount/2,totalTilesCount- tilesHorizontal);
            }
            if ((int)OCCUPIEDARRAY[myPos] == 0) {
                lookingForSpot = false;
                goldenCube = (GameObject)Instantiate(goldenCubePrefab, (Vector3)POSITIONSARRAY[myPos], Quaternion.identity);
                OCCUPIEDARRAY[myPos] = 1;
                goldenCubeStartPosition = myPos;
                break;
            }
            increment++;
        }
    }

    /// <summary>
    /// Puts the cube on the saved cell and looks up the Eye and eyeTarget objects by name for the
    /// tilt effect in Update.
    /// </summary>
    public virtual void CreateSavedGoldenCube(int p)
    {
        myPos = p;
        goldenCube = (GameObject)Instantiate(goldenCubePrefab, (Vector3)POSITIONSARRAY[myPos], Quaternion.identity);
        OCCUPIEDARRAY[myPos] = 1;
        theEye = GameObject.Find("Eye");
        theEyeTarget = GameObject.Find("eyeTarget");
    }

    /// <summary>
    /// Editor tool that shifts the hole one cell into a free neighbour. ±tilesHorizontal is one
    /// row. The new position is kept in blackMoved, so the next RandomBoard keeps it. isMoving locks
    /// input for 1 s.
    /// </summary>
    public virtual IEnumerator MoveBlackHole(string dir)
    {
        if (isMoving) yield break;
        isMoving = true;
        // Each branch moves the hole only into a cell coded 0. It clears the old cell and marks
        // the new one 5, so a move into a block, the cube or the frame is ignored.
        if (dir == "left" && (int)OCCUPIEDARRAY[blackHolePosition - 1] == 0) {
            OCCUPIEDARRAY[blackHolePosition] = 0;
            OCCUPIEDARRAY[blackHolePosition - 1] = 5;
            blackHolePosition--;
            ONELEVEL.Push(blackHolePosition);
            blackHole.transform.position = (Vector3)POSITIONSARRAY[blackHolePosition];
        }
        if (dir == "right" && (int)OCCUPIEDARRAY[blackHolePosition + 1] == 0) {
            OCCUPIEDARRAY[blackHolePosition] = 0;
            OCCUPIEDARRAY[blackHolePosition + 1] = 5;
            blackHolePosition++;
            ONELEVEL.Push(blackHolePosition);
            blackHole.transform.position = (Vector3)POSITIONSARRAY[blackHolePosition];
        }
        if (dir == "up" && (int)OCCUPIEDARRAY[blackHolePosition + tilesHorizontal] == 0) {
            OCCUPIEDARRAY[blackHolePosition] = 0;
            OCCUPIEDARRAY[blackHolePosition + tilesHorizontal] = 5;
            blackHolePosition = blackHolePosition + tilesHorizontal;
            ONELEVEL.Push(blackHolePosition);
            blackHole.transform.position = (Vector3)POSITIONSARRAY[blackHolePosition];
        }
        if (dir == "down" && (int)OCCUPIEDARRAY[blackHolePosition - tilesHorizontal] == 0) {
            OCCUPIEDARRAY[blackHolePosition] = 0;
            OCCUPIEDARRAY[blackHolePosition - tilesHorizontal] = 5;
            blackHolePosition -= tilesHorizontal;
            ONELEVEL.Push(blackHolePosition);
            blackHole.transform.position = (Vector3)POSITIONSARRAY[blackHolePosition];
        }
        // Stored even when no branch moved the hole, so after any call the next RandomBoard reuses
        // the current hole cell.
        blackMoved = blackHolePosition;
        yield return new WaitForSeconds(1);
        isMoving = false;
    }

    /// <summary>
    /// A saved value above 0 places the hole at that cell directly. A value of 0 searches with
    /// seeds mySeed plus the attempt number: 140 to 251 when blackHoleUp, 28 to 139 otherwise.
    /// </summary>
    public virtual void CreateTheBlackHole(int saved)
    {
        int theSpot;
        bool lookingForSpot;
        int increment;
        if (saved > 0) {
            blackHolePosition = saved;
            blackHole = (GameObject)Instantiate(blackHolePrefab, (Vector3)POSITIONSARRAY[blackHolePosition], Quaternion.Euler(new Vector3(90, 0, 0)));
            OCCUPIEDARRAY[blackHolePosition] = 5;
            // z 1 places the hole half a unit past the 0.5 plane that the cells use.
            blackHole.transform.position = new Vector3(blackHole.transform.position.x, blackHole.transform.position.y, 1);
            ONELEVEL.Push(blackHolePosition);
        }else{
            lookingForSpot = true;
            increment = 0;
            while (lookingForSpot) {
                if (blackHoleUp == true) {
                    UnityEngine.Random.seed = mySeed + increment;
                    theSpot = UnityEngine.Random.Range(totalTilesCount/2,totalTilesCount- (tilesHorizontal*2));
                } else {
                    UnityEngine.Random.seed = mySeed + increment;
                    theSpot = UnityEngine.Random.Range(tilesHorizontal*2,totalTilesCount/2);
                }
                // A spot must be free and have no frame cell within two columns on either side, so
                // only columns 3 to 10 qualify. Column 2 fails on frame column 0 at -2, and column
                // 11 fails on column 13 at +2.
                if ((int)OCCUPIEDARRAY[theSpot] == 0) {
                    if ((int)OCCUPIEDARRAY[theSpot + 1] != 3) {
                        if ((int)OCCUPIEDARRAY[theSpot - 1] != 3) {
                            if ((int)OCCUPIEDARRAY[theSpot + 2] != 3) {
                                if ((int)OCCUPIEDARRAY[theSpot - 2] != 3) {
                                    lookingForSpot = false;
                                    blackHole = (GameObject)Instantiate(blackHolePrefab, (Vector3)POSITIONSARRAY[theSpot], Quaternion.Euler(new Vector3(90, 0, 0)));
                                    blackHole.transform.position = new Vector3(blackHole.transform.position.x, blackHole.transform.position.y, 1);
                                    OCCUPIEDARRAY[theSpot] = 5;
                                    blackHolePosition = theSpot;
                                    ONELEVEL.Push(blackHolePosition);
                                    break;
                                }
                            }
                        }
                    }
                }
                increment++;
            }
        }
    }

    public virtual void CreateSavedBlackHole(int p)
    {
        blackHolePosition = p;
        blackHole = (GameObject)Instantiate(blackHolePrefab, (Vector3)POSITIONSARRAY[blackHolePosition], Quaternion.Euler(new Vector3(90, 0, 0)));
        OCCUPIEDARRAY[blackHolePosition] = 5;
        blackHole.transform.position = new Vector3(blackHole.transform.position.x, blackHole.transform.position.y, 1);
    }

    /// <summary>
    /// Marks a cell taken, but a hole cell becomes 6 instead of 1 so it stays distinct. The scans
    /// treat 6 as a wall, not a landing spot.
    /// </summary>
    public virtual void SettingToOne(int cell)
    {
        if ((int)OCCUPIEDARRAY[cell] == 5) {
            OCCUPIEDARRAY[cell] = 6;
        }else{
            OCCUPIEDARRAY[cell] = 1;
        }
    }

    /// <summary>
    /// Sets every cell to 0, then marks the border with code 3: row 0, columns 0 and 13 of every
    /// row, and the top row, 64 cells in all. POSITIONSARRAY receives each cell's position in the
    /// same order.
    /// </summary>
    public virtual void CreateFrame()
    {
        OCCUPIEDARRAY.Clear();
        for (int ctr = 0; ctr < tilesVertical; ctr++) {
            for (int ctr2 = 0; ctr2 < tilesHorizontal; ctr2++) {
                OCCUPIEDARRAY.Push(0);  //store 0 or 1 to let us know what block is filled
                POSITIONSARRAY.Push(new Vector3(ctr2 - 6.5f, ctr - 9.5f, 0.5f));  //store the coordinates the blocks occupy
            }
        }
        for (int ctr = 0; ctr < tilesHorizontal; ctr++) {
            OCCUPIEDARRAY[ctr] = 3; //bottom side of frame
        }
        // Left column: cells 0, 14, 28 up to 266.
        for (int ctr = 0; ctr < totalTilesCount; ctr+=tilesHorizontal) {
            OCCUPIEDARRAY[ctr] = 3;
        }
        // Right column: cells 13, 27 up to 279.
        for (int ctr = tilesHorizontal - 1; ctr < totalTilesCount; ctr+=tilesHorizontal) {
            OCCUPIEDARRAY[ctr] = 3;
        }
        // Marks the top row of the frame: indexes 279 down to 266.
        for (int ctr = totalTilesCount - 1; ctr >= totalTilesCount - tilesHorizontal; ctr--) {
            OCCUPIEDARRAY[ctr] = 3;
        }
        // The frame visuals are built only while no object named Frame exists; later calls reset
        // the codes alone. Each border bit flies in from z -20 to 0.5 over a random 1.5 to 3 s.
        if (!GameObject.Find("Frame")) {
            frameObject = new GameObject("Frame");
            for (int ctr = 0; ctr < totalTilesCount; ctr++) {
                if ((int)OCCUPIEDARRAY[ctr] == 3) {
                    GameObject theBit = (GameObject)Instantiate(bitFree, (Vector3)POSITIONSARRAY[ctr], Quaternion.identity);
                    float tweenTime = UnityEngine.Random.Range(1.5f, 3f);
                    theBit.transform.position = new Vector3(theBit.transform.position.x, theBit.transform.position.y, -20);
                    iTween.MoveTo(theBit, new Hashtable{{"z", 0.5f}, {"time",tweenTime}, {"onComplete", "FirstTweenDone"}, {"ignoretimescale",true}, {"easetype","easeOutElastic"} });
                    theBit.transform.parent = frameObject.transform;
                }
            }
        }
    }
}
