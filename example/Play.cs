/*
 * Scripts a game session on the stub engine: it presses play, steps one-second frames until the
 * GamePlay scene loads, then builds a manager, a car, a 60-second timer and a parking spot with a
 * fill circle. After the car's collider enters the spot's trigger, half-second frames print the
 * counter and the fill until the level-complete panel shows.
 */
#:project ../src/Game.csproj
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

new GameObject().AddComponent<PlayCall>().Play();
new GameObject().AddComponent<LoadingScene>().Loading = Hidden();
while (SceneManager.loaded != "GamePlay")
    GameObject.Frame(1);
Console.WriteLine("GamePlay loaded");

// These objects are built only after the loop, because loading a scene replaces the stub's object
// list and coroutines.
var manager = new GameObject().AddComponent<GameManager>();
manager.GameOverPanel = Hidden();
manager.LevelCompletePanel = Hidden();
var car = manager.Main_Player = new() { tag = "Player" };
car.AddComponent<Rigidbody>();
car.AddComponent<RCC_CarControllerV3>();
var timer = manager.gameObject.AddComponent<TimeManger>();
timer.startingTime = 60;
timer.Counter = timer.gameObject.AddComponent<Text>();
var spot = new GameObject().AddComponent<ParkingNew>();
spot._GamePlay = timer._GamePlay = manager;
spot.Effects = new();
var circle = spot.P_Park_Circle = Hidden();
var fill = circle.AddComponent<ParkingCircle>().fillbar = circle.AddComponent<Image>();

spot.gameObject.SendMessage("OnTriggerEnter", car.AddComponent<Collider>());
while (!manager.LevelCompletePanel.activeSelf)
{
    GameObject.Frame(0.5f);
    Console.WriteLine($"Counter{timer.Counter.text}, fill {fill.fillAmount:0.0}");
}
Console.WriteLine("Level complete");

static GameObject Hidden() => new() { activeSelf = false };
