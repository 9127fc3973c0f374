// The start: plays the engine's part, one tip per argument, 20 frames of 0.25 s.
using UnityEngine;

var level = new loadlevel { load_helps = System.Array.ConvertAll(args, name => new Texture2D { name = name }) };
var texture = new GUITexture();
level.gameObject = new GameObject { components = { texture, level } };
level.SendMessage("Start");
Time.deltaTime = 0.25f;
for (int frame = 0; frame < 20; frame++) {
	level.SendMessage("Update");
	level.SendMessage("OnGUI");
	System.Console.WriteLine($"alpha {texture.color.a}");
}
