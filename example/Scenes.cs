using System.Reflection;
using UnityEngine;

/// <summary>
/// The game's scenes, which are not written here: each builds the objects that its scene holds,
/// with the inspector fields set as the scene sets them. Art and sounds are blank placeholders.
/// </summary>
public static class Scenes
{
	// Opens the game afresh on that scene.
	public static void Start(string scene) {
		// Clears objects, log, clock, time scale and input, so each run begins from nothing.
		Engine.Reset();
		// Engine.Load calls sceneBuilder, so it has to be set before the first Load.
		Engine.sceneBuilder = Build;
		Engine.Load(scene);
	}

	static void Build(string scene) {
		// The four objects of every scene.
		new GameObject("__SettingsGame").AddComponent<SettingsGame>();
		// WithAudio adds the AudioSource before the script, so the script's
		// GetComponent<AudioSource> finds it.
		WithAudio<SoundsGame>("__SoundsGame");
		WithAudio<MusicGame>("__MusicGame");
		Blank(new GameObject("GoogleMobileAdsObj").AddComponent<GoogleMobileAdsObj>());
		// An unknown scene name gets only the four shared objects.
		switch (scene) {
			case "Mainmenu":
				Blank(new GameObject("Mainmenu").AddComponent<Mainmenu>());
				// Screen pixels, origin bottom left: tap:1220,60 becomes mouse y 800 - 60 = 740,
				// inside 700 to 780.
				TextureButton<MainMenuShareButtons>("Facebook", MainMenuShareButtons.ButtonType.facebook, new Rect(1180, 700, 80, 80));
				TextureButton<MainMenuShareButtons>("Twitter", MainMenuShareButtons.ButtonType.twitter, new Rect(1180, 600, 80, 80));
				TextureButton<MainMenuShareButtons>("GooglePlus", MainMenuShareButtons.ButtonType.googlePlus, new Rect(1180, 500, 80, 80));
				break;
			case "SelectMissions":
				TextureButton<MissionMenuControler>("Back", MissionMenuControler.ButtonType.btn_Back, new Rect(20, 680, 100, 100));
				TextureButton<MissionMenuControler>("Mission1", MissionMenuControler.ButtonType.btn_Mission1, new Rect(300, 300, 300, 200));
				TextureButton<MissionMenuControler>("Mission2", MissionMenuControler.ButtonType.btn_Mission2, new Rect(680, 300, 300, 200));
				break;
			case "SelectLevel":
				Blank(new GameObject("SelectLevel").AddComponent<SelectLevel>());
				break;
			case "Information":
				Information information = Blank(new GameObject("Information").AddComponent<Information>());
				information.textObj = new[] { Text("Text1", "How to play, page 1"), Text("Text2", "How to play, page 2") };
				// An inactive object is neither drawn by Engine.Frame nor found by
				// GameObject.Find, so only page 1 shows.
				information.textObj[1].SetActive(false);
				break;
			case "Loading":
				Blank(new GameObject("Loading").AddComponent<Loading>());
				break;
			case "Gameplay":
				Round<ActivityPlayer, wolf_Death, WolfMovement>();
				break;
			case "SceneTimeTrail":
				Wolf_Death_TimeTrail timeTrail = Round<ActivityPlayer_TimeTrail, Wolf_Death_TimeTrail, WolfMovement_TimeTrail>();
				timeTrail.time_Best = Text("BestTime", "").GetComponent<GUIText>();
				timeTrail.time_Current = Text("CurrentTime", "").GetComponent<GUIText>();
				new GameObject("TimeTrailController").AddComponent<TimeTrailController>();
				break;
			case "GameOver":
				GameOver gameOver = Blank(new GameObject("GameOver").AddComponent<GameOver>());
				gameOver.current_timeR = new Rect(440, 200, 400, 50);
				gameOver.best_timeR = new Rect(440, 260, 400, 50);
				gameOver.lion_killedR = new Rect(440, 320, 400, 50);
				break;
		}
	}

	// The player, the kill count, lions 1 to 15, the deer count, the camera and the ads of a round.
	static TDeath Round<TPlayer, TDeath, TMovement>() where TPlayer : MonoBehaviour, new() where TDeath : MonoBehaviour, new() where TMovement : MonoBehaviour, new() {
		GameObject player = new GameObject("Player");
		// The death script is made first so it can be handed to the player and to every lion.
		TDeath death = Blank(new GameObject("LionDeaths").AddComponent<TDeath>());
		((dynamic) Blank(player.AddComponent<TPlayer>())).wd = death;
		for (int i = 1; i <= 15; i++) {
			GameObject lion = new GameObject("Lion" + i);
			lion.tag = "Enemy";
			// Lion 1 stands at x -56, lion 8 at x 0 and lion 15 at x 56, all at z 60.
			lion.transform.position = new Vector3(i * 8 - 64, 0, 60);
			lion.AddComponent<NavMeshAgent>();
			lion.AddComponent<Animator>();
			dynamic movement = lion.AddComponent<TMovement>();
			movement.player = player.transform;
			movement.wolfDeath = death;
			movement.enemyNumber = 1;
			movement.enemyCounter = i;
		}
		Blank(new GameObject("DeerDeaths").AddComponent<deer_Death>());
		// Program.Show looks the camera up by this exact name.
		GameObject camera = new GameObject("Main Camera");
		camera.AddComponent<Camera>();
		camera.AddComponent<ZoomCamera>();
		camera.AddComponent<TouchLook1>();
		new GameObject("Chartboost").AddComponent<chartboostImplementation>();
		return death;
	}

	static void WithAudio<T>(string name) where T : MonoBehaviour, new() {
		GameObject audio = new GameObject(name);
		audio.AddComponent<AudioSource>();
		Blank(audio.AddComponent<T>());
	}

	// A menu button drawn as a GUITexture at a rect of screen pixels (origin bottom left).
	static void TextureButton<T>(string name, object type, Rect inset) where T : MonoBehaviour, new() {
		GameObject button = new GameObject(name);
		GUITexture texture = button.AddComponent<GUITexture>();
		texture.pixelInset = inset;
		// Blank runs before guiBtn is set, so the texture given here is kept.
		dynamic script = Blank(button.AddComponent<T>());
		script.guiBtn = texture;
		// The enum arrives boxed as object, and dynamic converts it to the field's own type at run
		// time.
		script.btnType = (dynamic) type;
	}

	static GameObject Text(string name, string text) {
		GameObject o = new GameObject(name);
		o.AddComponent<GUIText>().text = text;
		return o;
	}

	// Sets each empty style, texture, sound and skin as a blank one named after its field.
	static T Blank<T>(T script) where T : Component {
		// Reads the public fields of T, the type the caller passes, not the runtime type.
		foreach (FieldInfo field in typeof(T).GetFields()) {
			// A field that already has a value keeps it.
			if (field.GetValue(script) != null)
				continue;
			if (field.FieldType == typeof(GUIStyle))
				field.SetValue(script, new GUIStyle { name = field.Name });
			else if (typeof(Texture).IsAssignableFrom(field.FieldType))
				field.SetValue(script, new Texture2D { name = field.Name });
			else if (field.FieldType == typeof(AudioClip))
				field.SetValue(script, new AudioClip { name = field.Name });
			else if (field.FieldType == typeof(GUISkin))
				field.SetValue(script, new GUISkin { name = field.Name, customStyles = new[] { new GUIStyle { name = "customStyle" } } });
		}
		return script;
	}
}
