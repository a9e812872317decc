/*
 * Builds the game's single scene in code and starts it. Load clears the engine, then creates the
 * camera, the mainGame object with the values an inspector would hold, and the on-screen GUI
 * objects. It then builds each prefab with the same helpers and takes it out of the scene with
 * Engine.Prefab, so the prefab gets no Awake until it is instantiated. Place, Gui, Button and
 * MenuButton build on one another, each adding one layer: a position relative to an optional
 * parent, a centred GUITexture, an AudioSource, and finally a buttonBehavior.
 */
using UnityEngine;

/// <summary>
/// What the game's Unity scene holds: the objects, their components and inspector values, and the
/// prefabs, kept out of the scene until instantiated. Art is blank: named placeholders.
/// </summary>
public static class Scene
{
	/// <summary>
	/// Every Gui object gets an inset of this size centred on its anchor. On a 640x960 screen, the
	/// pause button at viewport (0.92, 0.95) covers pixels x 548.8 to 628.8 and y 888 to 936.
	/// </summary>
	const float ButtonWidth = 80, ButtonHeight = 48;

	/// <summary>Builds the scene on an empty engine and starts it (Awake); the frames are the caller's.</summary>
	public static mainGame Load(bool editor)
	{
		// Reset must come first: each GameObject constructor adds the object to the engine's root
		// list, which Reset empties, so anything made earlier would drop out of the scene.
		Engine.Reset(editor);
		var camera = Place(new GameObject("Main Camera"), null, 0, 0, -600);
		Add<Camera>(camera);

		var main = new GameObject("mainGame");
		var game = Add<mainGame>(main);
		game.allLevels = Add<levels>(main);
		Add<AudioSource>(main).clip = new AudioClip("music");
		game.mainCamera = camera;
		game.speed = 1;
		game.FullVersion = false;
		game.iOS = false;
		game.mySeed = 61;
		game.closeToBlackHole = 4;
		game.allOver = 6;
		game.chimeSound = new AudioClip("chime");
		game.chime2Sound = new AudioClip("chime2");
		game.tickSound = new AudioClip("tick");
		game.fanfare = new AudioClip("fanfare");
		game.star0 = new Texture("star0");
		game.star1 = new Texture("star1");
		game.star2 = new Texture("star2");
		game.star3 = new Texture("star3");
		game.red = new Material("red");
		game.green = new Material("green");

		Add<GUIText>(Place(new GameObject("Display"), null, 0.5f, 0.8f, 0));
		Gui("Stars", null, 0.5f, 0.72f);
		game.GUIcounter = Add<GUIText>(Place(new GameObject("Counter"), null, 0.5f, 0.95f, 0));
		Place(new GameObject("eyeTarget"), null, 0, 0, -1);
		Add<pauseButton>(Button("pause", null, 0.92f, 0.95f)).clickSound = Click;
		var intro = Add<camAnimation>(new GameObject("camAnimation"));
		intro.start = Place(new GameObject("camStart"), null, 0, 10, -60).transform;
		intro.end = Place(new GameObject("camEnd"), null, 0, 0, -30).transform;
		// Replaces Gui's centred 80x48 inset with a 640x64 strip hanging below an anchor at the
		// top-left corner, so on a 640x960 screen it spans y 896 to 960 across the full width.
		Add<setCorrectSize>(Gui("guiBar", null, 0, 1)).guiTexture.pixelInset = new Rect(0, -64, 640, 64);

		game.pausePrefab = PauseMenu();
		game.helpPrefab = Panel("helpPanel", "showSolution", "closeHelp");
		game.aboutPrefab = Panel("aboutPanel", "closeAbout");
		game.simpleBit = Prefab("tile", "grey");
		// The materials are set on the prefab's component; Instantiate copies public fields, so
		// every instantiated tile starts with these same materials.
		var bit = Add<bitBehavior>(game.simpleBit);
		bit.textureRed = new Material("tileRed");
		bit.textureGrey = new Material("tileGrey");
		bit.textureGreen = new Material("tileGreen");
		bit.textureBlue = new Material("tileBlue");
		bit.textureDarkgreen = new Material("tileDarkgreen");
		bit.texturePurple = new Material("tilePurple");
		bit.textureOrange = new Material("tileOrange");
		bit.textureDarkblue = new Material("tileDarkblue");
		// The Prefab helper always adds a Renderer, so the block is built by hand and taken out of
		// the scene by calling Engine.Prefab directly.
		game.mainBlock = new GameObject("block");
		Add<blockBehavior>(game.mainBlock).clickSound = Click;
		Engine.Prefab(game.mainBlock);
		game.bitFree = Prefab("frameTile", "frame");
		game.goldenCubePrefab = Prefab("goldenCube", "gold");
		// Place makes Eye a child of the golden cube prefab, which takes it off the root list. It
		// is therefore kept out of the scene along with the prefab and copied with it, offset by
		// -0.5 in z.
		Add<Rigidbody>(Place(Rendered("Eye", "eye"), game.goldenCubePrefab, 0, 0, -0.5f));
		game.blackHolePrefab = Prefab("blackHole", "hole");
		game.guiCube = Prefab("guiCube", "white");

		// Play runs Awake only on what is still in the scene, so it must follow every
		// Engine.Prefab call; prefab behaviours get their Awake when cloned.
		Engine.Play();
		return game;
	}

