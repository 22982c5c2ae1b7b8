// The start: a short console example that does the engine's part on the engine stand-in. It builds
// each level's objects in code, with the fields an inspector would set (art and sounds are blank
// placeholders; prefabs are objects not in the scene), steps frames at 60 per second and holds the
// keys read from standard input, one line "FRAMES [KEY ...]" at a time.
using System;
using System.Linq;
using UnityEngine;

static class Program
{
	static bool stopped;

	static void Main()
	{
		Engine.loader = Build;
		Build(0);
		int frames = 0;
		string line;
		while (!stopped && (line = Console.ReadLine()) != null)
		{
			var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
			for (int i = words.Length > 0 ? int.Parse(words[0]) : 0; i > 0 && !stopped; i--)
			{
				Engine.Step(1, words[1..]);
				if (++frames % 60 == 0)
				{
					var labels = string.Join("  ", Engine.drawn.Where(d => d.text != null).Select(d => d.text));
					Console.WriteLine($"{frames / 60,4} s  level {Application.loadedLevel}  {labels}  hp {config.hp}  objects {Engine.objects.Count}");
				}
			}
		}
	}

	static void Build(int level)
	{
		Console.WriteLine($"level {level} loaded");
		var screen = new GameObject("screen");
		switch (level)
		{
			case 0:
				MainCamera();
				screen.AddComponent<logo>();
				break;
			case 1:
				MainCamera();
				screen.AddComponent<startgame>();
				screen.AddComponent<FullImage>().StartingImage = new Texture2D(1920, 1080);
				break;
			case 3:
				MainCamera();
				screen.AddComponent<caption>().num = 3;
				break;
			case 4:
				MainCamera();
				screen.AddComponent<stage>();
				break;
			case 2:
				FirstStage(screen);
				break;
			case 16:
				MainCamera();
				screen.AddComponent<gameover>();
				break;
			default:
				Console.WriteLine($"level {level}: the example does not build this level, so it stops");
				stopped = true;
				break;
		}
	}

	static GameObject MainCamera()
	{
		var camera = Thing(new GameObject("Main Camera"), 0, 0, "MainCamera", 0);
		camera.AddComponent<Camera>();
		camera.AddComponent<AudioSource>();
		camera.AddComponent<fadeScript>().fadeTexture = new Texture2D(1, 1);
		return camera;
	}

	/// <summary>Places the object; a radius above 0 gives it a collider of that size.</summary>
	static GameObject Thing(GameObject go, float x, float y, string tag, float radius)
	{
		go.tag = tag;
		go.transform.position = new Vector3(x, y, 0);
		go.AddComponent<Renderer>();
		if (radius > 0) go.AddComponent<Collider>().radius = radius;
		return go;
	}

	static void FirstStage(GameObject state)
	{
		var camera = MainCamera();
		camera.GetComponent<AudioSource>().clip = new AudioClip();
		camera.GetComponent<AudioSource>().loop = true;
		camera.GetComponent<AudioSource>().Play();
		camera.AddComponent<pause>();

		var explosion = Thing(Engine.Prefab("baozha"), 0, 0, "Untagged", 0).AddComponent<Rigidbody>();
		var shot = Thing(Engine.Prefab("bullet"), 0, 0, "bullet", 0.5f).AddComponent<Rigidbody>();
		var shotScript = shot.gameObject.AddComponent<bulletScript>();
		shotScript.bulletSpeed = 40;
		shotScript.baozha = explosion;
		shotScript.zidantexiao = explosion;
		var enemyShot = Thing(Engine.Prefab("mb"), 0, 0, "Untagged", 0.5f).AddComponent<Rigidbody>();
		enemyShot.gameObject.AddComponent<mbScript>();

		var marker = Thing(Engine.Prefab("playernone"), 0, 0, "Untagged", 0);
		marker.AddComponent<playernone>().baozha = explosion;
		var ship = Ship("player", shot);
		var ship1 = Ship("player_hanger1", shot);
		var ship2 = Ship("player_hanger2", shot);
		var plain = ship.AddComponent<playerScript>();
		plain.baozha = explosion;
		plain.playernone = marker.transform;
		plain.player_hanger1 = ship1.transform;
		plain.player_hanger2 = ship2.transform;
		foreach (var form in new[] { ship1, ship2 })
		{
			var formScript = form.AddComponent<playerScript_two>();
			formScript.baozha = explosion;
			formScript.player_putong = ship.transform;
			formScript.playernone = marker.transform;
		}

		var settings = state.AddComponent<config>();
		settings.player = ship.transform;
		settings.ctnum = 2;
		state.AddComponent<stageconfig>();
		state.AddComponent<Score>();
		state.AddComponent<gudingFPS>();
		state.AddComponent<GUIText>();
		state.AddComponent<FPSVALUE>();

		UnityEngine.Object.Instantiate(ship.transform, new Vector3(0, -16, 0), Quaternion.identity);

		var background = Thing(new GameObject("background"), 0, 0, "Untagged", 0).AddComponent<bankScript>();
		background.monsterSpeed = 2;
		background.start = 40;
		background.end = -40;

		// a shooter right above the ship, firing straight down once a second
		var shooter = Thing(new GameObject("moster12"), 0, 20, "moster12", 1.5f).AddComponent<moster12Script>();
		shooter.monsterSpeed = 1;
		shooter.bullet = enemyShot;

		// three elites; zuanyun arms the paotongzhixian turret; three kills or escapes end the stage
		foreach (var x in new[] { -10f, 0f, 10f })
		{
			var elite = Thing(new GameObject("jingyingbing1boss"), x, x == 0 ? 30 : 25, "moster11", 2).AddComponent<jingyingbing1boss>();
			elite.monsterSpeed = 5;
			elite.zuanyun = true;
			elite.baozha = explosion;
		}
		var turret = Thing(new GameObject("paotongzhixian"), -20, 16, "Untagged", 1).AddComponent<paotongzhixian>();
		turret.bullet = enemyShot;
	}

	/// <summary>A ship prefab: tag "player", a collider, the shoot sound's source and the gun.</summary>
	static GameObject Ship(string name, Rigidbody shot)
	{
		var ship = Thing(Engine.Prefab(name), 0, 0, "player", 1);
		ship.AddComponent<AudioSource>();
		var gun = ship.AddComponent<playerScriptbullet_yueya>();
		gun.bullet = shot;
		gun.shoot = new AudioClip();
		return ship;
	}
}
