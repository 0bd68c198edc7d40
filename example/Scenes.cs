using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

/// <summary>
/// The host's stand-in for the editor's scene files: each builder creates the scene's objects,
/// sets the public fields that the scene would set and wires the buttons. Sprites and clips are
/// blank placeholders with a name; prefabs are templates that only Instantiate copies.
/// </summary>
public static class Scenes
{
	static readonly string[] stickerNames = { "Cat", "Dinosaur", "Dog", "Elephant", "Fish", "Frog", "Giraffe", "Hippo",
		"KoalaBear", "Lion", "Monkey", "Panda", "Parrot", "Pig", "Rabbit", "Rhino", "SantaClaus", "Sheep", "Snake",
		"Starfish", "Turtle", "Whale", "Witch", "Zebra", "Robot" };

	public static void Register()
	{
		Engine.Register("TitlePage", TitlePage);
		Engine.Register("LearnABC", LearnABC);
		Engine.Register("Learn123", Learn123);
		Engine.Register("LearnShape", LearnShape);
		Engine.Register("MemoryGame", MemoryGame);
		Engine.Register("ShapeGalore", ShapeGalore);
		Engine.Register("AnimalPuzzle", AnimalPuzzle);
	}

	static GameObject Make(string name, float x = 0, float y = 0, GameObject parent = null)
	{
		GameObject go = new GameObject(name);
		if (parent != null) go.transform.SetParent(parent.transform);
		go.transform.localPosition = new Vector3(x, y, 0);
		return go;
	}

	static AudioSource Sound(GameObject go, string clip)
	{
		AudioSource source = go.AddComponent<AudioSource>();
		source.clip = new AudioClip(clip);
		source.playOnAwake = false;
		return source;
	}

	/// <summary>Adds an Animator and one AudioSource a clip, as the animated buttons carry.</summary>
	static GameObject Animated(GameObject go, params string[] clips)
	{
		go.AddComponent<Animator>();
		foreach (string clip in clips) Sound(go, clip);
		return go;
	}

	static Component Script(GameObject go, string type)
	{
		return go.AddComponent(typeof(globalCS).Assembly.GetType(type, true));
	}

	static GameObject Button(string name, float x, float y, UnityAction handler)
	{
		GameObject go = Make(name, x, y);
		go.AddComponent<Image>().sprite = new Sprite(name);
		go.AddComponent<Button>().onClick.AddListener(handler);
		go.AddComponent<UIsounds>().clicksound = new AudioClip("click");
		return go;
	}

	static void MenuButton()
	{
		Button("menu", -9, 5, Make("UIController").AddComponent<CS_UIController>().menuButton);
	}

	/// <summary>A lesson's step and menu buttons; returns its voice clips, the base clip first.</summary>
	static AudioClip[] Lesson(UnityAction next, UnityAction previous, IEnumerable<string> names)
	{
		Button("next", 8, 0, next);
		Button("previous", -8, 0, previous);
		MenuButton();
		return new[] { "base" }.Concat(names).Select(name => new AudioClip(name)).ToArray();
	}

	static GameObject Effect()
	{
		GameObject effect = Make("effect");
		effect.AddComponent<ParticleSystem>();
		effect.AddComponent<CFX_AutoDestructShuriken>();
		effect.AddComponent<CFX_ShurikenThreadFix>();
		effect.AddComponent<CFX_InspectorHelp>().Locked = true;
		Make("spin", 0, 0, effect).AddComponent<CFX2_AutoRotate>();
		return Engine.Template(effect);
	}

	static Sprite[] Sprites(string name, int count)
	{
		Sprite[] sprites = new Sprite[count];
		for (int i = 0; i < count; i++) sprites[i] = new Sprite(name + (i + 1));
		return sprites;
	}