	static readonly AudioClip Click = new AudioClip("click");

	static T Add<T>(GameObject gameObject) where T : Component
	{
		return (T)gameObject.AddComponent(typeof(T));
	}

	static GameObject Place(GameObject gameObject, GameObject parent, float x, float y, float z)
	{
		if (parent)
		{
			gameObject.transform.parent = parent.transform;
			// The parent is set first and the position second, so x, y and z act as an offset from
			// the parent. For example, Numbers at (0, 0.1, 0) under the pause menu at (0.5, 1.5,
			// 30) lands at (0.5, 1.6, 30).
			gameObject.transform.position = parent.transform.position + new Vector3(x, y, z);
		}
		else
		{
			gameObject.transform.position = new Vector3(x, y, z);
		}
		return gameObject;
	}

	static GameObject Rendered(string name, string material)
	{
		var gameObject = new GameObject(name);
		Add<Renderer>(gameObject).material = new Material(material);
		return gameObject;
	}

	static GameObject Prefab(string name, string material)
	{
		var prefab = Rendered(name, material);
		Engine.Prefab(prefab);
		return prefab;
	}

	/// <summary>A GUITexture at a viewport position, its inset centred on it.</summary>
	static GameObject Gui(string name, GameObject parent, float x, float y)
	{
		var gameObject = Place(new GameObject(name), parent, x, y, 0);
		var texture = Add<GUITexture>(gameObject);
		texture.texture = new Texture(name);
		texture.pixelInset = new Rect(-ButtonWidth / 2, -ButtonHeight / 2, ButtonWidth, ButtonHeight);
		return gameObject;
	}

	static GameObject Button(string name, GameObject parent, float x, float y)
	{
		var gameObject = Gui(name, parent, x, y);
		Add<AudioSource>(gameObject);
		return gameObject;
	}

	static void MenuButton(string name, GameObject parent, float x, float y)
	{
		var button = Add<buttonBehavior>(Button(name, parent, x, y));
		// The object's name doubles as its buttonType, so renaming a menu button changes the value
		// buttonBehavior receives.
		button.buttonType = name;
		button.clickSound = Click;
	}

	/// <summary>The pause menu, laid out about its centre, which comes to rest at the middle of the screen.</summary>
	static GameObject PauseMenu()
	{
		var menu = Place(new GameObject("pauseMenu"), null, 0.5f, 1.5f, 30);
		Add<pauseBehavior>(menu).scrapeSound = new AudioClip("scrape");
		Add<AudioSource>(menu);
		var numbers = Place(new GameObject("Numbers"), menu, 0, 0.1f, 0);
		var wheels = Add<numberWheelBehavior>(numbers);
		Add<AudioSource>(numbers);
		wheels.numberSound = new AudioClip("number");
		wheels.errorSound = new AudioClip("error");
		wheels.wheel1 = Place(Rendered("wheel1", "digits"), numbers, 1, 11.4f, 0);
		wheels.wheel2 = Place(Rendered("wheel2", "digits"), numbers, 0, 11.4f, 0);
		wheels.wheel3 = Place(Rendered("wheel3", "digits"), numbers, -1, 11.4f, 0);
		Add<setLevelBehavior>(Gui("levelDown", menu, -0.3f, 0.1f)).addType = -1;
		Add<setLevelBehavior>(Gui("levelUp", menu, 0.3f, 0.1f)).addType = 1;
		MenuButton("play", menu, 0, -0.1f);
		MenuButton("help", menu, -0.3f, -0.22f);
		MenuButton("about", menu, 0, -0.22f);
		MenuButton("calibrate", menu, 0.3f, -0.22f);
		var sound = Add<soundToggle>(Button("soundToggle", menu, -0.35f, 0.35f));
		sound.soundOntexture = new Texture2D("soundOn");
		sound.soundOfftexture = new Texture2D("soundOff");
		sound.soundIcon = Gui("soundIcon", sound.gameObject, 0, 0);
		Add<gotoRating>(Button("gotoRating", menu, -0.3f, -0.36f)).clickSound = Click;
		Add<gotoProVersion>(Button("gotoProVersion", menu, -0.1f, -0.36f)).clickSound = Click;
		Add<gotoTelnevia>(Button("gotoTelnevia", menu, 0.1f, -0.36f)).clickSound = Click;
		Add<gotoQuitTelnevia>(Button("gotoQuitTelnevia", menu, 0.3f, -0.36f)).clickSound = Click;
		Engine.Prefab(menu);
		return menu;
	}

	static GameObject Panel(string name, params string[] buttons)
	{
		var panel = Place(new GameObject(name), null, 0.5f, -0.5f, 30);
		Add<helpBehavior>(panel);
		for (int i = 0; i < buttons.Length; i++)
		{
			// Buttons are stacked 0.15 apart, starting 0.1 below the panel's anchor: for the help
			// panel at y -0.5, showSolution lands at -0.6 and closeHelp at -0.75.
			MenuButton(buttons[i], panel, 0, -0.1f - 0.15f * i);
		}
		Engine.Prefab(panel);
		return panel;
	}
}
