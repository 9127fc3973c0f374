/*
 * Fades the attached GUITexture in during the first two seconds and out afterwards, then from four
 * seconds on draws a random help image with title and loading labels and begins loading scene
 * index 1 asynchronously. Update advances the timer and sets startload; OnGUI reads that flag, and
 * loadStarted keeps the load from starting twice.
 */
using UnityEngine;
using System.Collections;

public class loadlevel : MonoBehaviour {
	public Font GUIAS_font; 
	public Texture2D[] load_helps; 
	// Use this for initialization

	private int RandomHelp;
	private float globaltime;
	private bool startload;
	private bool loadStarted;
	void Start () {
		// The integer overload's upper bound is exclusive, so this picks an index from 0 to
		// Length-1.
		RandomHelp = Random.Range(0, load_helps.Length );
		globaltime = 0;
		_guiTexture= GetComponent<GUITexture>();
	}
	private GUITexture _guiTexture;
	// Update is called once per frame
	void Update () {
		globaltime += Time.deltaTime;
		Color tmpcol = _guiTexture.color;
		if (globaltime<2)
		{
		  tmpcol.a += 0.7f* Time.deltaTime;
		  tmpcol.a = Mathf.Clamp(tmpcol.a, 0f, 1f);
		  _guiTexture.color = tmpcol;
		}
		if (globaltime>2)
		{
			// At 0.8 per second a fully opaque texture reaches zero alpha 1.25 seconds later.
			tmpcol.a -= 0.8f* Time.deltaTime;
			tmpcol.a = Mathf.Clamp(tmpcol.a, 0f, 1f);
			_guiTexture.color = tmpcol;
		}
		if (globaltime > 4)
		{
			startload = true;
		}
	}
	
	void OnGUI()
	{
		if (startload) {
			GUI.skin.label.fontSize = 30;
			GUI.skin.label.normal.textColor = Color.white;
			GUI.skin.font = GUIAS_font;
			// Subtracting half of 600x400 centers the image on screen.
			GUI.DrawTexture(new Rect(Screen.width / 2 - 300, Screen.height / 2 - 200, 600, 400), load_helps [RandomHelp]);
			GUI.Label (new Rect( Screen.width/2-250, 15, 600, 70), "CLASH OF RUSSIAN CRIMINALS 3D");
			GUI.Label(new Rect(Screen.width - 210, Screen.height - 40, 300, 50), "ЗАГРУЗКА . . .");
			// OnGUI can run several times per frame, so this flag starts the coroutine once.
			if (!loadStarted) {
				loadStarted = true;
				StartCoroutine ("Load_level");
			}
		}
	}
	IEnumerator Load_level () {
		AsyncOperation async = Application.LoadLevelAsync(1);
		yield return async;
	}
}