	/// <summary>The book, the floor, the spawn point and the 25 sticker prefabs that a round drops.</summary>
	static GameObject[] Rewards(out Transform spawn)
	{
		GameObject book = Make("book", 8, -3);
		book.tag = "book";
		Make("floor", 0, -5).tag = "floor";
		spawn = Make("stickerSpawn", 3, -3).transform;
		GameObject effect = Effect();
		GameObject[] stickers = new GameObject[stickerNames.Length];
		for (int i = 0; i < stickers.Length; i++) {
			GameObject sticker = Make("sticker" + stickerNames[i]);
			sticker.AddComponent<SpriteRenderer>().sprite = new Sprite(sticker.name);
			sticker.AddComponent<Rigidbody2D>();
			Sound(sticker, "jump");
			Sound(sticker, "collect");
			sticker.AddComponent<stickerExpellCS>();
			gotoBookCS gotoBook = sticker.AddComponent<gotoBookCS>();
			gotoBook.bookPosition = book.transform;
			gotoBook.effect = effect;
			stickers[i] = Engine.Template(sticker);
		}
		return stickers;
	}

	static void Album()
	{
		Animated(Make("bookButton", 9, 4), "hover", "open").AddComponent<activateStickerCS>();
		GameObject book = Animated(Make("stickerBook", 0, 0), "show", "hide");
		book.AddComponent<StickerBehaviourCS>();
		Animated(Make("closeBook", 6, 4)).AddComponent<RetractButtonHideCS>();
		for (int i = 1; i <= stickerNames.Length; i++) {
			GameObject sticker = Make("sticker" + i, i % 5 * 2 - 4, 2 - i / 5, book);
			sticker.AddComponent<SpriteRenderer>().sprite = new Sprite("sticker" + stickerNames[i - 1]);
			Script(sticker, "enableSticker" + i + "CS");
		}
	}

	static void TitlePage()
	{
		Make("Globals").AddComponent<globalCS>();
		GameObject bgm = Make("BGM");
		bgm.AddComponent<BGMScript>();
		bgm.AddComponent<MusicController>();
		bgm.AddComponent<AudioSource>().clip = new AudioClip("music");
		GameObject background = Make("Background");
		background.AddComponent<BackgroundScaler>().rectTransform = (RectTransform)background.transform;
		((RectTransform)background.transform).sizeDelta = new Vector2(1080, 1080);
		Animated(Make("tabABC", -6, 2), "hover", "abc").AddComponent<CS_tababc>();
		Animated(Make("tab123", -2, 2), "hover", "123").AddComponent<CS_tap123>();
		Animated(Make("tabShape", 2, 2), "hover", "shapes").AddComponent<CS_tapshape>();
		Animated(Make("selectAnimalPuzzles", -6, -2), "hover", "puzzles").AddComponent<CS_SelectAnimalPuzzles>();
		Animated(Make("selectMemoryGame", -2, -2), "hover", "memory").AddComponent<CS_SelectMemoryGame>();
		Animated(Make("selectShapeGalore", 2, -2), "hover", "galore").AddComponent<CS_SelectShapeGalore>();
		GameObject controller = Make("UIController");
		UiControllerCS ui = controller.AddComponent<UiControllerCS>();
		Sound(controller, "open");
		Sound(controller, "close");
		Button("cog", 9, -5, ui.ClogButton);
		CS_settingMusicState musicState = Button("music", 8, -5, ui.MusicButton).AddComponent<CS_settingMusicState>();
		musicState.musicOn = musicState.GetComponent<Image>().sprite = new Sprite("musicOn");
		musicState.musicOff = new Sprite("musicOff");
		Button("quit", 7, -5, ui.ActivateQuitPanel);
		Button("noQuit", -1, 0, ui.NoQuitApp);
		Button("yesQuit", 1, 0, ui.YesQuitApp);
		Button("moreApps", 6, -5, ui.MoreApps);
		Button("clearStickers", 5, -5, ui.ActivateStickerPanel);
		Button("noClear", -1, -1, ui.NoClearSticker);
		Button("yesClear", 1, -1, ui.YesClearSticker);
		Animated(Make("settingBar", 7, -5)).AddComponent<CS_settingBarController>();
		Animated(Make("quitPanel", 0, 0)).AddComponent<CS_showHideQuitPanel>();
		Animated(Make("stickerPanel", 0, -1)).AddComponent<CS_showHideStickerPanel>();
		Album();
	}

