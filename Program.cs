// Plays Unity's part: runs the camera's Start and Update and feeds it a player.
using System.Reflection;
using UnityEngine;

var camera = new MotorCamera();
void Call(string name) => typeof(MotorCamera).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(camera, null);
Call("Start");
Call("Update");
camera.target = new Transform { position = new Vector3(1, 0, 2), eulerAngles = new Vector3(0, 350, 0) };
for (int i = 0; i < 30; i++)
	Call("Update");
System.Console.WriteLine(camera.transform.position.ToString("F2"));
