/*
 * Runs NGUIFPS with each argument as one frame's delta time, then prints the label's text and
 * color after each frame.
 */
using System;
using UnityEngine;

var gameObject = new GameObject();
var label = gameObject.AddComponent<UILabel>();
gameObject.AddComponent<NGUIFPS>();
gameObject.SendMessage("Start");
foreach (var arg in args)
{
	Time.deltaTime = float.Parse(arg);
	Time.timeScale = Time.deltaTime > 0 ? 1 : 0;
	gameObject.SendMessage("Update");
	Console.WriteLine($"{label.text} {label.color}");
}