	static void LearnABC()
	{
		Make("ABCGlobals").AddComponent<CS_abcGlobals>();
		GameObject vo = Make("VO", 0, 3);
		CS_UI_VO_ABC voice = vo.AddComponent<CS_UI_VO_ABC>();
		voice.audioTF = vo.transform;
		voice.effect = Effect();
		string[] letters = Enumerable.Range(0, 26).Select(i => ((char)('A' + i)).ToString()).ToArray();
		voice.MainLetter = Lesson(voice.nextABCbutton, voice.previousABCbutton, letters);
		GameObject group = Make("letterGroup");
		group.AddComponent<CS_SetLetterGroupPos>();
		for (int i = 0; i < letters.Length; i++) {
			GameObject letter = Animated(Make(letters[i], 15 * i, 1, group), letters[i]);
			letter.AddComponent<Text>().text = letters[i];
			letter.AddComponent<CS_HighlightLetter>();
			letter.AddComponent<CS_bigLetter>();
			string small = letters[i].ToLower();
			letter = Animated(Make(small, 15 * i, -1, group), small);
			letter.AddComponent<Text>().text = small;
			letter.AddComponent<CS_highlightsmallLetters>();
			letter.AddComponent<CS_smallLetter>();
		}
	}

	static void Learn123()
	{
		Make("123Globals").AddComponent<CS_123Globals>();
		GameObject vo = Make("VO", 0, 3);
		CS_UI_VO_123 voice = vo.AddComponent<CS_UI_VO_123>();
		voice.audioTF = vo.transform;
		voice.effect = Effect();
		voice.MainNumber = Lesson(voice.next123button, voice.previous123button, Enumerable.Range(1, 10).Select(i => i.ToString()));
		GameObject group = Make("numberGroup");
		group.AddComponent<CS_set123GroupPos>();
		for (int i = 1; i <= 10; i++) {
			GameObject number = Animated(Make(i.ToString(), 15 * (i - 1), 0, group));
			number.AddComponent<SpriteRenderer>();
			Component hilite = Script(number, i == 5 ? "CS_hilteNumber5" : "CS_hiliteNumber" + i);
			hilite.GetType().GetField("normal").SetValue(hilite, new Sprite("number" + i));
			hilite.GetType().GetField("hilite").SetValue(hilite, new Sprite("number" + i + "hilite"));
		}
	}

	static void LearnShape()
	{
		Make("shapeGlobals").AddComponent<CS_shapeGlobals>();
		GameObject vo = Make("VO", 0, 3);
		CS_UI_VO_SHAPE voice = vo.AddComponent<CS_UI_VO_SHAPE>();
		string[] shapes = { "circle", "square", "triangle", "rectangle", "diamond", "hexagon", "pentagon", "star", "trapezoid" };
		string[] scripts = { "CS_swing_circle1", "CS_swingSquare2", "CS_swingTriangle3", "CS_swingRectangle4", "CS_swingDiamond5",
			"CS_swingHex6", "CS_swingPen7", "CS_swingstar8", "CS_swingTrap9" };
		voice.audioTF = vo.transform;
		voice.effect = Effect();
		voice.MainShape = Lesson(voice.nextshapebutton, voice.previousshapebutton, shapes);
		GameObject group = Make("shapeGroup");
		group.AddComponent<CS_setShapeGroupPos>();
		for (int i = 0; i < shapes.Length; i++) Script(Animated(Make(shapes[i], 15 * i, 0, group)), scripts[i]);
		Animated(Make("image", -4, -3), "image").AddComponent<CS_image1>();
		Animated(Make("text", 4, -3), "word").AddComponent<CS_text1>();
	}

	static void MemoryGame()
	{
		GameObject effect = Effect();
		GameObject[] stickers = Rewards(out Transform spawn);
		GameObject firework = Make("firework");
		firework.AddComponent<CFX_AutodestructWhenNoChildren>();
		Make("spark", 0, 0, firework).AddComponent<AutoDelete>().lifetimeLimit = 1f;
		Engine.Template(firework);
		GameObject card = Make("Card");
		card.AddComponent<Image>().sprite = new Sprite("back");
		Card cardPrefab = card.AddComponent<Card>();
		cardPrefab.width = cardPrefab.height = 1;
		cardPrefab.backSprite = new Sprite("back");
		Engine.Template(card);
		Cards cards = Make("Cards").AddComponent<Cards>();
		cards.cardSprites = Sprites("card", 8);
		GameObject audio = Make("Audio");
		audio.AddComponent<AudioSource>();
		AudioController audioController = audio.AddComponent<AudioController>();
		audioController.cardAllFound = new AudioClip("allFound");
		audioController.cardFlip = new AudioClip("flip");
		audioController.cardMatch = new AudioClip("match");
		audioController.cardTap = new AudioClip("tap");
		audioController.cardWinner = new AudioClip("winner");
		Grid grid = Make("Grid", 0, 1).AddComponent<Grid>();
		grid.cardPrefab = cardPrefab;
		grid.cards = cards;
		Game game = Make("Game").AddComponent<Game>();
		game.fireworkTransform = firework.transform;
		game.playButton = Button("playButton", 0, -4, game.startGame).transform;
		game.grid = grid;
		game.audio = audioController;
		game.stickerSP = spawn;
		game.stickers = stickers;
		game.effect = effect;
		game.effectSP = game.transform;
		MenuButton();
		Album();
	}

	static void ShapeGalore()
	{
		Make("SGGlobals").AddComponent<CS_SGglobals>();
		GameObject effect = Effect();
		GameObject[] stickers = Rewards(out Transform spawn);
		Animated(Make("play", 0, 0), "hover", "show").AddComponent<CS_clickPlay>();
		GameObject controller = Make("controller");
		Sound(controller, "appear");
		CS_SGgamecontroller game = controller.AddComponent<CS_SGgamecontroller>();
		game.groupSP = Make("groupSpawn", 0, 1).transform;
		game.effectSP = game.groupSP;
		game.effect = effect;
		game.group = new GameObject[3];
		for (int g = 0; g < 3; g++) {
			GameObject group = Make("shapes" + (g + 1));
			GameObject holders = Make("holders", 0, 2, group);
			holders.AddComponent<Rigidbody2D>().isKinematic = true;
			holders.AddComponent<CS_SGholders>();
			for (int i = 1; i <= 3; i++) {
				GameObject slot = Make("slot" + i, 3 * i - 6, 0, holders);
				GameObject piece = Make("piece" + i, 3 * i - 6, -4, group);
				piece.AddComponent<SpriteRenderer>().sprite = new Sprite("shape" + (g + 1) + "piece" + i);
				CS_SGpiece sgPiece = piece.AddComponent<CS_SGpiece>();
				sgPiece.slot = slot.transform;
				sgPiece.pieceCount = 3;
			}
			game.group[g] = Engine.Template(group);
		}
		CS_PlayAgain playAgain = Animated(Make("playAgain", 0, -1), "hover", "show").AddComponent<CS_PlayAgain>();
		playAgain.stickers = stickers;
		playAgain.stickerSP = spawn;
		Make("Destroyer", 0, -10).tag = "Destroyer";
		MenuButton();
		Album();
	}

	static void AnimalPuzzle()
	{
		Make("APGlobals").AddComponent<CS_APglobals>();
		GameObject[] stickers = Rewards(out Transform spawn);
		Animated(Make("play", 0, 0), "hover", "show").AddComponent<CS_clickPlayAnimalPuzzles>();
		Picture(Make("puzzle", 0, 1), "picture");
		for (int i = 1; i <= 3; i++) {
			GameObject place = Make("place" + i, 3 * i - 6, 1);
			GameObject piece = Make("piece" + i, 3 * i - 6, -4);
			Picture(piece, "piece" + i + "picture");
			CS_APpiece apPiece = piece.AddComponent<CS_APpiece>();
			apPiece.place = place.transform;
			apPiece.pieceCount = 3;
		}
		CS_playAgainAP playAgain = Animated(Make("playAgain", 0, -1), "hover", "show").AddComponent<CS_playAgainAP>();
		playAgain.stickers = stickers;
		playAgain.stickerSP = spawn;
		MenuButton();
		Album();
	}

	static void Picture(GameObject go, string name)
	{
		go.AddComponent<SpriteRenderer>();
		CS_SwapPuzzle swap = go.AddComponent<CS_SwapPuzzle>();
		Sprite[] pictures = Sprites(name, 5);
		swap.spriteimage1 = pictures[0];
		swap.spriteimage2 = pictures[1];
		swap.spriteimage3 = pictures[2];
		swap.spriteimage4 = pictures[3];
		swap.spriteimage5 = pictures[4];
	}
}
